/*
 * Holds one advisory speed record and converts it between objects, PER bit streams, XER tags and
 * ASN.1 value notation. The record has a required type plus optional speed, confidence, distance
 * and class values and a list of regional extensions. Every codec method walks the fields in the
 * same fixed order, and a null optional field means the component is absent. The PER presence
 * bits, the XER tag checks and the printer all key on that null. Validate enforces the value
 * ranges and the regional object-set rules, while the encoders check only what their bit widths
 * need. Nested try blocks append the field path to any exception before rethrowing, so errors name
 * the exact failing member.
 */
namespace ITS_Application.DSRC
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using Lanviria.Asn1;
	/// <summary>
	/// Each property maps onto one ASN.1 component under its DataMember name, and every codec below
	/// treats a null optional as absent.
	/// </summary>
	[System.Serializable()]
	[DataContract(Namespace="DSRC", Name="AdvisorySpeed")]
	public class AdvisorySpeed : BaseType
	{
		/// <summary>
		/// Required, so PER and XER always emit it; XER decoding turns an unrecognised enumerator
		/// name into the unknown-extension value from the codec metadata instead of failing.
		/// </summary>
		[DataMember(Name="type", IsRequired=true)]
		public AdvisorySpeedType type { get; set; }
		/// <summary>
		/// Validate accepts 0 to 500; PER packs it into 9 bits.
		/// </summary>
		[DataMember(Name="speed")]
		public Nullable<int> speed { get; set; }
		/// <summary>
		/// Validate accepts 1 to 127; PER sends the value minus 1 in 7 bits, so 1 goes on the wire
		/// as 0 and 127 as 126.
		/// </summary>
		[DataMember(Name="confidence")]
		public Nullable<int> confidence { get; set; }
		/// <summary>
		/// Validate accepts 0 to 10000; PER packs it into 14 bits.
		/// </summary>
		[DataMember(Name="distance")]
		public Nullable<int> distance { get; set; }
		/// <summary>
		/// Serialized under the component name class, which PER, XER and value notation also use;
		/// Validate accepts 0 to 255, and PER sends it as one octet.
		/// </summary>
		[DataMember(Name="class")]
		public Nullable<int> @classField { get; set; }
		/// <summary>
		/// When present, the list must hold 1 to 4 entries, which both Validate and the PER encoder
		/// enforce; absence is a null list, not an empty one.
		/// </summary>
		[System.Serializable()]
		[CollectionDataContract(Namespace="DSRC")]
		public class regionalType : List<regionalType.Element>
		{
			public regionalType() : base() {}
			public regionalType(IEnumerable<Element> collection):base(collection) { }
			public regionalType(int capacity):base(capacity) { }
			/// <summary>
			/// Pairs a region id with an extension value whose concrete type is looked up by that
			/// id in the Reg_AdvisorySpeed object set.
			/// </summary>
			[System.Serializable()]
			[DataContract(Namespace="DSRC")]
			public class Element
			{
				[DataMember(Name="regionId", IsRequired=true)]
				public int regionId { get; set; }
				[DataMember(Name="regExtValue", IsRequired=true)]
				public OpenType regExtValue { get; set; }
				/// <summary>
				/// Equal when the runtime types match, the region ids match, and both extension
				/// values are null or the left value's Equals accepts the right.
				/// </summary>
				public override bool Equals(Object right)
				{
					if (right == null)
					{
						return false;
					}
					if (ReferenceEquals(this, right))
					{
						return true;
					}
					if (this.GetType() != right.GetType())
					{
						return false;
					}
					// The cast cannot yield null here because the exact runtime type was already
					// checked.
					Element rt = right as Element;
					if (!regionId.Equals(rt.regionId))
					{
						return false;
					}
					if (regExtValue != null)
					{
						if (!regExtValue.Equals(rt.regExtValue))
						{
							return false;
						}
					}
					else if (rt.regExtValue != null) 
					{
						return false;
					}
					return true;
				}
				/// <summary>
				/// XORs the type hash with the field hashes and skips a null extension value, so
				/// elements equal under Equals hash alike as long as OpenType's hash agrees with
				/// its Equals.
				/// </summary>
				public override int GetHashCode()
				{
					int hash = GetType().GetHashCode();
					hash ^= regionId.GetHashCode();
					if (regExtValue != null)
					{
						hash ^= regExtValue.GetHashCode();
					}
					return hash;
				}
			};
			/// <summary>
			/// Runs the same null, reference and exact-type checks as the element, then hands
			/// element-by-element comparison to the runtime's sequence comparer.
			/// </summary>
			public override bool Equals(Object right)
			{
				if (right == null)
				{
					return false;
				}
				if (ReferenceEquals(this, right))
				{
					return true;
				}
				if (this.GetType() != right.GetType())
				{
					return false;
				}
				regionalType rt = right as regionalType;
				if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, rt))
				{
					return false;
				}
				return true;
			}
			public override int GetHashCode()
			{
				int hash = GetType().GetHashCode();
				hash ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
				return hash;
			}
		}
		[DataMember(Name="regional")]
		public regionalType regional { get; set; }
		/// <summary>
		/// Nullable fields use the lifted != operator, so two nulls count as equal and a null never
		/// equals a value; the regional list goes through the sequence comparer only when the left
		/// side is non-null.
		/// </summary>
		public override bool Equals(Object right)
		{
			if (right == null)
			{
				return false;
			}
			if (ReferenceEquals(this, right))
			{
				return true;
			}
			if (this.GetType() != right.GetType())
			{
				return false;
			}
			// The cast cannot yield null because the exact runtime type was checked above.
			AdvisorySpeed rt = right as AdvisorySpeed;
			if (!type.Equals(rt.type))
			{
				return false;
			}
			if (speed != rt.speed)
			{
				return false;
			}
			if (confidence != rt.confidence)
			{
				return false;
			}
			if (distance != rt.distance)
			{
				return false;
			}
			if (classField != rt.classField)
			{
				return false;
			}
			if (regional != null)
			{
				if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(regional, rt.regional))
				{
					return false;
				}
			}
			else if (rt.regional != null) 
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Absent optionals add nothing to the hash, so a record with only type set hashes to the
		/// type's hash XOR the enum's hash.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = GetType().GetHashCode();
			hash ^= type.GetHashCode();
			if (speed != null)
			{
				hash ^= speed.GetHashCode();
			}
			if (confidence != null)
			{
				hash ^= confidence.GetHashCode();
			}
			if (distance != null)
			{
				hash ^= distance.GetHashCode();
			}
			if (classField != null)
			{
				hash ^= classField.GetHashCode();
			}
			if (regional != null)
			{
				hash ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf(regional);
			}
			return hash;
		}
		public override string GetAsn1TypeName()
		{
			return "AdvisorySpeed";
		}
		/// <summary>
		/// Checks fields in declaration order and throws at the first violation. Each nested try
		/// appends its own context on the way out, so an error in a regional element carries, in
		/// order, the member, the element index, regional and AdvisorySpeed.
		/// </summary>
		public override void Validate()
		{
			try {
				try {
					// Absent optionals are skipped; only present values are range-checked.
					if (speed != null) {
						if (speed.Value < 0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						if (speed.Value > 500) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
				} catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "speed.Value", "int", "speed", "SpeedAdvice", false);
					throw;
				}
				try {
					if (confidence != null) {
						if (confidence.Value < 1) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						// confidence.Value : SpeedConfidence
						if (confidence.Value > 127) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
				} catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "confidence.Value", "int", "confidence", "SpeedConfidence", false);
					throw;
				}
				try {
					if (distance != null) {
						if (distance.Value < 0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						// distance.Value : ZoneLength
						if (distance.Value > 10000) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
				} catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "distance.Value", "int", "distance", "ZoneLength", false);
					throw;
				}
				try {
					if (classField != null) {
						if (classField.Value < 0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						// classField.Value : RestrictionClassID
						if (classField.Value > 255) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
				} catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "classField.Value", "int", "class", "RestrictionClassID", false);
					throw;
				}
				try {
					if (regional != null) {
						// Elements are checked before the list size, so a five-element list with a
						// bad third element reports the element error rather than the size error.
						for (int i0 = 0; i0 < regional.Count; ++i0) {
							try {
								try {
									if (regional[i0].regionId < 0) {
										throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
									}
									if (regional[i0].regionId > 255) {
										throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
									}
									// The id must match an entry of the Reg_AdvisorySpeed object
									// set, not merely fall within 0 to 255.
									bool found = false;
									foreach (REG_EXT_ID_AND_TYPE ext in ITS_Application.REGION.ObjectSets.Reg_AdvisorySpeed) {
										if (ext.id == regional[i0].regionId) {
											found = true;
											break;
										}
									}
									if (!found) {
										throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._tableConstraint);
									}
								} catch (Exception ex) {
									Asn1Exception.AppendContext(ex, "regionId", "int", "regionId", "RegionId", false);
									throw;
								}
								try {
									if (regional[i0].regExtValue == null) {
										throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
									}
									// An open type must carry at least its encoded bytes or a
									// decoded value; one holding neither is rejected.
									if (regional[i0].regExtValue.Encoded == null && regional[i0].regExtValue.Decoded == null) {
										throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_pointer, Lanviria.Asn1.Internal.Details.InvalidOpenTypeFields());
									}
									// A decoded value is validated recursively, and its runtime
									// type must equal the type registered under this same region
									// id; raw encoded bytes are not inspected.
									if (regional[i0].regExtValue.Decoded != null) {
										regional[i0].regExtValue.Decoded.Validate();
										bool found = false;
										foreach (REG_EXT_ID_AND_TYPE ext in ITS_Application.REGION.ObjectSets.Reg_AdvisorySpeed) {
											if (regional[i0].regExtValue.Decoded.GetType() == ext.Type.GetInstanceType() && ext.id == regional[i0].regionId) {
												found = true;
												break;
											}
										}
										if (!found) {
											throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._componentRelation);
										}
									}
								} catch (Exception ex) {
									Asn1Exception.AppendContext(ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
									throw;
								}
							} catch (Exception ex) {
								// Element-level context carries the index, so a failure in the
								// third element is labelled [2].
								Asn1Exception.AppendContext(ex, String.Format("[{0}]", i0), "regionalType.Element", "#" + i0, "SEQUENCE", false);
								throw;
							}
						}
						// An empty list is rejected; leaving regional null is how absence is
						// expressed.
						if (regional.Count < 1) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
						}
						if (regional.Count > 4) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
						}
					}
				} catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "regional", "regionalType", "regional", "SEQUENCE OF", false);
					throw;
				}
			} catch (Exception ex) {
				Asn1Exception.AppendContext(ex, "", "AdvisorySpeed", null, "AdvisorySpeed", false);
				throw;
			}
		}
		/// <summary>
		/// The enum and nullable ints copy directly as value types, while the regional list and
		/// each element are rebuilt so the copy shares neither with the original. Null elements
		/// stay null at the same positions, and extension values go through the runtime's open-type
		/// copier.
		/// </summary>
		public override Object Copy()
		{
			AdvisorySpeed val = new AdvisorySpeed();
			val.type = type;
			val.speed = speed;
			val.confidence = confidence;
			val.distance = distance;
			val.classField = classField;
			regionalType t0 = regional;
			regionalType v0 = null;
			if (t0 != null) {
				v0 = new regionalType();
				foreach (regionalType.Element el0 in t0) {
					regionalType.Element cv0 = null;
					if (el0 != null) {
						cv0 = new regionalType.Element();
						cv0.regionId = el0.regionId;
						cv0.regExtValue = Lanviria.Asn1.Internal.CopyUtil.CopyOpenType(el0.regExtValue);
					}
					v0.Add(cv0);
				}
			}
			val.regional = v0;
			return val;
		}
		/// <summary>
		/// Writes only the present optionals, each preceded by a comma line. On any exception the
		/// printer's indentation is reset before rethrowing, so a partial print does not leave it
		/// nested.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try {
				AdvisorySpeedType v0 = type;
				prt.BeginConstructedValue();
				prt.WriteLine();
				prt.Write("type ");
				switch (v0)
				{
					case AdvisorySpeedType.none:
						prt.Write("none");
						break;
					case AdvisorySpeedType.greenwave:
						prt.Write("greenwave");
						break;
					case AdvisorySpeedType.ecoDrive:
						prt.Write("ecoDrive");
						break;
					case AdvisorySpeedType.transit:
						prt.Write("transit");
						break;
					// Enumerators outside the four named ones print as their integer value.
					default:
						prt.Write((int)type);
						break;
				}
			}
			catch (Exception)
			{
				prt.ResetIndent();
				throw;
			}
			try {
				int? v0 = speed;
				if (v0 != null) {
					prt.WriteLine(",");
					prt.Write("speed ");
					prt.Write(v0.Value);
				}
				int? v1 = confidence;
				if (v1 != null) {
					prt.WriteLine(",");
					prt.Write("confidence ");
					// Confidence values that have names print by name, so 100 prints as
					// equalOrWithinOneMeterPerSec while 50 prints as 50.
					switch (v1.Value)
					{
						case 1:
							prt.Write("equalOrWithinOneCentimeterPerSec");
							break;
						case 100:
							prt.Write("equalOrWithinOneMeterPerSec");
							break;
						case 126:
							prt.Write("outOfRange");
							break;
						case 127:
							prt.Write("unavailable");
							break;
						default:
							prt.Write(confidence.Value);
							break;
					}
				}
				int? v2 = distance;
				if (v2 != null) {
					prt.WriteLine(",");
					prt.Write("distance ");
					prt.Write(v2.Value);
				}
				int? v3 = classField;
				if (v3 != null) {
					prt.WriteLine(",");
					prt.Write("class ");
					prt.Write(v3.Value);
				}
				regionalType t0 = regional;
				if (t0 != null) {
					prt.WriteLine(",");
					prt.Write("regional ");
					prt.BeginConstructedValue();
					for (int i0 = 0; i0 < t0.Count; ++i0) {
						if (i0 != 0) { prt.Write(","); }
						// Null elements and null extension values print as a marker rather than
						// failing.
						if (t0[i0] == null) {
							prt.Write("<<<NULL>>>");
						}
						else {
							prt.BeginConstructedValue();
							prt.WriteLine();
							prt.Write("regionId ");
							prt.Write(t0[i0].regionId);
							prt.WriteLine(",");
							prt.Write("regExtValue ");
							if (t0[i0].regExtValue == null) {
								prt.Write("<<<NULL>>>");
							}
							else
							{
								prt.PrintOpenType(t0[i0].regExtValue);
							}
							prt.EndConstructedValue();
						}
					}
					prt.EndConstructedValue();
				}
				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				prt.ResetIndent();
				throw;
			}
		}
		/// <summary>
		/// Writes an extension bit, five presence bits, the type, then each present field in
		/// declaration order. The checks here cover only bit width and sign: a speed of 511 fits in
		/// 9 bits and passes, and the tighter limits are checked only by Validate.
		/// </summary>
		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			System.Int32 i0;
			try {
				{
					// The extension bit is written as false, and no extension additions are ever
					// written.
					enc.Output.WriteBool(false);
					// Presence bits sit in the high bits of one byte, and only the first five are
					// written. With only speed and regional set, the byte is 128 | 8 = 136, binary
					// 10001000, so 10001 goes out.
					byte[] preamble = new byte[1];
					preamble[0] |= (byte)(speed != null ? 128 : 0);
					preamble[0] |= (byte)(confidence != null ? 64 : 0);
					preamble[0] |= (byte)(distance != null ? 32 : 0);
					preamble[0] |= (byte)(classField != null ? 16 : 0);
					preamble[0] |= (byte)(regional != null ? 8 : 0);
					enc.Output.WriteBits(preamble, 0, 5);
					try {
						// The enum goes through the sorted root and extension enumerator tables
						// held in the codec metadata.
						enc.EncodeEnumWithExtension((System.Int32)type, _InternalMetadata.PerCodecMetaData.SortedEnum19, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum19);
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "type", "AdvisorySpeedType", "type", "AdvisorySpeedType", false);
						throw;
					}
					try {
						if (speed != null) {
							if (enc.BitCount(speed.Value) > 9 || speed.Value < (System.Int32)0) {
								throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + speed.Value.ToString());
							}
							// The lower bound is 0, so the value itself is written in 9 bits.
							enc.EncodeConstrainedInteger(speed.Value, (System.Int32)9);
						}
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "speed.Value", "int", "speed", "SpeedAdvice", false);
						throw;
					}
					try {
						if (confidence != null) {
							if (enc.BitCount(confidence.Value - (System.Int32)1) > 7 || confidence.Value < (System.Int32)1) {
								throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + confidence.Value.ToString());
							}
							// The lower bound 1 is subtracted, so confidence 127 is written as 126
							// in 7 bits.
							enc.Output.Write7BitInt(confidence.Value - (System.Int32)1);
						}
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "confidence.Value", "int", "confidence", "SpeedConfidence", false);
						throw;
					}
					try {
						if (distance != null) {
							if (enc.BitCount(distance.Value) > 14 || distance.Value < (System.Int32)0) {
								throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + distance.Value.ToString());
							}
							enc.EncodeConstrainedInteger(distance.Value, (System.Int32)14);
						}
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "distance.Value", "int", "distance", "ZoneLength", false);
						throw;
					}
					try {
						if (classField != null) {
							if (enc.BitCount(classField.Value) > 8 || classField.Value < (System.Int32)0) {
								throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + classField.Value.ToString());
							}
							// In aligned PER the one-octet value starts on an octet boundary, so
							// padding bits come first; unaligned PER writes it at the current bit
							// position.
							if (enc.IsAligned) {
								enc.Output.WritePadding();
							}
							enc.Output.Write8BitInt(classField.Value);
						}
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "classField.Value", "int", "class", "RestrictionClassID", false);
						throw;
					}
					try {
						regionalType v19 = regional;
						if (v19 != null) {
							// The size is checked here as well because the length field can only
							// express counts from 1 to 4.
							if (v19.Count < 1 || v19.Count > 4) {
								throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint, ", length of value = " + v19.Count);
							}
							// Under PER a count bounded to 1..4 is a constrained whole number with
							// four possible values, so three elements are sent as offset 2.
							enc.EncodeConstrainedLength(v19.Count, 1, 4);
							for (i0 = 0; i0 < v19.Count; ++i0) {
								try {
									try {
										if (enc.BitCount(v19[i0].regionId) > 8 || v19[i0].regionId < (System.Int32)0) {
											throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + v19[i0].regionId.ToString());
										}
										if (enc.IsAligned) {
											enc.Output.WritePadding();
										}
										enc.Output.Write8BitInt(v19[i0].regionId);
									}
									catch (Exception ex) {
										Asn1Exception.AppendContext(ex, "regionId", "int", "regionId", "RegionId", false);
										throw;
									}
									try {
										// The extension value goes out as an open type; DecodePer
										// reads those bytes back with DecodeOctetString.
										enc.EncodeOpenType(v19[i0].regExtValue);
									}
									catch (Exception ex) {
										Asn1Exception.AppendContext(ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
										throw;
									}
								} catch (Exception ex) {
									Asn1Exception.AppendContext(ex, String.Format("[{0}]", i0), "regionalType.Element", "#" + i0, "SEQUENCE", false);
									throw;
								}
							}
						}
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "regional", "regionalType", "regional", "SEQUENCE OF", false);
						throw;
					}
				}
			} catch (Exception ex) {
				Asn1Exception.AppendContext(ex, "", "AdvisorySpeed", null, "AdvisorySpeed", false);
				throw;
			}
		}
		/// <summary>
		/// Reads fields in the order EncodePer writes them and resets every absent optional to
		/// null, so decoding into a reused instance leaves no stale values.
		/// </summary>
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			System.Int32 i0;
			try {
				// The extension bit is read first; when it is set, unknown extension additions are
				// skipped after the root fields.
				bool v19_ext_p = dec.Input.ReadBool();
				byte[] preamble = new byte[1];
				{
					// The five presence bits fill the high end of the byte, matching the masks 128
					// down to 8 tested below.
					dec.Input.ReadBits(preamble, 5);
					try {
						var v20_dec = dec.DecodeEnumWithExtension(_InternalMetadata.PerCodecMetaData.SortedEnum19, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum19, _InternalMetadata.PerCodecMetaData.UnknownExtensionEnum19);
						type = (AdvisorySpeedType)(v20_dec);
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "type", "AdvisorySpeedType", "type", "AdvisorySpeedType", false);
						throw;
					}
					if ((preamble[0] & 128) != 0) {
						try {
							var v21_dec = dec.DecodeConstrainedInteger(9, (System.Int32)0);
							speed = v21_dec;
						}
						catch (Exception ex) {
							Asn1Exception.AppendContext(ex, "speed", "int", "speed", "SpeedAdvice", false);
							throw;
						}
					}
					else {
						speed = null;
					}
					if ((preamble[0] & 64) != 0) {
						try {
							// Adds back the lower bound the encoder subtracted, so wire value 0
							// becomes confidence 1.
							var v22_dec = (System.Int32)(1 + dec.Input.Read7BitInt());
							confidence = v22_dec;
						}
						catch (Exception ex) {
							Asn1Exception.AppendContext(ex, "confidence", "int", "confidence", "SpeedConfidence", false);
							throw;
						}
					}
					else {
						confidence = null;
					}
					if ((preamble[0] & 32) != 0) {
						try {
							var v23_dec = dec.DecodeConstrainedInteger(14, (System.Int32)0);
							distance = v23_dec;
						}
						catch (Exception ex) {
							Asn1Exception.AppendContext(ex, "distance", "int", "distance", "ZoneLength", false);
							throw;
						}
					}
					else {
						distance = null;
					}
					if ((preamble[0] & 16) != 0) {
						try {
							// Mirrors the encoder's padding before the one-octet value in aligned
							// mode; skipping it would misread every later field.
							if (dec.IsAligned) {
								dec.Input.SkipPadding();
							}
							var v24_dec = dec.Input.Read8BitInt();
							classField = v24_dec;
						}
						catch (Exception ex) {
							Asn1Exception.AppendContext(ex, "classField", "int", "class", "RestrictionClassID", false);
							throw;
						}
					}
					else {
						classField = null;
					}
					if ((preamble[0] & 8) != 0) {
						try {
							var v25_dec = new regionalType();
							{
								System.Int32 v25_cnt;
								System.Boolean v25_final;
								// The length field can report that more fragments follow, so
								// groups of elements are decoded until the final flag is set.
								do {
									v25_cnt = dec.DecodeConstrainedLength(1, 4, out v25_final);
									for (i0 = 0; i0 < v25_cnt; ++i0) {
										try {
											var telm0 = new regionalType.Element();
											try {
												if (dec.IsAligned) {
													dec.Input.SkipPadding();
												}
												var v26_dec = dec.Input.Read8BitInt();
												telm0.regionId = v26_dec;
											}
											catch (Exception ex) {
												Asn1Exception.AppendContext(ex, "regionId", "int", "regionId", "RegionId", false);
												throw;
											}
											try {
												// The extension bytes are always read as an octet
												// string first, so the main input moves past them
												// whether or not they are decoded further.
												var v27_dec = dec.DecodeOctetString();
												// When the lookup yields an entry and auto-decoding
												// is on, the decoder is briefly pointed at an array
												// input over those bytes, decodes a fresh instance
												// of the registered type, and has its main input
												// restored. Otherwise the raw bytes are kept inside
												// an OpenType.
												REG_EXT_ID_AND_TYPE iosInfo2 = ITS_Application.REGION.ObjectSets.Reg_AdvisorySpeed[telm0.regionId];
												if (iosInfo2 != null && dec.Options.AutoDecode) {
													Lanviria.Asn1.Internal.IBitInput saveInput2 = dec.Input;
													dec.Input = new Lanviria.Asn1.Internal.ArrayBitInput(v27_dec);
													telm0.regExtValue = dec.DecodeOpenType(iosInfo2.Type.CreateInstance());
													dec.Input = saveInput2;
												}
												else
												{
													telm0.regExtValue = new Lanviria.Asn1.OpenType(v27_dec);
												}
											}
											catch (Exception ex) {
												Asn1Exception.AppendContext(ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
												throw;
											}
											v25_dec.Add(telm0);
										} catch (Exception ex) {
											Asn1Exception.AppendContext(ex, String.Format("[{0}]", i0), "regionalType.Element", "#" + i0, "SEQUENCE", false);
											throw;
										}
									}
								} while (!v25_final);
							}
							// The list is assigned only after every element decodes, so a failure
							// leaves regional as it was before the call.
							regional = v25_dec;
						}
						catch (Exception ex) {
							Asn1Exception.AppendContext(ex, "regional", "regionalType", "regional", "SEQUENCE OF", false);
							throw;
						}
					}
					else {
						regional = null;
					}
				}
				// Extension additions this type does not define are listed in the extension
				// preamble bitmap and skipped, keeping the input positioned at the data that
				// follows.
				if (v19_ext_p) {
					System.Int32 v19_ext_count;
					byte[] v19_ext_map = dec.DecodeExtensionPreamble(out v19_ext_count);
					dec.SkipUnknownExtensions(v19_ext_map, v19_ext_count, 0);
				}
			} catch (Exception ex) {
				Asn1Exception.AppendContext(ex, "", "AdvisorySpeed", null, "AdvisorySpeed", false);
				throw;
			}
		}
		/// <summary>
		/// Writes one element per present field in declaration order, and wraps each regional entry
		/// in a SEQUENCE tag. When encodeContentOnly is true, the outer AdvisorySpeed tag is left
		/// out.
		/// </summary>
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			System.Int32 i0;
			System.Int32 v19_lim;
			try {
				if (!encodeContentOnly) {
					enc.StartTag("AdvisorySpeed");
				}
				{
					try {
						enc.StartTag("type");
						switch (type)
						{
							case AdvisorySpeedType.none:
								enc.EncodeEnumerated("none", false);
								break;
							case AdvisorySpeedType.greenwave:
								enc.EncodeEnumerated("greenwave", false);
								break;
							case AdvisorySpeedType.ecoDrive:
								enc.EncodeEnumerated("ecoDrive", false);
								break;
							case AdvisorySpeedType.transit:
								enc.EncodeEnumerated("transit", false);
								break;
							// Unlike DecodeXer, which maps an unknown name to a fallback value,
							// this encoder rejects any value outside the four named ones.
							default:
								throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
						}
						enc.EndTag("type");
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "type", "AdvisorySpeedType", "type", "AdvisorySpeedType", false);
						throw;
					}
					// Values are written as plain integers without range checks, and confidence
					// uses no names here, unlike the value-notation printer.
					if ((speed != null)) {
						try {
							enc.StartTag("speed");
							enc.EncodeInteger(speed.Value);
							enc.EndTag("speed");
						}
						catch (Exception ex) {
							Asn1Exception.AppendContext(ex, "speed.Value", "int", "speed", "SpeedAdvice", false);
							throw;
						}
					}
					if ((confidence != null)) {
						try {
							enc.StartTag("confidence");
							enc.EncodeInteger(confidence.Value);
							enc.EndTag("confidence");
						}
						catch (Exception ex) {
							Asn1Exception.AppendContext(ex, "confidence.Value", "int", "confidence", "SpeedConfidence", false);
							throw;
						}
					}
					if ((distance != null)) {
						try {
							enc.StartTag("distance");
							enc.EncodeInteger(distance.Value);
							enc.EndTag("distance");
						}
						catch (Exception ex) {
							Asn1Exception.AppendContext(ex, "distance.Value", "int", "distance", "ZoneLength", false);
							throw;
						}
					}
					if ((classField != null)) {
						try {
							enc.StartTag("class");
							enc.EncodeInteger(classField.Value);
							enc.EndTag("class");
						}
						catch (Exception ex) {
							Asn1Exception.AppendContext(ex, "classField.Value", "int", "class", "RestrictionClassID", false);
							throw;
						}
					}
					if ((regional != null)) {
						try {
							regionalType v19 = regional;
							v19_lim = v19.Count;
							i0 = 0;
							enc.StartTag("regional");
							// i0 advances only after an element's closing tag is written, so the
							// index in the failure context names the element that failed.
							while (i0 < v19_lim) {
								try {
									enc.StartTag("SEQUENCE");
									try {
										enc.StartTag("regionId");
										enc.EncodeInteger(v19[i0].regionId);
										enc.EndTag("regionId");
									}
									catch (Exception ex) {
										Asn1Exception.AppendContext(ex, "regionId", "int", "regionId", "RegionId", false);
										throw;
									}
									try {
										enc.StartTag("regExtValue");
										enc.EncodeOpenType(v19[i0].regExtValue);
										enc.EndTag("regExtValue");
									}
									catch (Exception ex) {
										Asn1Exception.AppendContext(ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
										throw;
									}
									enc.EndTag("SEQUENCE");
									i0++;
								} catch (Exception ex) {
									Asn1Exception.AppendContext(ex, String.Format("[{0}]", i0), "regionalType.Element", "#" + i0, "SEQUENCE", false);
									throw;
								}
							}
							enc.EndTag("regional");
						}
						catch (Exception ex) {
							Asn1Exception.AppendContext(ex, "regional", "regionalType", "regional", "SEQUENCE OF", false);
							throw;
						}
					}
				}
				if (!encodeContentOnly) {
					enc.EndTag("AdvisorySpeed");
				}
			} catch (Exception ex) {
				Asn1Exception.AppendContext(ex, "", "AdvisorySpeed", null, "AdvisorySpeed", false);
				throw;
			}
		}
		/// <summary>
		/// Expects the type element first, then optional elements in declaration order; a missing
		/// tag sets its field to null. Any elements after the known ones are skipped. The outer
		/// handler appends AdvisorySpeed context only to the runtime's ASN.1 exceptions.
		/// </summary>
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try {
				if (!decodeContentOnly) {
					dec.StartTag("AdvisorySpeed");
				}
				dec.StartTag("type");
				{
					try {
						// The enumerator name returned by EmptyTag selects the value.
						switch (dec.EmptyTag())
						{
							case "none":
								type = AdvisorySpeedType.none;
								break;
							case "greenwave":
								type = AdvisorySpeedType.greenwave;
								break;
							case "ecoDrive":
								type = AdvisorySpeedType.ecoDrive;
								break;
							case "transit":
								type = AdvisorySpeedType.transit;
								break;
							default:
								type = (AdvisorySpeedType)_InternalMetadata.PerCodecMetaData.UnknownExtensionEnum19; break;
						}
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "type", "AdvisorySpeedType", "type", "AdvisorySpeedType", false);
						throw;
					}
				}
				dec.EndTag("type");
				// Optional elements are found by their start tag, and a missing tag resets the
				// field to null.
				if (dec.HasStartTag("speed", false)) {
					{
						try {
							// Ranges are not checked while decoding; Validate checks them.
							int v20 = dec.DecodeInt();
							speed = v20;
						}
						catch (Exception ex) {
							Asn1Exception.AppendContext(ex, "speed.Value", "int", "speed", "SpeedAdvice", false);
							throw;
						}
					}
					dec.EndTag("speed");
				}
				else {
					speed = null;
				}
				if (dec.HasStartTag("confidence", false)) {
					{
						try {
							int v21 = dec.DecodeInt();
							confidence = v21;
						}
						catch (Exception ex) {
							Asn1Exception.AppendContext(ex, "confidence.Value", "int", "confidence", "SpeedConfidence", false);
							throw;
						}
					}
					dec.EndTag("confidence");
				}
				else {
					confidence = null;
				}
				if (dec.HasStartTag("distance", false)) {
					{
						try {
							int v22 = dec.DecodeInt();
							distance = v22;
						}
						catch (Exception ex) {
							Asn1Exception.AppendContext(ex, "distance.Value", "int", "distance", "ZoneLength", false);
							throw;
						}
					}
					dec.EndTag("distance");
				}
				else {
					distance = null;
				}
				if (dec.HasStartTag("class", false)) {
					{
						try {
							int v23 = dec.DecodeInt();
							classField = v23;
						}
						catch (Exception ex) {
							Asn1Exception.AppendContext(ex, "classField.Value", "int", "class", "RestrictionClassID", false);
							throw;
						}
					}
					dec.EndTag("class");
				}
				else {
					classField = null;
				}
				if (dec.HasStartTag("regional", false)) {
					{
						try {
							var v24 = new regionalType();
							try {
								while (dec.HasMoreItems()) {
									dec.StartTag("SEQUENCE");
									var telm0 = new regionalType.Element();
									dec.StartTag("regionId");
									{
										try {
											int v26 = dec.DecodeInt();
											telm0.regionId = v26;
										}
										catch (Exception ex) {
											Asn1Exception.AppendContext(ex, "regionId", "int", "regionId", "RegionId", false);
											throw;
										}
									}
									dec.EndTag("regionId");
									dec.StartTag("regExtValue");
									try {
										// Uses the same object-set lookup as DecodePer: a
										// registered region id with auto-decoding on yields a
										// typed value, and otherwise the content is kept undecoded
										// inside an OpenType.
										REG_EXT_ID_AND_TYPE iosInfo0 = ITS_Application.REGION.ObjectSets.Reg_AdvisorySpeed[telm0.regionId];
										if (iosInfo0 != null && dec.Options.AutoDecode) {
											var v27 = iosInfo0.Type.CreateInstance();
											telm0.regExtValue = dec.DecodeOpenType(v27);
										}
										else
										{
											telm0.regExtValue = new Lanviria.Asn1.OpenType(dec.DecodeOpenType());
										}
									}
									catch (Exception ex) {
										Asn1Exception.AppendContext(ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
										throw;
									}
									dec.EndTag("regExtValue");
									// Any further child after regExtValue is an unknown field and
									// is rejected, with the offending tag named in the message.
									if (dec.HasMoreItems())
									{
										throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
									}
									v24.Add(telm0);
									dec.EndTag("SEQUENCE");
								}
							} catch (Exception ex) {
								// The failing index comes from the list count, which equals the
								// index of the element being decoded because elements are added
								// only once complete.
								Asn1Exception.AppendContext(ex, String.Format("[{0}]", v24.Count), "regionalType.Element", "#" + v24.Count, "SEQUENCE", false);
								throw;
							}
							// Assigned only after the whole list decodes, so a failure leaves the
							// previous value in place.
							regional = v24;
						}
						catch (Exception ex) {
							Asn1Exception.AppendContext(ex, "regional", "regionalType", "regional", "SEQUENCE OF", false);
							throw;
						}
					}
					dec.EndTag("regional");
				}
				else {
					regional = null;
				}
				// Unrecognised trailing elements are skipped instead of rejected.
				while (dec.HasMoreItems()) {
					dec.SkipElement(dec.StartTag());
				}
				if (!decodeContentOnly) {
					dec.EndTag("AdvisorySpeed");
				}
			} catch (Lanviria.Asn1.Asn1Exception ex) {
				Asn1Exception.AppendContext(ex, "", "AdvisorySpeed", null, "AdvisorySpeed", false);
				throw;
			}
		}
	}
}

/*
 * Defines the SignalControlZone value, a single required zone holding a regionId and a regional
 * extension value carried as an open type, and handles its equality, copying, validation,
 * value-notation printing and PER and XML (XER) encoding and decoding. The regionId selects an
 * entry in ITS_Application.REGION.ObjectSets.Reg_SignalControlZone, and that entry ties the id to
 * the concrete type expected inside regExtValue. Validation, PER decoding and XER decoding all
 * consult this table, so an id missing from it fails Validate but still decodes, with the
 * extension kept as an undecoded OpenType. Every operation wraps each field step in its own try
 * block, so an error gains context from the innermost field out to the enclosing type.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;

namespace ITS_Application.DSRC
{
	[System.Serializable]
	[DataContract(Namespace="DSRC", Name="SignalControlZone")]
	public class SignalControlZone : BaseType
	{
		#region Properties

		/// <summary>
		/// Required member; none of the encoders check it for null before reading regionId, so run
		/// Validate first to get a constraint error instead of a failure deep inside encoding.
		/// </summary>
		[DataMember(Name="zone", IsRequired=true)]
		public zoneType zone
		{
			get;
			set;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Two instances are equal when both zones are null or when the zones compare equal through
		/// zoneType.Equals, which checks regionId and regExtValue.
		/// </summary>
		public override bool Equals(object right)
		{
			// check if same ref and null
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

			SignalControlZone casted = right as SignalControlZone;

			if (this.zone != null)
			{
				if (!this.zone.Equals(casted.zone))
				{
					return false;
				}
			}
			else if (casted.zone != null)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Starts from the runtime type's hash and XORs in the zone's hash when present; a null
		/// zone contributes nothing, which matches Equals treating two null zones as equal.
		/// </summary>
		public override int GetHashCode()
		{
			int res = this.GetType().GetHashCode();

			if (this.zone != null)
			{
				res ^= this.zone.GetHashCode();
			}

			return res;
		}


		public override string GetAsn1TypeName()
		{
			return "SignalControlZone";
		}


		/// <summary>
		/// Checks run in order: zone present, regionId within 0..255, regionId listed in the region
		/// table, extension present, then a decoded extension validated and matched to the table's
		/// type for that id. For example, regionId 256 fails the range check, and 7 fails the table
		/// check unless some entry has id 7.
		/// </summary>
		public override void Validate()
		{
			try
			{
				try
				{
					if (this.zone == null)
					{
						throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					}

					try
					{
						if (zone.regionId < 0)
						{
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						if (zone.regionId > 255)
						{
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}

						// Constraint based on TableConstraint
						bool inAtSignaControlZone = false;

						// Table constraint: the id only has to appear among the entries,
						// independent of what the extension holds.
						foreach (ITS_Application.DSRC.REG_EXT_ID_AND_TYPE Info in ITS_Application.REGION.ObjectSets.Reg_SignalControlZone)
						{
							if (Info.id == this.zone.regionId)
							{
								inAtSignaControlZone = true;
								break;
							}
						}

						if (!inAtSignaControlZone)
						{
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._tableConstraint);
						}
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "regionId", "int", "regionId", "RegionId", false);
						throw;
					}

					try
					{
						if (this.zone.regExtValue == null)
						{
							throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
						}

						// An open type must hold at least its encoded bytes or its decoded value;
						// holding neither leaves nothing to encode.
						if (this.zone.regExtValue.Encoded == null && this.zone.regExtValue.Decoded == null)
						{
							throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_pointer, Lanviria.Asn1.Internal.Details.InvalidOpenTypeFields());
						}

						if (this.zone.regExtValue.Decoded != null)
						{
							this.zone.regExtValue.Decoded.Validate();

							// Constraint based on componentRelation 
							bool compAtSignaControlZone = false;


							// Component relation: the decoded value's runtime type must equal the
							// instance type of the entry whose id equals regionId, so a correctly
							// typed value under the wrong id is rejected.
							foreach (ITS_Application.DSRC.REG_EXT_ID_AND_TYPE Info in ITS_Application.REGION.ObjectSets.Reg_SignalControlZone)
							{
								if (this.zone.regExtValue.Decoded.GetType() == Info.Type.GetInstanceType() && Info.id == this.zone.regionId)
								{
									compAtSignaControlZone = true;
									break;
								}
							}

							if (!compAtSignaControlZone)
							{
								throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._componentRelation);
							}
						}
					}

					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
						throw;
					}
				}

				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "zone", "zoneType", "zone", "SEQUENCE", false);
					throw;
				}
			}

			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, "", "SignalControlZone", null, "SignalControlZone", false);
				throw;
			}
		}

		/// <summary>
		/// Produces a new instance with a new zoneType; regionId is copied by value and regExtValue
		/// goes through CopyOpenType, and a null zone stays null.
		/// </summary>
		public override object Copy()
		{
			SignalControlZone result = new SignalControlZone();
			zoneType copiedzone = null;

			if (this.zone != null)
			{
				copiedzone = new zoneType();
				copiedzone.regionId = this.zone.regionId;
				copiedzone.regExtValue = Lanviria.Asn1.Internal.CopyUtil.CopyOpenType(this.zone.regExtValue);
			}

			result.zone = copiedzone;
			return result;
		}
		/// <summary>
		/// Writes ASN.1 value notation and prints &lt;&lt;&lt;NULL&gt;&gt;&gt; for a missing zone
		/// or extension instead of failing.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();

				zoneType m1 = this.zone;

				prt.WriteLine();
				prt.Write("zone ");

				if (m1 != null)
				{
					prt.BeginConstructedValue();
					prt.WriteLine();
					prt.Write("regionId ");
					prt.Write(m1.regionId);

					prt.WriteLine(",");
					prt.Write("regExtValue ");

					if (m1.regExtValue != null)
					{
						prt.PrintOpenType(m1.regExtValue);
					}
					else
					{
						prt.Write("<<<NULL>>>");
					}
					prt.EndConstructedValue();
				}
				else
				{
					prt.Write("<<<NULL>>>");
				}

				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				// Restores the helper's indentation so an aborted print does not leave later
				// output nested inside unfinished braces.
				prt.ResetIndent();
				throw;
			}
		}

		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try
			{
                // The single preamble bit is always written as false, and DecodePer reads that
                // same bit to decide whether extension additions follow the zone.
                bool optionalPresent = false;

                // write preamble for optional components
                #region Write Preamble Bits

                enc.Output.WriteBool(optionalPresent);

                #endregion  // Write Preamble Bits

				// Encode zone element
				try
				{
					try
					{
						// Only 0 through 255 is accepted, matching the fixed 8-bit field written
						// below; the offending value is added to the error text.
						if (enc.BitCount(this.zone.regionId) > 8 || this.zone.regionId < 0) // min != max, extended == false)
						{
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.zone.regionId.ToString());
						}
						// Aligned PER pads to an octet boundary before the 8-bit integer, and
						// DecodePer skips the same padding, so both sides must agree on alignment.
						if (enc.IsAligned)
						{
							enc.Output.WritePadding();
						}
						enc.Output.Write8BitInt(this.zone.regionId);
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "regionId", "int", "regionId", "RegionId", false);
						throw;
					}

					//Encode regExtValue element
					try
					{

						enc.EncodeOpenType(this.zone.regExtValue);
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
						throw;
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "zone", "zoneType", "zone", "SEQUENCE", false);
					throw;
				}
			}

			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, "", "SignalControlZone", null, "SignalControlZone", false);
				throw;
			}
		}

		/// <summary>
		/// Reads the preamble bit, then regionId, then the extension's octets, and only assigns
		/// zone once both fields decode; any trailing extensions are skipped afterwards.
		/// </summary>
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{
				// Read preamble for optional components
				#region Read Preamble Bits

				bool presenceBit = dec.Input.ReadBool();

				#endregion  // Read Preamble Bits

				// Decode allelement
				try
				{
					zoneType newzone = new zoneType();

					// Decode regionId element
					try
					{
						if (dec.IsAligned)
						{
							dec.Input.SkipPadding();
						}
						newzone.regionId = (int)dec.Input.Read8BitInt();
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "regionId", "int", "regionId", "RegionId", false);
						throw;
					}

					// Decode regExtValue element
					try
					{
						byte[] inputBytes = dec.DecodeOctetString();
						// The already decoded regionId picks the table entry, which is why
						// regionId must be read before regExtValue.
						ITS_Application.DSRC.REG_EXT_ID_AND_TYPE Info = ITS_Application.REGION.ObjectSets.Reg_SignalControlZone[newzone.regionId];

						if (Info != null && dec.Options.AutoDecode)
						{
							// The extension's bytes are decoded as a separate bit stream, and the
							// outer input is restored afterwards so reading continues after the
							// octet string.
							Lanviria.Asn1.Internal.IBitInput origInput = dec.Input;
							dec.Input = new Lanviria.Asn1.Internal.ArrayBitInput(inputBytes);
							newzone.regExtValue = dec.DecodeOpenType(Info.Type.CreateInstance());
							dec.Input = origInput;
						}
						else
						{
							// With no table entry or auto-decoding turned off, the raw bytes are
							// kept so the value can still be re-encoded or decoded later.
							newzone.regExtValue = new OpenType(inputBytes);
						}
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
						throw;
					}

					this.zone = newzone;
					}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "zone", "zoneType", "zone", "SEQUENCE", false);
					throw;
				}

				// A true preamble bit means extension additions follow; they are read and
				// discarded because this type defines none.
				if (presenceBit)
				{
					int bytesRemaining;
					byte[] extensions = dec.DecodeExtensionPreamble(out bytesRemaining);
					dec.SkipUnknownExtensions(extensions, bytesRemaining, 0);
				}
			}

			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, "", "SignalControlZone", null, "SignalControlZone", false);
				throw;
			}
		}

		/// <summary>
		/// When encodeContentOnly is true the SignalControlZone wrapper tag is left out and only
		/// the zone element is written, so a caller can supply its own enclosing element.
		/// </summary>
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				if (!encodeContentOnly)
				{
					enc.StartTag("SignalControlZone");
				}

				// Encode zone element
				try
				{
					enc.StartTag("zone");

					try
					{
						enc.StartTag("regionId");
						enc.EncodeInteger(this.zone.regionId);
						enc.EndTag("regionId");
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "regionId", "int", "regionId", "RegionId", false);
						throw;
					}


					try
					{
						enc.StartTag("regExtValue");
						enc.EncodeOpenType(this.zone.regExtValue);
						enc.EndTag("regExtValue");
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
						throw;
					}

						enc.EndTag("zone");
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "zone", "zoneType", "zone", "SEQUENCE", false);
					throw;
				}

				if (!encodeContentOnly)
				{
					enc.EndTag("SignalControlZone");
				}
			}

			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, "", "SignalControlZone", null, "SignalControlZone", false);
				throw;
			}
		}

		/// <summary>
		/// Elements must appear in the fixed order zone, regionId, regExtValue; the start and end
		/// tags are matched by name as each is read.
		/// </summary>
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
				{
					dec.StartTag("SignalControlZone");
				}

				// Decode zone element
				dec.StartTag("zone");

				try
				{
					zoneType newzone = new zoneType();

					dec.StartTag("regionId");
					try
					{
						newzone.regionId = (int)dec.DecodeInt();
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "regionId", "int", "regionId", "RegionId", false);
						throw;
					}
					dec.EndTag("regionId");

					dec.StartTag("regExtValue");
					try
					{
						// As in PER decoding, regionId must already be decoded so that its table
						// entry selects the type used to decode the extension content.
						ITS_Application.DSRC.REG_EXT_ID_AND_TYPE Info = ITS_Application.REGION.ObjectSets.Reg_SignalControlZone[newzone.regionId];

						if (Info != null && dec.Options.AutoDecode)
						{
							newzone.regExtValue = dec.DecodeOpenType(Info.Type.CreateInstance());
						}
						else
						{
							newzone.regExtValue = new OpenType(dec.DecodeOpenType());
						}
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
						throw;
					}
					dec.EndTag("regExtValue");



					// Inside zone, any element after regExtValue is rejected as unknown, while
					// extra elements after zone are skipped below.
					if (dec.HasMoreItems())
						throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field,
						": '" + dec.StartTag() + "'");
					this.zone = newzone;
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "zone", "zoneType", "zone", "SEQUENCE", false);
					throw;
				}
				dec.EndTag("zone");

				// Skip unknown or extension elements
				while (dec.HasMoreItems())
				{
					dec.SkipElement(dec.StartTag());
				}// end of extension handling

				if (!decodeContentOnly)
				{
					dec.EndTag("SignalControlZone");
				}
			}
			catch (Asn1Exception e)
			{
				Asn1Exception.AppendContext(e, "", "SignalControlZone", null, "SignalControlZone", false);
				throw;
			}
		}


		#endregion

		#region Constructors

		public SignalControlZone()
		{
		}

		#endregion

		#region Nested Types

		/// <summary>
		/// Holds the two fields of the zone; regionId chooses the table entry and regExtValue
		/// carries the extension data whose type depends on that entry.
		/// </summary>
		[System.Serializable]
		[DataContract(Namespace="DSRC")]
		public class zoneType
		{
			#region Properties

			[DataMember(Name="regionId", IsRequired=true)]
			public int regionId
			{
				get;
				set;
			}

			[DataMember(Name="regExtValue", IsRequired=true)]
			public OpenType regExtValue
			{
				get;
				set;
			}

			#endregion

			#region Methods

			/// <summary>
			/// Compares regionId first, then regExtValue, treating two null extensions as equal.
			/// </summary>
			public override bool Equals(object right)
			{
				// check if same ref and null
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

				zoneType casted = right as zoneType;

				if (this.regionId != casted.regionId)
				{
					return false;
				}

				if (this.regExtValue != null)
				{
					if (!this.regExtValue.Equals(casted.regExtValue))
					{
						return false;
					}
				}
				else if (casted.regExtValue != null)
				{
					return false;
				}

				return true;
			}

			/// <summary>
			/// XORs the type hash with regionId's hash and, when present, the extension's hash,
			/// using the same members that Equals compares.
			/// </summary>
			public override int GetHashCode()
			{
				int res = this.GetType().GetHashCode();

				res ^= this.regionId.GetHashCode();
				if (this.regExtValue != null)
				{
					res ^= this.regExtValue.GetHashCode();
				}

				return res;
			}


			#endregion

			#region Constructors

			public zoneType()
			{
			}

			#endregion
		}
		#endregion
	}

}

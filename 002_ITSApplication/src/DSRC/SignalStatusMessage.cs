/*
 * Holds one signal status message and moves it between object form and two encodings: aligned or
 * unaligned PER bits and XER text. The decoders fill the properties from a stream and the encoders
 * write them back in the same field order: timeStamp, second, sequenceNumber, status, regional.
 * Validate checks every range, size and table rule. The PER encoder repeats only the bit-width
 * checks, so callers that need full checking run Validate before encoding. Regional extensions are
 * matched to their payload type through the Reg_SignalStatusMessage object set, which the
 * validator and both decoders consult by regionId.
 */
namespace ITS_Application.DSRC {
	using System;
	using Lanviria.Asn1;
	using Asn1 = Lanviria.Asn1;
	using Internal = Lanviria.Asn1.Internal;
	using System.Collections.Generic;
	
	#nullable disable
	/// <summary>
	/// Equality, hashing, deep copy, value-notation printing and the four codec overrides all
	/// follow the same five properties, so a new field has to be added to each of them.
	/// </summary>
	[Serializable()]
	[System.Runtime.Serialization.DataContract(Namespace="DSRC", Name="SignalStatusMessage")]
	public class SignalStatusMessage : BasePdu {
		
		/// <summary>
		/// Optional; null means absent. Validate allows 0..527040, and PER writes it in 20 bits.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="timeStamp")]
		public int? timeStamp { get; set; } = default;
		
		/// <summary>
		/// Required, 0..65535, written as a 16-bit constrained integer in PER. Because it is a
		/// plain int, an unset value is 0 rather than absent.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="second", IsRequired=true)]
		public int second { get; set; } = default;
		
		/// <summary>
		/// Optional; null means absent. Allowed range is 0..127, which PER writes in 7 bits.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="sequenceNumber")]
		public int? sequenceNumber { get; set; } = default;
		
		/// <summary>
		/// Required. Validate rejects null and accepts only 1..32 entries; the PER encoder calls
		/// into it without a null check.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="status", IsRequired=true)]
		public SignalStatusList status { get; set; } = default;
		
		/// <summary>
		/// Optional list of 1..4 region-tagged extensions; null means absent, while an empty list
		/// fails Validate.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="regional")]
		public regionalType regional { get; set; } = default;
		
		/// <summary>
		/// Compares field by field after an exact runtime type check, so an instance of a subclass
		/// never equals a SignalStatusMessage. Both lists are compared through CompareSeqOf.
		/// </summary>
		public override bool Equals(object right) {
			if (right == null)
				 return false;
			if (ReferenceEquals(this, right))
				 return true;
			if (base.GetType() != right.GetType())
				 return false;
			SignalStatusMessage t = right as SignalStatusMessage;
			if (timeStamp != null) {
				// Checking HasValue as well as the value keeps 0 apart from null: with timeStamp =
				// 0 and t.timeStamp = null, both defaults are 0, but HasValue differs, so the
				// result is false.
				if (timeStamp.GetValueOrDefault() != t.timeStamp.GetValueOrDefault() || timeStamp.HasValue != t.timeStamp.HasValue)
					 return false;
			} else if (t.timeStamp != null)
				 return false;
			if (!second.Equals(t.second))
				 return false;
			if (sequenceNumber != null) {
				if (sequenceNumber.GetValueOrDefault() != t.sequenceNumber.GetValueOrDefault() || sequenceNumber.HasValue != t.sequenceNumber.HasValue)
					 return false;
			} else if (t.sequenceNumber != null)
				 return false;
			if (status != null) {
				// The else-branches make null equal only to null, so an absent list never equals
				// an empty one.
				if (!Asn1.Internal.Comparer.CompareSeqOf(status, t.status))
					 return false;
			} else if (t.status != null)
				 return false;
			if (regional != null) {
				if (!Asn1.Internal.Comparer.CompareSeqOf(regional, t.regional))
					 return false;
			} else if (t.regional != null)
				 return false;
			return true;
		}
		
		/// <summary>
		/// XORs the type hash with the hash of each present field. Absent optional fields
		/// contribute nothing, which keeps the result in line with Equals treating null as equal to
		/// null.
		/// </summary>
		public override int GetHashCode() {
			int h = base.GetType().GetHashCode();
			if (timeStamp != null)
				h ^= timeStamp.GetHashCode();
			h ^= second.GetHashCode();
			if (sequenceNumber != null)
				h ^= sequenceNumber.GetHashCode();
			if (status != null)
				h ^= Asn1.Internal.Comparer.HashSeqOf(status);
			if (regional != null)
				h ^= Asn1.Internal.Comparer.HashSeqOf(regional);
			return h;
		}
		
		public override string GetAsn1TypeName() {
			return "SignalStatusMessage";
		}
		
		/// <summary>
		/// Each field check sits in its own try block that appends that field's context before
		/// rethrowing. The outer block then adds the message name. A failure in
		/// regional[2].regionId therefore carries the path regionId, [2], regional,
		/// SignalStatusMessage.
		/// </summary>
		public override void Validate() {
			try {
				try {
					if (timeStamp != null) {
						if (timeStamp.Value < 0)
							 throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
						// The 527040 upper bound lives only here; the PER encoder checks just the
						// 20-bit width, which admits up to 1048575.
						if (timeStamp.Value > 527040)
							 throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
					}
				} catch (Exception e_) {
					Asn1Exception.AppendContext(e_, "timeStamp.Value", "int", "timeStamp", "MinuteOfTheYear", false);
					throw;
				}
				try {
					if (second < 0)
						 throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
					if (second > 65535)
						 throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
				} catch (Exception e_) {
					Asn1Exception.AppendContext(e_, "second", "int", "second", "DSecond", false);
					throw;
				}
				try {
					if (sequenceNumber != null) {
						if (sequenceNumber.Value < 0)
							 throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
						if (sequenceNumber.Value > 127)
							 throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
					}
				} catch (Exception e_) {
					Asn1Exception.AppendContext(e_, "sequenceNumber.Value", "int", "sequenceNumber", "MsgCount", false);
					throw;
				}
				// status is required, so null is invalid data rather than a constraint error. Its
				// own Validate runs before the 1..32 size check.
				try {
					if (status == null)
						 throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);
					status.Validate();
					if (status.Count < 1)
						 throw new Asn1ConstraintException(Internal.ExceptionDescriptor._sizeConstraint);
					if (status.Count > 32)
						 throw new Asn1ConstraintException(Internal.ExceptionDescriptor._sizeConstraint);
				} catch (Exception e_) {
					Asn1Exception.AppendContext(e_, "status", "SignalStatusList", "status", "SignalStatusList", false);
					throw;
				}
				try {
					if (regional != null) {
						for (int regional_i_ = 0; regional_i_ < regional.Count; regional_i_++) {
							try {
								try {
									// regionId must fit 0..255 and also appear as an id in
									// Reg_SignalStatusMessage. A value in range but missing from
									// the set fails with a table constraint error.
									if (regional[regional_i_].regionId < 0)
										 throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
									if (regional[regional_i_].regionId > 255)
										 throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
									{
										bool o = false;
										foreach (REG_EXT_ID_AND_TYPE mRegionSet in ITS_Application.REGION.ObjectSets.Reg_SignalStatusMessage) {
											if (mRegionSet.id == regional[regional_i_].regionId) {
												o = true;
												break;
											}
										}
										if (!o)
											 throw new Asn1ConstraintException(Internal.ExceptionDescriptor._tableConstraint);
									}
								} catch (Exception e_) {
									Asn1Exception.AppendContext(e_, "regionId", "int", "regionId", "RegionId", false);
									throw;
								}
								try {
									if (regional[regional_i_].regExtValue == null)
										 throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);
									// An open type has to carry either raw bytes (Encoded) or a
									// decoded object (Decoded). Having neither is reported as
									// invalid open-type fields.
									if (regional[regional_i_].regExtValue.Encoded == null && regional[regional_i_].regExtValue.Decoded == null)
										 throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._bad_pointer, Internal.Details.InvalidOpenTypeFields());
									if (regional[regional_i_].regExtValue.Decoded != null) {
										((BaseType)regional[regional_i_].regExtValue.Decoded).Validate();
										{
											bool o = false;
											foreach (REG_EXT_ID_AND_TYPE mRegionSet in ITS_Application.REGION.ObjectSets.Reg_SignalStatusMessage) {
												// A decoded payload must be the exact instance type
												// registered for this element's regionId. For
												// example, a payload registered under id 1 but
												// stored with regionId 2 fails the
												// component-relation check.
												if (regional[regional_i_].regExtValue.Decoded.GetType() == mRegionSet.Type.GetInstanceType() && mRegionSet.id == regional[regional_i_].regionId) {
													o = true;
													break;
												}
											}
											if (!o)
												 throw new Asn1ConstraintException(Internal.ExceptionDescriptor._componentRelation);
										}
									}
								} catch (Exception e_) {
									Asn1Exception.AppendContext(e_, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
									throw;
								}
							} catch (Exception e_) {
								Asn1Exception.AppendContext(e_, "[" + regional_i_ + "]", "regionalType.Element", "#" + regional_i_, "SEQUENCE", false);
								throw;
							}
						}
						// The size bounds are checked only after every element has passed, so a
						// bad element is reported before a bad count.
						if (regional.Count < 1)
							 throw new Asn1ConstraintException(Internal.ExceptionDescriptor._sizeConstraint);
						if (regional.Count > 4)
							 throw new Asn1ConstraintException(Internal.ExceptionDescriptor._sizeConstraint);
					}
				} catch (Exception e_) {
					Asn1Exception.AppendContext(e_, "regional", "regionalType", "regional", "SEQUENCE OF", false);
					throw;
				}
			} catch (Exception e_) {
				Asn1Exception.AppendContext(e_, "", "SignalStatusMessage", null, "SignalStatusMessage", false);
				throw;
			}
		}
		
		/// <summary>
		/// Builds an independent object graph. The int fields are value copies, status goes through
		/// its own Copy, and regional is rebuilt element by element. Null elements stay null at the
		/// same index, so Count and positions match the source.
		/// </summary>
		public override object Copy() {
			SignalStatusMessage copy = new SignalStatusMessage();
			copy.timeStamp = timeStamp;
			copy.second = second;
			copy.sequenceNumber = sequenceNumber;
			copy.status = (status == null) ? null : (SignalStatusList)status.Copy();
			regionalType source = regional;
			regionalType regionalCopy = null;
			if (source != null) {
				regionalCopy = new regionalType();
				for (int i = 0; i < source.Count; i += 1) {
					regionalType.Element element = null;
					regionalType.Element elementCopy = null;
					element = source[i];
					if (element != null) {
						elementCopy = new regionalType.Element();
						elementCopy.regionId = element.regionId;
						// The open type is copied through CopyOpenType rather than assigned, so
						// the copy's element does not share the source's OpenType instance.
						elementCopy.regExtValue = Asn1.Internal.CopyUtil.CopyOpenType(element.regExtValue);
					}
					regionalCopy.Add(elementCopy);
				}
			}
			copy.regional = regionalCopy;
			return copy;
		}
		
		/// <summary>
		/// Writes the message in ASN.1 value notation. Absent optional fields are omitted, and a
		/// null required list or element prints as &lt;&lt;&lt;NULL&gt;&gt;&gt; instead of
		/// throwing.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Internal.ValueNotationHelper prt) {
			try {
				// Tracks whether second is the first field written. If timeStamp was printed, the
				// flag is false and a comma separates it from second; otherwise only a line break
				// is written.
				bool __hasWritten = true;
				prt.BeginConstructedValue();
				{
					int? __var34 = timeStamp;
					if (__var34 != null) {
						prt.WriteLine();
						__hasWritten = false;
						prt.Write("timeStamp ");
						prt.Write(__var34.Value);
					}
				}
				prt.WriteLine(__hasWritten ? "" : ",");
				prt.Write("second ");
				prt.Write(second);
				{
					int? __var35 = sequenceNumber;
					if (__var35 != null) {
						prt.WriteLine(",");
						prt.Write("sequenceNumber ");
						prt.Write(__var35.Value);
					}
				}
				{
					SignalStatusList __var36 = status;
					// Every field after second is always preceded by a comma because second is
					// always printed.
					prt.WriteLine(",");
					prt.Write("status ");
					if (__var36 == null)
						 prt.Write("<<<NULL>>>");
					else 
						 __var36.PrintAsn1ValueNotation(prt);
				}
				{
					regionalType __var37 = regional;
					if (__var37 != null) {
						prt.WriteLine(",");
						prt.Write("regional ");
						prt.BeginConstructedValue();
						for (int i__var37 = 0; i__var37 < __var37.Count; i__var37 += 1) {
							// Commas go between regional elements but not before the first one.
							if (i__var37 != 0)
								 prt.Write(",");
							if (__var37[i__var37] == null)
								 prt.Write("<<<NULL>>>");
							else  {
								prt.BeginConstructedValue();
								prt.WriteLine();
								prt.Write("regionId ");
								prt.Write(__var37[i__var37].regionId);
								prt.WriteLine(",");
								prt.Write("regExtValue ");
								if (__var37[i__var37].regExtValue == null)
									 prt.Write("<<<NULL>>>");
								else 
									 prt.PrintOpenType(__var37[i__var37].regExtValue);
								prt.EndConstructedValue();
							}
						}
						prt.EndConstructedValue();
					}
				}
				prt.EndConstructedValue();
			} catch (Exception) {
				// Restores the helper's indentation if printing fails partway, so a shared helper
				// is not left nested for the next caller.
				prt.ResetIndent();
				throw;
			}
		}
		
		/// <summary>
		/// Writes the PER encoding: an extension bit, a 3-bit presence bitmap for the optional
		/// fields, then each present field in declaration order. The order must match DecodePer
		/// exactly, since PER carries no field names or tags.
		/// </summary>
		protected override void EncodePer(Internal.PerEncoder enc) {
			try {
				// No extension additions are ever written, so the extension bit is always 0.
				bool extFlag = false;
				byte[] optionals = new byte[1];
				enc.Output.WriteBool(extFlag);
				// Presence bits are packed from the top of the byte: timeStamp 0x80,
				// sequenceNumber 0x40, regional 0x20. With timeStamp and regional present, the
				// byte is 0xA0 and the three bits written are 101.
				optionals[0] |= (byte)((timeStamp != null) ? 0x80 : 0x00);
				optionals[0] |= (byte)((sequenceNumber != null) ? 0x40 : 0x00);
				optionals[0] |= (byte)((regional != null) ? 0x20 : 0x00);
				enc.Output.WriteBits(optionals, 0, 3);
				try {
					if (timeStamp != null) {
						// The width check bounds the value to 0..1048575 for a 20-bit field;
						// values up to 527040 also need Validate to be exact.
						if (enc.BitCount(timeStamp.Value) > 20 || timeStamp.Value < 0)
							 throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange, ", value = " + timeStamp.Value);
						enc.EncodeConstrainedInteger(timeStamp.Value, 20);
					}
				} catch (Exception e_) {
					Asn1Exception.AppendContext(e_, "timeStamp.Value", "int", "timeStamp", "MinuteOfTheYear", false);
					throw;
				}
				try {
					if (enc.BitCount(second) > 16 || second < 0)
						 throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange, ", value = " + second);
					enc.EncodeConstrainedInteger(second, 16);
				} catch (Exception e_) {
					Asn1Exception.AppendContext(e_, "second", "int", "second", "DSecond", false);
					throw;
				}
				try {
					if (sequenceNumber != null) {
						if (enc.BitCount(sequenceNumber.Value) > 7 || sequenceNumber.Value < 0)
							 throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange, ", value = " + sequenceNumber.Value);
						// 7 bits covers exactly 0..127, matching the width check just above.
						enc.Output.Write7BitInt(sequenceNumber.Value);
					}
				} catch (Exception e_) {
					Asn1Exception.AppendContext(e_, "sequenceNumber.Value", "int", "sequenceNumber", "MsgCount", false);
					throw;
				}
				try {
					// status has no presence bit because it is required, so it is always encoded.
					status.EncodePer(enc);
				} catch (Exception e_) {
					Asn1Exception.AppendContext(e_, "status", "SignalStatusList", "status", "SignalStatusList", false);
					throw;
				}
				try {
					{
						regionalType __sz__var7 = regional;
						if (__sz__var7 != null) {
							int i__var7 = 0;
							if (__sz__var7.Count < 1 || __sz__var7.Count > 4)
								 throw new Asn1ConstraintException(Internal.ExceptionDescriptor._sizeConstraint, ", length of value = " + __sz__var7.Count);
							// The count is encoded against the 1..4 bounds so the decoder can read
							// it with the same bounds.
							enc.EncodeConstrainedLength(__sz__var7.Count, 1, 4);
							for (i__var7 = 0; i__var7 < __sz__var7.Count; i__var7 += 1) {
								try {
									try {
										if (enc.BitCount(__sz__var7[i__var7].regionId) > 8 || __sz__var7[i__var7].regionId < 0)
											 throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange, ", value = " + __sz__var7[i__var7].regionId);
										// In the aligned variant, regionId starts on an octet
										// boundary, so padding bits are written first. DecodePer
										// skips the same padding.
										if (enc.IsAligned)
											 enc.Output.WritePadding();
										enc.Output.Write8BitInt(__sz__var7[i__var7].regionId);
									} catch (Exception e_) {
										Asn1Exception.AppendContext(e_, "regionId", "int", "regionId", "RegionId", false);
										throw;
									}
									try {
										// The payload goes out as an open type; DecodePer reads it
										// back as an octet string before choosing a type.
										enc.EncodeOpenType(__sz__var7[i__var7].regExtValue);
									} catch (Exception e_) {
										Asn1Exception.AppendContext(e_, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
										throw;
									}
								} catch (Exception e_) {
									Asn1Exception.AppendContext(e_, "[" + i__var7 + "]", "regionalType.Element", "#" + i__var7, "SEQUENCE", false);
									throw;
								}
							}
						}
					}
				} catch (Exception e_) {
					Asn1Exception.AppendContext(e_, "regional", "regionalType", "regional", "SEQUENCE OF", false);
					throw;
				}
			} catch (Exception e_) {
				Asn1Exception.AppendContext(e_, "", "SignalStatusMessage", null, "SignalStatusMessage", false);
				throw;
			}
		}
		
		/// <summary>
		/// Reads fields in the order EncodePer writes them. Optional fields whose presence bit is
		/// clear are reset to null, so reusing an instance leaves no stale values behind.
		/// </summary>
		protected override void DecodePer(Internal.PerDecoder dec) {
			try {
				bool extFlag = dec.Input.ReadBool();
				byte[] optionals = new byte[1];
				// The three bits fill the top of optionals[0], which is why the masks below are
				// 0x80, 0x40 and 0x20.
				dec.Input.ReadBits(optionals, 3);
				if ((optionals[0] & 0x80) != 0) {
					try {
						timeStamp = (int?)dec.DecodeConstrainedInteger(20, 0);
					} catch (Exception e_) {
						Asn1Exception.AppendContext(e_, "timeStamp", "int", "timeStamp", "MinuteOfTheYear", false);
						throw;
					}
				} else 
					 timeStamp = default;
				try {
					second = (int)dec.DecodeConstrainedInteger(16, 0);
				} catch (Exception e_) {
					Asn1Exception.AppendContext(e_, "second", "int", "second", "DSecond", false);
					throw;
				}
				if ((optionals[0] & 0x40) != 0) {
					try {
						sequenceNumber = (int?)dec.Input.Read7BitInt();
					} catch (Exception e_) {
						Asn1Exception.AppendContext(e_, "sequenceNumber", "int", "sequenceNumber", "MsgCount", false);
						throw;
					}
				} else 
					 sequenceNumber = default;
				// status is decoded into a local first, so the property is replaced only after the
				// whole list decodes.
				try {
					SignalStatusList __status = new SignalStatusList();
					__status.DecodePer(dec);
					status = __status;
				} catch (Exception e_) {
					Asn1Exception.AppendContext(e_, "status", "SignalStatusList", "status", "SignalStatusList", false);
					throw;
				}
				if ((optionals[0] & 0x20) != 0) {
					try {
						regionalType __if_regional = new regionalType();
						int i___if_regional = 0, i___if_regional_limit = 0;
						bool isLastFragment = false;
						// Lengths may arrive in fragments. Each DecodeConstrainedLength call gives
						// the count for one fragment and reports whether it is the last, and
						// elements from all fragments are appended to one list.
						do {
							i___if_regional_limit = dec.DecodeConstrainedLength(1, 4, out isLastFragment);
							for (i___if_regional = 0; i___if_regional < i___if_regional_limit; i___if_regional += 1) {
								try {
									regionalType.Element __if_regional_pos__ie = new regionalType.Element();
									try {
										if (dec.IsAligned)
											 dec.Input.SkipPadding();
										__if_regional_pos__ie.regionId = (int)dec.Input.Read8BitInt();
									} catch (Exception e_) {
										Asn1Exception.AppendContext(e_, "regionId", "int", "regionId", "RegionId", false);
										throw;
									}
									try {
										// The payload is always read as raw bytes first. Its type
										// is known only from regionId, looked up in
										// Reg_SignalStatusMessage.
										byte[] regExtValueVar = dec.DecodeOctetString();
										REG_EXT_ID_AND_TYPE regExtValueTypeVar = ITS_Application.REGION.ObjectSets.Reg_SignalStatusMessage[__if_regional_pos__ie.regionId];
										// With no registered type for this regionId, or with
										// auto-decode turned off, the bytes are kept undecoded in
										// an OpenType.
										if (regExtValueTypeVar == null || !dec.Options.AutoDecode)
											 __if_regional_pos__ie.regExtValue = new Asn1.OpenType(regExtValueVar);
										else  {
											// To decode the payload, the decoder's input is
											// temporarily pointed at the extracted bytes. It is
											// then restored, so reading continues in the outer
											// stream after the octet string.
											Internal.IBitInput savedInput = dec.Input;
											dec.Input = new Internal.ArrayBitInput(regExtValueVar);
											__if_regional_pos__ie.regExtValue = (OpenType)dec.DecodeOpenType(regExtValueTypeVar.Type.CreateInstance());
											dec.Input = savedInput;
										}
									} catch (Exception e_) {
										Asn1Exception.AppendContext(e_, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
										throw;
									}
									__if_regional.Add(__if_regional_pos__ie);
								} catch (Exception e_) {
									Asn1Exception.AppendContext(e_, "[" + i___if_regional + "]", "regionalType.Element", "#" + i___if_regional, "SEQUENCE", false);
									throw;
								}
							}
						} while (!isLastFragment);
						regional = __if_regional;
					} catch (Exception e_) {
						Asn1Exception.AppendContext(e_, "regional", "regionalType", "regional", "SEQUENCE OF", false);
						throw;
					}
				} else 
					 regional = default;
				// When the extension bit is set, a preamble lists the extensions present. Because
				// this type defines none, all of them are skipped, which lets newer encodings
				// still decode.
				if (extFlag) {
					int numExts = 0;
					byte[] optionalExts = dec.DecodeExtensionPreamble(out numExts);
					dec.SkipUnknownExtensions(optionalExts, numExts, 0);
				}
			} catch (Exception e_) {
				Asn1Exception.AppendContext(e_, "", "SignalStatusMessage", null, "SignalStatusMessage", false);
				throw;
			}
		}
		
		/// <summary>
		/// Writes XER elements in the same order as PER. With encodeContentOnly the outer
		/// SignalStatusMessage tag is left off, so a caller can wrap the content in its own tag, as
		/// is done for status below.
		/// </summary>
		protected override void EncodeXer(Internal.XerEncoder enc, bool encodeContentOnly) {
			try {
				if (!encodeContentOnly)
					 enc.StartTag("SignalStatusMessage");
				if (timeStamp != null) {
					try {
						enc.StartTag("timeStamp");
						enc.EncodeInteger(timeStamp.Value);
						enc.EndTag("timeStamp");
					} catch (Exception e_) {
						Asn1Exception.AppendContext(e_, "timeStamp.Value", "int", "timeStamp", "MinuteOfTheYear", false);
						throw;
					}
				}
				try {
					enc.StartTag("second");
					enc.EncodeInteger(second);
					enc.EndTag("second");
				} catch (Exception e_) {
					Asn1Exception.AppendContext(e_, "second", "int", "second", "DSecond", false);
					throw;
				}
				if (sequenceNumber != null) {
					try {
						enc.StartTag("sequenceNumber");
						enc.EncodeInteger(sequenceNumber.Value);
						enc.EndTag("sequenceNumber");
					} catch (Exception e_) {
						Asn1Exception.AppendContext(e_, "sequenceNumber.Value", "int", "sequenceNumber", "MsgCount", false);
						throw;
					}
				}
				try {
					enc.StartTag("status");
					// The status element is written here, so the list is asked for its content
					// only.
					status.EncodeXer(enc, true);
					enc.EndTag("status");
				} catch (Exception e_) {
					Asn1Exception.AppendContext(e_, "status", "SignalStatusList", "status", "SignalStatusList", false);
					throw;
				}
				if (regional != null) {
					try {
						regionalType regional_var1 = regional;
						int i_regional_var1, c_regional_var1 = regional_var1.Count;
						enc.StartTag("regional");
						for (i_regional_var1 = 0; i_regional_var1 < c_regional_var1; i_regional_var1 += 1) {
							try {
								// Each regional entry is wrapped in a SEQUENCE element holding
								// regionId and regExtValue, which DecodeXer expects in that order.
								enc.StartTag("SEQUENCE");
								try {
									enc.StartTag("regionId");
									enc.EncodeInteger(regional_var1[i_regional_var1].regionId);
									enc.EndTag("regionId");
								} catch (Exception e_) {
									Asn1Exception.AppendContext(e_, "regionId", "int", "regionId", "RegionId", false);
									throw;
								}
								try {
									enc.StartTag("regExtValue");
									enc.EncodeOpenType(regional_var1[i_regional_var1].regExtValue);
									enc.EndTag("regExtValue");
								} catch (Exception e_) {
									Asn1Exception.AppendContext(e_, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
									throw;
								}
								enc.EndTag("SEQUENCE");
							} catch (Exception e_) {
								Asn1Exception.AppendContext(e_, "[" + i_regional_var1 + "]", "regionalType.Element", "#" + i_regional_var1, "SEQUENCE", false);
								throw;
							}
						}
						enc.EndTag("regional");
					} catch (Exception e_) {
						Asn1Exception.AppendContext(e_, "regional", "regionalType", "regional", "SEQUENCE OF", false);
						throw;
					}
				}
				if (!encodeContentOnly)
					 enc.EndTag("SignalStatusMessage");
			} catch (Exception e_) {
				Asn1Exception.AppendContext(e_, "", "SignalStatusMessage", null, "SignalStatusMessage", false);
				throw;
			}
		}
		
		/// <summary>
		/// Reads the elements EncodeXer writes. second and status must be present in order, while
		/// optional elements are taken only if their start tag comes next, and absent ones are
		/// reset to null.
		/// </summary>
		protected override void DecodeXer(Internal.XerDecoder dec, bool decodeContentOnly) {
			try {
				if (!decodeContentOnly)
					 dec.StartTag("SignalStatusMessage");
				if (dec.HasStartTag("timeStamp", false)) {
					try {
						timeStamp = dec.DecodeInt();
					} catch (Exception e_) {
						Asn1Exception.AppendContext(e_, "timeStamp.Value", "int", "timeStamp", "MinuteOfTheYear", false);
						throw;
					}
					dec.EndTag("timeStamp");
				} else 
					 timeStamp = default;
				dec.StartTag("second");
				try {
					second = dec.DecodeInt();
				} catch (Exception e_) {
					Asn1Exception.AppendContext(e_, "second", "int", "second", "DSecond", false);
					throw;
				}
				dec.EndTag("second");
				if (dec.HasStartTag("sequenceNumber", false)) {
					try {
						sequenceNumber = dec.DecodeInt();
					} catch (Exception e_) {
						Asn1Exception.AppendContext(e_, "sequenceNumber.Value", "int", "sequenceNumber", "MsgCount", false);
						throw;
					}
					dec.EndTag("sequenceNumber");
				} else 
					 sequenceNumber = default;
				dec.StartTag("status");
				try {
					SignalStatusList __status = new SignalStatusList();
					__status.DecodeXer(dec, true);
					status = __status;
				} catch (Exception e_) {
					Asn1Exception.AppendContext(e_, "status", "SignalStatusList", "status", "SignalStatusList", false);
					throw;
				}
				dec.EndTag("status");
				if (dec.HasStartTag("regional", false)) {
					try {
						regionalType __if_regional = new regionalType();
						try {
							// Reads SEQUENCE entries until the regional element has no more
							// children. An empty regional element yields an empty list, which
							// Validate then rejects.
							while (dec.HasMoreItems()) {
								dec.StartTag("SEQUENCE");
								regionalType.Element __if_regional_pos__ie = new regionalType.Element();
								dec.StartTag("regionId");
								try {
									__if_regional_pos__ie.regionId = dec.DecodeInt();
								} catch (Exception e_) {
									Asn1Exception.AppendContext(e_, "regionId", "int", "regionId", "RegionId", false);
									throw;
								}
								dec.EndTag("regionId");
								dec.StartTag("regExtValue");
								try {
									// As in PER, the regionId read just before picks the payload
									// type. Unknown ids or disabled auto-decode keep the payload
									// undecoded.
									REG_EXT_ID_AND_TYPE regExtValueTypeVar = ITS_Application.REGION.ObjectSets.Reg_SignalStatusMessage[__if_regional_pos__ie.regionId];
									if (regExtValueTypeVar == null || !dec.Options.AutoDecode)
										 __if_regional_pos__ie.regExtValue = new Asn1.OpenType(dec.DecodeOpenType());
									else 
										 __if_regional_pos__ie.regExtValue = (OpenType)dec.DecodeOpenType(regExtValueTypeVar.Type.CreateInstance());
								} catch (Exception e_) {
									Asn1Exception.AppendContext(e_, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
									throw;
								}
								dec.EndTag("regExtValue");
								// An entry may hold only regionId and regExtValue. Any further
								// child is rejected, and its tag name is included in the message.
								if (dec.HasMoreItems())
									 throw new Asn1InvalidEncodingException(Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
								__if_regional.Add(__if_regional_pos__ie);
								dec.EndTag("SEQUENCE");
							}
						} catch (Exception e_) {
							// Elements are added only after they decode fully, so Count at failure
							// equals the index of the failing entry.
							Asn1Exception.AppendContext(e_, "[" + __if_regional.Count + "]", "regionalType.Element", "#" + __if_regional.Count, "SEQUENCE", false);
							throw;
						}
						regional = __if_regional;
					} catch (Exception e_) {
						Asn1Exception.AppendContext(e_, "regional", "regionalType", "regional", "SEQUENCE OF", false);
						throw;
					}
					dec.EndTag("regional");
				} else 
					 regional = default;
				// Unknown trailing elements inside the message are skipped rather than rejected.
				while (dec.HasMoreItems())
					 dec.SkipElement(dec.StartTag());
				if (!decodeContentOnly)
					 dec.EndTag("SignalStatusMessage");
			} catch (Asn1Exception e_) {
				Asn1Exception.AppendContext(e_, "", "SignalStatusMessage", null, "SignalStatusMessage", false);
				throw;
			}
		}
		
		/// <summary>
		/// List of regional entries with value equality. Two lists are equal when CompareSeqOf
		/// finds their elements equal, and the hash mixes the list type with HashSeqOf.
		/// </summary>
		[Serializable()]
		[System.Runtime.Serialization.CollectionDataContract(Namespace="DSRC")]
		public class regionalType : List<regionalType.Element> {
			public regionalType() {}
			public regionalType(System.Collections.Generic.IEnumerable<regionalType.Element> collection):base(collection) {}
			public regionalType(int capacity):base(capacity) {}
			
			public override bool Equals(object right) {
				if (right == null)
					 return false;
				if (ReferenceEquals(this, right))
					 return true;
				if (this.GetType() != right.GetType())
					 return false;
				regionalType t = right as regionalType;
				if (!Asn1.Internal.Comparer.CompareSeqOf(this, t))
					 return false;
				return true;
			}
			
			public override int GetHashCode() {
				return base.GetType().GetHashCode() ^ Asn1.Internal.Comparer.HashSeqOf(this);
			}
			
			/// <summary>
			/// One regional extension: the region id and its payload, kept either decoded or as raw
			/// bytes.
			/// </summary>
			[Serializable()]
			[System.Runtime.Serialization.DataContract(Namespace="DSRC")]
			public class Element {
				
				[System.Runtime.Serialization.DataMember(Name="regionId", IsRequired=true)]
				public int regionId { get; set; } = default;
				
				[System.Runtime.Serialization.DataMember(Name="regExtValue", IsRequired=true)]
				public OpenType regExtValue { get; set; } = default;
				
				/// <summary>
				/// Equal when both have the same regionId and OpenType.Equals accepts the payloads.
				/// A null payload matches only another null.
				/// </summary>
				public override bool Equals(object right) {
					if (right == null)
						 return false;
					if (ReferenceEquals(this, right))
						 return true;
					if (this.GetType() != right.GetType())
						 return false;
					regionalType.Element t = right as regionalType.Element;
					if (!regionId.Equals(t.regionId))
						 return false;
					if (regExtValue != null) {
						if (!regExtValue.Equals(t.regExtValue))
							 return false;
					} else if (t.regExtValue != null)
						 return false;
					return true;
				}
				
				/// <summary>
				/// The type hash XORed with the regionId hash and, when present, the payload hash,
				/// in line with Equals.
				/// </summary>
				public override int GetHashCode() {
					int h = this.GetType().GetHashCode();
					h ^= regionId.GetHashCode();
					if (regExtValue != null)
						 h ^= regExtValue.GetHashCode();
					return h;
				}
			}
		}
	}
}

/*
 * Declares ASN.1 data types for an ITS container module as serializable classes: a visibility
 * sub-cause code, an altitude with a confidence class, and a cause/sub-cause pair. Each class
 * overrides the same runtime base-class hooks for equality, validation, copying, value-notation
 * printing, PER encoding and XER encoding. Validate checks the declared value ranges. The PER and
 * XER methods read and write fields in declaration order, so each decoder must mirror its encoder
 * step for step. Every failure is rethrown after AppendContext adds the field name and then the
 * type name, building a path from inner to outer.
 */
namespace ITS_Application.ITS_Container {
	using System;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;
	
	
		/// <summary>
		/// Holds a single integer sub-cause code for reduced visibility. The named values in Values
		/// cover only 0 to 8, but the field is validated and encoded as any integer from 0 to 255.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1812")]
		[Serializable]
		[DataContract(Namespace="ITS-Container", Name="AdverseWeatherCondition-VisibilitySubCauseCode")]
		public class AdverseWeatherCondition_VisibilitySubCauseCode : Lanviria.Asn1.BasePdu {
	
		/// <summary>
		/// The inheriting implementation must implement the properties for all non-optional children in the ASN.1 type.
		/// </summary>
		[DataMember(IsRequired=true)]
		public int Value { get ; set ; }
		
	#pragma warning disable 1591
		/// <summary>
		/// Gives names to the known codes. Value stays a plain int, so a number with no member here
		/// is still legal as long as it is between 0 and 255.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")] // Children must be accessible as their type names regardless of the parent type's name.
		[Serializable]
		[DataContract(Namespace="ITS-Container", Name="Values")]
		public enum Values {
			[EnumMember(Value="unavailable")]  unavailable = 0,  
			[EnumMember(Value="fog")]  fog = 1,  
			[EnumMember(Value="smoke")]  smoke = 2,  
			[EnumMember(Value="heavySnowfall")]  heavySnowfall = 3,  
			[EnumMember(Value="heavyRain")]  heavyRain = 4,  
			[EnumMember(Value="heavyHail")]  heavyHail = 5,  
			[EnumMember(Value="lowSunGlare")]  lowSunGlare = 6,  
			[EnumMember(Value="sandstorms")]  sandstorms = 7,  
			[EnumMember(Value="swarmsOfInsects")]  swarmsOfInsects = 8, 
		} 
	#pragma warning restore 1591
		/// <summary>
		/// Two objects are equal only if their runtime types are identical and Value matches. A
		/// subclass instance is therefore never equal to a base instance, even when both hold the
		/// same number.
		/// </summary>
		public override bool Equals(object right) {
			if (right == null)
				return false;

			if (Object.ReferenceEquals(this, right))
				return true;

			if (this.GetType() != right.GetType())
				return false;
			AdverseWeatherCondition_VisibilitySubCauseCode casted = right as AdverseWeatherCondition_VisibilitySubCauseCode;
			if (this.Value != casted.Value) return false;
			return true;
		}
		
		/// <summary>
		/// XORs the type's hash with Value's hash. Objects that are equal under Equals share a type
		/// and a Value, so they get the same hash code.
		/// </summary>
		public override int GetHashCode() {
			return this.GetType().GetHashCode()
				^ this.Value.GetHashCode()
				;
		}
		
		public override string GetAsn1TypeName() {
			return "AdverseWeatherCondition-VisibilitySubCauseCode";
		}
		
		/// <summary>
		/// Enforces the inclusive range 0 to 255. For example, -1 fails the first check and 256
		/// fails the second. Both failures throw the same value-range constraint exception.
		/// </summary>
		public override void Validate() {
			try {
				if ((int)Value < 0) {
					throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
				}
				if ((int)Value > 255) {
					throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
				}
			} catch (Exception e) {
				// Adds the field and type names to the exception. The bare throw then rethrows
				// that same exception object, so its original stack trace is kept.
				Lanviria.Asn1.Asn1Exception.AppendContext(e, "Value", "AdverseWeatherCondition_VisibilitySubCauseCode", null, "AdverseWeatherCondition-VisibilitySubCauseCode", false);
				throw;
			}
		}
		
		/// <summary>
		/// Returns a new instance holding the same integer. There are no reference fields to share.
		/// </summary>
		public override Object Copy() {
			return new AdverseWeatherCondition_VisibilitySubCauseCode() {Value = this.Value};
		}
		
	#pragma warning disable 1591
		/// <summary>
		/// Writes the symbolic name when Value matches a member of Values and the bare number
		/// otherwise. For example, 4 prints heavyRain and 200 prints 200.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
			try {
				switch ((int)Value) {
					case (int)Values.unavailable: prt.Write("unavailable"); break;
					case (int)Values.fog: prt.Write("fog"); break;
					case (int)Values.smoke: prt.Write("smoke"); break;
					case (int)Values.heavySnowfall: prt.Write("heavySnowfall"); break;
					case (int)Values.heavyRain: prt.Write("heavyRain"); break;
					case (int)Values.heavyHail: prt.Write("heavyHail"); break;
					case (int)Values.lowSunGlare: prt.Write("lowSunGlare"); break;
					case (int)Values.sandstorms: prt.Write("sandstorms"); break;
					case (int)Values.swarmsOfInsects: prt.Write("swarmsOfInsects"); break;
					default: prt.Write((int)Value); break;
				}
			} catch (Exception) {
				prt.ResetIndent();
				throw;
			}
		}
		
		/// <summary>
		/// Encodes the value as a fixed 8-bit field. The range 0 to 255 fits exactly in one octet,
		/// so no length or offset is written.
		/// </summary>
		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
			try {
				// Rejects negative values and any value that needs more than 8 bits. For example,
				// 255 passes and 256 throws, with the offending number added to the message.
				if (8 < enc.BitCount((int)Value) || (int)Value < 0) {
					throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + ((int)Value).ToString());
				}
				// In aligned PER the octet starts on a byte boundary, so padding bits are written
				// first. DecodePer must skip the same padding before it reads.
				if (enc.IsAligned) {enc.Output.WritePadding();}
				enc.Output.Write8BitInt((int)Value);
			} catch (Exception _exc) {
				Lanviria.Asn1.Asn1Exception.AppendContext(_exc, "Value", "AdverseWeatherCondition_VisibilitySubCauseCode", null, "AdverseWeatherCondition-VisibilitySubCauseCode", false);
				throw;
			}
		}
		
		/// <summary>
		/// Mirrors EncodePer: in aligned mode it skips padding, then reads one octet into Value. An
		/// octet can only hold 0 to 255, so the result always falls in the range Validate accepts.
		/// </summary>
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
			try {
				if (dec.IsAligned) {dec.Input.SkipPadding();}
				Value = dec.Input.Read8BitInt();
			} catch (Exception _exc) {
				Lanviria.Asn1.Asn1Exception.AppendContext(_exc, "Value", "AdverseWeatherCondition_VisibilitySubCauseCode", null, "AdverseWeatherCondition-VisibilitySubCauseCode", false);
				throw;
			}
		}
		#pragma warning restore 1591
		
		/// <summary>
		/// Writes the value as an XML integer. The wrapping element is left out when
		/// encodeContentOnly is true, which lets an enclosing type supply its own tag.
		/// </summary>
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
			try {
				if(!encodeContentOnly) {
					enc.StartTag("AdverseWeatherCondition-VisibilitySubCauseCode");
				}
				enc.EncodeInteger((long)Value);
				if(!encodeContentOnly) {
					enc.EndTag("AdverseWeatherCondition-VisibilitySubCauseCode");
				}
			} catch (Exception e) {
				Lanviria.Asn1.Asn1Exception.AppendContext(e, "Value", "AdverseWeatherCondition_VisibilitySubCauseCode", null, "AdverseWeatherCondition-VisibilitySubCauseCode", false);
				throw;
			}
		}
		
		/// <summary>
		/// The caller's decodeContentOnly must match the encodeContentOnly used to encode.
		/// Otherwise the StartTag or EndTag expectations do not line up with the document.
		/// </summary>
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
			try {
				if (!decodeContentOnly) {
					dec.StartTag("AdverseWeatherCondition-VisibilitySubCauseCode");
				}
				// DecodeInt applies no 0 to 255 check here, so an out-of-range XML value is stored
				// as is. It is caught only if Validate is called afterwards.
				Value = dec.DecodeInt();
				if(!decodeContentOnly) {
					dec.EndTag("AdverseWeatherCondition-VisibilitySubCauseCode");
				}
			} catch (Lanviria.Asn1.Asn1Exception e) {
				// Only Asn1Exception is caught here to add context. Any other exception type from
				// the decoder passes through without the field and type names.
				Lanviria.Asn1.Asn1Exception.AppendContext(e, "Value", "AdverseWeatherCondition_VisibilitySubCauseCode", null, "AdverseWeatherCondition-VisibilitySubCauseCode", false);
				throw;
			}
		}
		
		#pragma warning restore 1591
	}
	
		/// <summary>
		/// Pairs a long altitude with an AltitudeConfidence enum value. Both fields are required,
		/// and every codec method writes altitudeValue before altitudeConfidence.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1812")]
		[Serializable]
		[DataContract(Namespace="ITS-Container", Name="Altitude")]
		public class Altitude : Lanviria.Asn1.BaseType {
	
		/// <summary>
		/// The inheriting implementation must implement the properties for all non-optional children in the ASN.1 type.
		/// </summary>
		[DataMember(Name="altitudeValue", IsRequired=true)]
		public long altitudeValue { get ; set ; }
	
		/// <summary>
		/// The inheriting implementation must implement the properties for all non-optional children in the ASN.1 type.
		/// </summary>
		[DataMember(Name="altitudeConfidence", IsRequired=true)]
		public AltitudeConfidence altitudeConfidence { get ; set ; }
		/// <summary>
		/// Matches only objects of the exact same runtime type whose altitudeValue and
		/// altitudeConfidence are both equal.
		/// </summary>
		public override bool Equals(object right) {
			if (right == null)
				return false;

			if (Object.ReferenceEquals(this, right))
				return true;

			if (this.GetType() != right.GetType())
				return false;
			Altitude casted = right as Altitude;
			if (this.altitudeValue != casted.altitudeValue) return false;
			if (this.altitudeConfidence != casted.altitudeConfidence) return false;
			return true;
		}
		
		/// <summary>
		/// Combines the type hash with both field hashes using XOR, which keeps it consistent with
		/// Equals.
		/// </summary>
		public override int GetHashCode() {
			return this.GetType().GetHashCode()
				^ this.altitudeValue.GetHashCode()
				^ this.altitudeConfidence.GetHashCode()
				;
		}
		
		public override string GetAsn1TypeName() {
			return "Altitude";
		}
		
		/// <summary>
		/// Each field is checked in its own try block, so an exception first gets the field's
		/// context and then the outer Altitude context. altitudeValue is checked first, so the
		/// first failing field stops validation.
		/// </summary>
		public override void Validate() {
			try {
				try {
					// The allowed altitude range is -100000 to 800001 inclusive. 800001 is the
					// value the printer shows as unavailable.
					if (this.altitudeValue < -100000L) {
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
					if (this.altitudeValue > 800001L) {
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
				} catch (Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "altitudeValue", "long", "altitudeValue", "AltitudeValue", false);
					throw;
				}
				try {
					// Casting to int catches any enum value outside the 16 declared positions 0 to
					// 15. Such a value can come from an explicit cast, since C# enums do not
					// restrict their underlying number.
					AltitudeConfidence _value = (AltitudeConfidence)this.altitudeConfidence;
					if ((int)_value < 0 || (int)_value > 15) {
						throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
					}
				} catch (Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "altitudeConfidence", "ITS_Container.AltitudeConfidence", "altitudeConfidence", "AltitudeConfidence", false);
					throw;
				}
			} catch (Exception e) {
				Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "Altitude", null, "Altitude", false);
				throw;
			}
		}
		
		/// <summary>
		/// Makes a field-by-field copy. Both fields are value types, so the copy shares nothing
		/// with the original.
		/// </summary>
		public override Object Copy() {
			return new Altitude() {altitudeValue = this.altitudeValue
			, altitudeConfidence = this.altitudeConfidence};
		}
		
	#pragma warning disable 1591
		/// <summary>
		/// Prints the fields as a constructed value with one field per line. For altitudeValue,
		/// only 0, 1 and 800001 get names; any other number is printed as is.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
			try {
				prt.BeginConstructedValue();
				prt.WriteLine();
				prt.Write("altitudeValue ");
				switch (altitudeValue) {
				case 0: prt.Write("referenceEllipsoidSurface"); break;
				case 1: prt.Write("oneCentimeter"); break;
				case 800001: prt.Write("unavailable"); break;
				default: prt.Write(this.altitudeValue); break;
				}
				prt.WriteLine(",");
				prt.Write("altitudeConfidence ");
				switch ((AltitudeConfidence)this.altitudeConfidence) {
					case AltitudeConfidence.alt_000_01: prt.Write("alt-000-01"); break;
					case AltitudeConfidence.alt_000_02: prt.Write("alt-000-02"); break;
					case AltitudeConfidence.alt_000_05: prt.Write("alt-000-05"); break;
					case AltitudeConfidence.alt_000_10: prt.Write("alt-000-10"); break;
					case AltitudeConfidence.alt_000_20: prt.Write("alt-000-20"); break;
					case AltitudeConfidence.alt_000_50: prt.Write("alt-000-50"); break;
					case AltitudeConfidence.alt_001_00: prt.Write("alt-001-00"); break;
					case AltitudeConfidence.alt_002_00: prt.Write("alt-002-00"); break;
					case AltitudeConfidence.alt_005_00: prt.Write("alt-005-00"); break;
					case AltitudeConfidence.alt_010_00: prt.Write("alt-010-00"); break;
					case AltitudeConfidence.alt_020_00: prt.Write("alt-020-00"); break;
					case AltitudeConfidence.alt_050_00: prt.Write("alt-050-00"); break;
					case AltitudeConfidence.alt_100_00: prt.Write("alt-100-00"); break;
					case AltitudeConfidence.alt_200_00: prt.Write("alt-200-00"); break;
					case AltitudeConfidence.outOfRange: prt.Write("outOfRange"); break;
					case AltitudeConfidence.unavailable: prt.Write("unavailable"); break;
					// A confidence value with no declared member falls back to its underlying
					// number instead of throwing, so printing never fails on out-of-range enum
					// values.
					default: prt.Write((int)this.altitudeConfidence); break;
				}
				prt.EndConstructedValue();
			} catch (Exception) {
				prt.ResetIndent();
				throw;
			}
		}
		
		/// <summary>
		/// Encodes altitudeValue as a constrained integer offset from the lower bound of -100000,
		/// then the confidence as an enumerated index taken from the shared metadata table.
		/// </summary>
		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
			try {
				try {
					// The check requires the offset to fit in 20 bits, which is up to 1048575, and
					// requires the value to be at least -100000. Values between 800002 and 948575
					// still pass this check. The tighter upper bound of 800001 is enforced only by
					// Validate.
					if (20 < enc.BitCount(this.altitudeValue - -100000L) || this.altitudeValue < -100000L) {
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.altitudeValue.ToString());
					}
					// Subtracting the lower bound makes every legal value non-negative. For
					// example, -100000 encodes as 0, 0 encodes as 100000, and 800001 encodes as
					// 900001, all within 20 bits.
					enc.EncodeConstrainedLongInteger(this.altitudeValue - -100000L, 20);
				} catch (Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "altitudeValue", "long", "altitudeValue", "AltitudeValue", false);
					throw;
				}
				try {
					// The encoder maps the enum's integer to its PER index using SortedEnum1.
					// DecodePer must use the same table so that the index maps back to the same
					// member.
					enc.EncodeEnum((int)this.altitudeConfidence, _InternalMetadata.PerCodecMetaData.SortedEnum1);
				} catch (Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "altitudeConfidence", "ITS_Container.AltitudeConfidence", "altitudeConfidence", "AltitudeConfidence", false);
					throw;
				}
			} catch (Exception _exc) {
				Lanviria.Asn1.Asn1Exception.AppendContext(_exc, "", "Altitude", null, "Altitude", false);
				throw;
			}
		}
		
		/// <summary>
		/// Reads the fields in the same order EncodePer writes them: the 20-bit altitude offset
		/// first, then the enumerated confidence.
		/// </summary>
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
			try {
				try {
					// The decoder is given the same bit width and lower bound that the encoder
					// subtracted, so a decoded offset of 100000 is restored to an altitude of 0.
					this.altitudeValue = dec.DecodeConstrainedLongInteger(20, -100000L);
				} catch (Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "altitudeValue", "long", "altitudeValue", "AltitudeValue", false);
					throw;
				}
				try {
					this.altitudeConfidence = (AltitudeConfidence)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum1);
				} catch (Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "altitudeConfidence", "ITS_Container.AltitudeConfidence", "altitudeConfidence", "AltitudeConfidence", false);
					throw;
				}
			} catch (Exception _exc) {
				Lanviria.Asn1.Asn1Exception.AppendContext(_exc, "", "Altitude", null, "Altitude", false);
				throw;
			}
		}
		#pragma warning restore 1591
		
		/// <summary>
		/// Writes altitudeValue as an integer element, then altitudeConfidence as an enumerated
		/// name inside its own element. The outer Altitude tag is skipped when encodeContentOnly is
		/// true.
		/// </summary>
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
			try {
				if(!encodeContentOnly) {
					enc.StartTag("Altitude");
				}
				try {
					enc.StartTag("altitudeValue");
					enc.EncodeInteger(this.altitudeValue);
					enc.EndTag("altitudeValue");
				} catch (Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "altitudeValue", "long", "altitudeValue", "AltitudeValue", false);
					throw;
				}
				try {
					enc.StartTag("altitudeConfidence");
					// Each enum member maps to its hyphenated ASN.1 name, for example alt_000_01
					// becomes alt-000-01. The second argument false is passed the same way for
					// every member.
					switch ((AltitudeConfidence)this.altitudeConfidence) {
					case AltitudeConfidence.alt_000_01: enc.EncodeEnumerated("alt-000-01", false); break;
					case AltitudeConfidence.alt_000_02: enc.EncodeEnumerated("alt-000-02", false); break;
					case AltitudeConfidence.alt_000_05: enc.EncodeEnumerated("alt-000-05", false); break;
					case AltitudeConfidence.alt_000_10: enc.EncodeEnumerated("alt-000-10", false); break;
					case AltitudeConfidence.alt_000_20: enc.EncodeEnumerated("alt-000-20", false); break;
					case AltitudeConfidence.alt_000_50: enc.EncodeEnumerated("alt-000-50", false); break;
					case AltitudeConfidence.alt_001_00: enc.EncodeEnumerated("alt-001-00", false); break;
					case AltitudeConfidence.alt_002_00: enc.EncodeEnumerated("alt-002-00", false); break;
					case AltitudeConfidence.alt_005_00: enc.EncodeEnumerated("alt-005-00", false); break;
					case AltitudeConfidence.alt_010_00: enc.EncodeEnumerated("alt-010-00", false); break;
					case AltitudeConfidence.alt_020_00: enc.EncodeEnumerated("alt-020-00", false); break;
					case AltitudeConfidence.alt_050_00: enc.EncodeEnumerated("alt-050-00", false); break;
					case AltitudeConfidence.alt_100_00: enc.EncodeEnumerated("alt-100-00", false); break;
					case AltitudeConfidence.alt_200_00: enc.EncodeEnumerated("alt-200-00", false); break;
					case AltitudeConfidence.outOfRange: enc.EncodeEnumerated("outOfRange", false); break;
					case AltitudeConfidence.unavailable: enc.EncodeEnumerated("unavailable", false); break;
					// Unlike the printer, the XER encoder refuses undeclared enum values and
					// throws instead of writing a number.
					default: throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
					}
					enc.EndTag("altitudeConfidence");
				} catch (Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "altitudeConfidence", "ITS_Container.AltitudeConfidence", "altitudeConfidence", "AltitudeConfidence", false);
					throw;
				}
				if(!encodeContentOnly) {
					enc.EndTag("Altitude");
				}
			} catch (Exception e) {
				Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "Altitude", null, "Altitude", false);
				throw;
			}
		}
		
		/// <summary>
		/// Expects exactly the altitudeValue and altitudeConfidence elements in that order.
		/// Elements in a different order fail at the StartTag calls.
		/// </summary>
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
			try {
				if (!decodeContentOnly) {
					dec.StartTag("Altitude");
				}
				dec.StartTag("altitudeValue");
				try {
					this.altitudeValue = dec.DecodeLong();
				} catch (Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "altitudeValue", "long", "altitudeValue", "AltitudeValue", false);
					throw;
				}
				dec.EndTag("altitudeValue");
				dec.StartTag("altitudeConfidence");
				try {
					// The confidence is carried as the name of an empty element. That name is
					// matched back to the enum member using the same strings that EncodeXer
					// writes.
					string _name = dec.EmptyTag();
					switch (_name) {
						case "alt-000-01": this.altitudeConfidence = AltitudeConfidence.alt_000_01; break;
						case "alt-000-02": this.altitudeConfidence = AltitudeConfidence.alt_000_02; break;
						case "alt-000-05": this.altitudeConfidence = AltitudeConfidence.alt_000_05; break;
						case "alt-000-10": this.altitudeConfidence = AltitudeConfidence.alt_000_10; break;
						case "alt-000-20": this.altitudeConfidence = AltitudeConfidence.alt_000_20; break;
						case "alt-000-50": this.altitudeConfidence = AltitudeConfidence.alt_000_50; break;
						case "alt-001-00": this.altitudeConfidence = AltitudeConfidence.alt_001_00; break;
						case "alt-002-00": this.altitudeConfidence = AltitudeConfidence.alt_002_00; break;
						case "alt-005-00": this.altitudeConfidence = AltitudeConfidence.alt_005_00; break;
						case "alt-010-00": this.altitudeConfidence = AltitudeConfidence.alt_010_00; break;
						case "alt-020-00": this.altitudeConfidence = AltitudeConfidence.alt_020_00; break;
						case "alt-050-00": this.altitudeConfidence = AltitudeConfidence.alt_050_00; break;
						case "alt-100-00": this.altitudeConfidence = AltitudeConfidence.alt_100_00; break;
						case "alt-200-00": this.altitudeConfidence = AltitudeConfidence.alt_200_00; break;
						case "outOfRange": this.altitudeConfidence = AltitudeConfidence.outOfRange; break;
						case "unavailable": this.altitudeConfidence = AltitudeConfidence.unavailable; break;
						// An element name that is not one of the 16 known names throws, and the
						// offending name is included in the message.
						default: throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + _name + "'");
					}
				} catch (Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "altitudeConfidence", "ITS_Container.AltitudeConfidence", "altitudeConfidence", "AltitudeConfidence", false);
					throw;
				}
				dec.EndTag("altitudeConfidence");
				// Any element left after the two known fields is rejected as an unknown field. The
				// name of the next tag is read and put in the error message.
				if(dec.HasMoreItems()) {
					throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				}
				if(!decodeContentOnly) {
					dec.EndTag("Altitude");
				}
			} catch (Lanviria.Asn1.Asn1Exception e) {
				Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "Altitude", null, "Altitude", false);
				throw;
			}
		}
		
		#pragma warning restore 1591
	}
	
		/// <summary>
		/// Holds a cause code and a sub-cause code as two plain ints, each limited to 0 to 255. The
		/// XML data contract name is CauseCode, which differs from the class name.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1812")]
		[Serializable]
		[DataContract(Namespace="ITS-Container", Name="CauseCode")]
		public class CauseCodeContainer : Lanviria.Asn1.BaseType {
	
		/// <summary>
		/// The inheriting implementation must implement the properties for all non-optional children in the ASN.1 type.
		/// </summary>
		[DataMember(Name="causeCode", IsRequired=true)]
		public int causeCode { get ; set ; }
	
		/// <summary>
		/// The inheriting implementation must implement the properties for all non-optional children in the ASN.1 type.
		/// </summary>
		[DataMember(Name="subCauseCode", IsRequired=true)]
		public int subCauseCode { get ; set ; }
		/// <summary>
		/// Equal only for identical runtime types with matching causeCode and subCauseCode.
		/// </summary>
		public override bool Equals(object right) {
			if (right == null)
				return false;

			if (Object.ReferenceEquals(this, right))
				return true;

			if (this.GetType() != right.GetType())
				return false;
			CauseCodeContainer casted = right as CauseCodeContainer;
			if (this.causeCode != casted.causeCode) return false;
			if (this.subCauseCode != casted.subCauseCode) return false;
			return true;
		}
		
		public override int GetHashCode() {
			return this.GetType().GetHashCode()
				^ this.causeCode.GetHashCode()
				^ this.subCauseCode.GetHashCode()
				;
		}
		
		public override string GetAsn1TypeName() {
			return "CauseCode";
		}
		
		/// <summary>
		/// Checks causeCode before subCauseCode, each against 0 to 255. Each failure gets the field
		/// context and then the CauseCodeContainer context added.
		/// </summary>
		public override void Validate() {
			try {
				try {
					if (this.causeCode < 0) {
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
					if (this.causeCode > 255) {
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
				} catch (Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "causeCode", "int", "causeCode", "CauseCodeType", false);
					throw;
				}
				try {
					if (this.subCauseCode < 0) {
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
					if (this.subCauseCode > 255) {
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
				} catch (Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "subCauseCode", "int", "subCauseCode", "SubCauseCodeType", false);
					throw;
				}
			} catch (Exception e) {
				Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "CauseCodeContainer", null, "CauseCode", false);
				throw;
			}
		}
		
		/// <summary>
		/// Copies both integers into a new instance.
		/// </summary>
		public override Object Copy() {
			return new CauseCodeContainer() {causeCode = this.causeCode
			, subCauseCode = this.subCauseCode};
		}
		
	#pragma warning disable 1591
		/// <summary>
		/// Only causeCode has symbolic names. subCauseCode is always printed as a number, because
		/// its meaning depends on the cause.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
			try {
				prt.BeginConstructedValue();
				prt.WriteLine();
				prt.Write("causeCode ");
				// Only the listed codes have names. For example, 2 prints accident, while an
				// unlisted code such as 4 prints as 4.
				switch (causeCode) {
				case 0: prt.Write("reserved"); break;
				case 1: prt.Write("trafficCondition"); break;
				case 2: prt.Write("accident"); break;
				case 3: prt.Write("roadworks"); break;
				case 6: prt.Write("adverseWeatherCondition-Adhesion"); break;
				case 9: prt.Write("hazardousLocation-SurfaceCondition"); break;
				case 10: prt.Write("hazardousLocation-ObstacleOnTheRoad"); break;
				case 11: prt.Write("hazardousLocation-AnimalOnTheRoad"); break;
				case 12: prt.Write("humanPresenceOnTheRoad"); break;
				case 14: prt.Write("wrongWayDriving"); break;
				case 15: prt.Write("rescueAndRecoveryWorkInProgress"); break;
				case 17: prt.Write("adverseWeatherCondition-ExtremeWeatherCondition"); break;
				case 18: prt.Write("adverseWeatherCondition-Visibility"); break;
				case 19: prt.Write("adverseWeatherCondition-Precipitation"); break;
				case 26: prt.Write("slowVehicle"); break;
				case 27: prt.Write("dangerousEndOfQueue"); break;
				case 91: prt.Write("vehicleBreakdown"); break;
				case 92: prt.Write("postCrash"); break;
				case 93: prt.Write("humanProblem"); break;
				case 94: prt.Write("stationaryVehicle"); break;
				case 95: prt.Write("emergencyVehicleApproaching"); break;
				case 96: prt.Write("hazardousLocation-DangerousCurve"); break;
				case 97: prt.Write("collisionRisk"); break;
				case 98: prt.Write("signalViolation"); break;
				case 99: prt.Write("dangerousSituation"); break;
				default: prt.Write(this.causeCode); break;
				}
				prt.WriteLine(",");
				prt.Write("subCauseCode ");
				prt.Write(this.subCauseCode);
				prt.EndConstructedValue();
			} catch (Exception) {
				prt.ResetIndent();
				throw;
			}
		}
		
		/// <summary>
		/// Writes each field as its own 8-bit octet, causeCode first. Each field gets its own range
		/// check and, in aligned mode, its own padding step.
		/// </summary>
		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
			try {
				try {
					if (8 < enc.BitCount(this.causeCode) || this.causeCode < 0) {
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.causeCode.ToString());
					}
					// Once causeCode's octet is written, the stream is already on a byte boundary,
					// so the padding before subCauseCode adds no bits in practice. It is still
					// kept so the write order matches DecodePer exactly.
					if (enc.IsAligned) {enc.Output.WritePadding();}
					enc.Output.Write8BitInt(this.causeCode);
				} catch (Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "causeCode", "int", "causeCode", "CauseCodeType", false);
					throw;
				}
				try {
					if (8 < enc.BitCount(this.subCauseCode) || this.subCauseCode < 0) {
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.subCauseCode.ToString());
					}
					if (enc.IsAligned) {enc.Output.WritePadding();}
					enc.Output.Write8BitInt(this.subCauseCode);
				} catch (Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "subCauseCode", "int", "subCauseCode", "SubCauseCodeType", false);
					throw;
				}
			} catch (Exception _exc) {
				Lanviria.Asn1.Asn1Exception.AppendContext(_exc, "", "CauseCodeContainer", null, "CauseCode", false);
				throw;
			}
		}
		
		/// <summary>
		/// Reads two octets in the order they were encoded, skipping padding before each one in
		/// aligned mode. Both results are therefore always in the range 0 to 255.
		/// </summary>
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
			try {
				try {
					if (dec.IsAligned) {dec.Input.SkipPadding();}
					this.causeCode = dec.Input.Read8BitInt();
				} catch (Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "causeCode", "int", "causeCode", "CauseCodeType", false);
					throw;
				}
				try {
					if (dec.IsAligned) {dec.Input.SkipPadding();}
					this.subCauseCode = dec.Input.Read8BitInt();
				} catch (Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "subCauseCode", "int", "subCauseCode", "SubCauseCodeType", false);
					throw;
				}
			} catch (Exception _exc) {
				Lanviria.Asn1.Asn1Exception.AppendContext(_exc, "", "CauseCodeContainer", null, "CauseCode", false);
				throw;
			}
		}
		#pragma warning restore 1591
		
		/// <summary>
		/// Writes causeCode and then subCauseCode as integer elements, optionally inside an outer
		/// CauseCode element.
		/// </summary>
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
			try {
				if(!encodeContentOnly) {
					enc.StartTag("CauseCode");
				}
				try {
					enc.StartTag("causeCode");
					enc.EncodeInteger((long)this.causeCode);
					enc.EndTag("causeCode");
				} catch (Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "causeCode", "int", "causeCode", "CauseCodeType", false);
					throw;
				}
				try {
					enc.StartTag("subCauseCode");
					enc.EncodeInteger((long)this.subCauseCode);
					enc.EndTag("subCauseCode");
				} catch (Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "subCauseCode", "int", "subCauseCode", "SubCauseCodeType", false);
					throw;
				}
				if(!encodeContentOnly) {
					enc.EndTag("CauseCode");
				}
			} catch (Exception e) {
				Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "CauseCodeContainer", null, "CauseCode", false);
				throw;
			}
		}
		
		/// <summary>
		/// Decodes the two integer elements in fixed order with no range check. Values outside 0 to
		/// 255 are accepted here and are caught only by Validate.
		/// </summary>
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
			try {
				if (!decodeContentOnly) {
					dec.StartTag("CauseCode");
				}
				dec.StartTag("causeCode");
				try {
					this.causeCode = dec.DecodeInt();
				} catch (Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "causeCode", "int", "causeCode", "CauseCodeType", false);
					throw;
				}
				dec.EndTag("causeCode");
				dec.StartTag("subCauseCode");
				try {
					this.subCauseCode = dec.DecodeInt();
				} catch (Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "subCauseCode", "int", "subCauseCode", "SubCauseCodeType", false);
					throw;
				}
				dec.EndTag("subCauseCode");
				// Rejects any extra element after subCauseCode and reports its tag name in the
				// error.
				if(dec.HasMoreItems()) {
					throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				}
				if(!decodeContentOnly) {
					dec.EndTag("CauseCode");
				}
			} catch (Lanviria.Asn1.Asn1Exception e) {
				Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "CauseCodeContainer", null, "CauseCode", false);
				throw;
			}
		}
		
		#pragma warning restore 1591
	}
	
	
}

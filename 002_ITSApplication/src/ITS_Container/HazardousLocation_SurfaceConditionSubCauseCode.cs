/*
 * Holds one integer sub-cause code for a surface-condition hazard, limited to 0..255, and converts
 * it to and from PER bits, XER elements and ASN.1 value notation. Validate enforces the bounds.
 * EncodePer repeats the range check before writing. DecodePer and DecodeXer store what they read
 * without a range check of their own, so a decoded value is only bound-checked if Validate runs
 * afterwards. Values names the ten codes 0 to 9; other numbers in range stay legal and print as
 * plain numbers. Each conversion adds field and type context to a failure through
 * Asn1Exception.AppendContext and rethrows the same exception.
 */
using Lanviria.Asn1;
using System;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using Lanviria.Asn1.Internal;

namespace ITS_Application.ITS_Container {
    [Serializable]
    [DataContract(Namespace="ITS-Container", Name="HazardousLocation-SurfaceConditionSubCauseCode")]
    public class HazardousLocation_SurfaceConditionSubCauseCode : BasePdu {
        // Value type
        [DataMember(IsRequired=true)]
        public int Value { get; set; }

        #region Object identifier methods

        /// <summary>
        /// Equality requires the exact same runtime type, so a subclass instance never equals a
        /// base instance with the same Value. After that check the as-cast cannot yield null, and
        /// only Value is compared.
        /// </summary>
        public override bool Equals(object right) {
            if (right == null) {
                return false;
            }
            if (ReferenceEquals(this, right)) {
                return true;
            }
            if (this.GetType() != right.GetType()) {
                return false;
            }
            HazardousLocation_SurfaceConditionSubCauseCode that = right as HazardousLocation_SurfaceConditionSubCauseCode;

            if (Value != that.Value) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// XORs the type's hash with Value's hash, so two instances that Equals accepts always
        /// share a hash code.
        /// </summary>
        public override int GetHashCode() {
            return GetType().GetHashCode()
                 ^ Value.GetHashCode();
        }

        #endregion


        #region BasePdu methods
        
        public override string GetAsn1TypeName() {
            return "HazardousLocation-SurfaceConditionSubCauseCode";
        }
        
        /// <summary>
        /// Throws Asn1ConstraintException for anything outside 0..255: -1 and 256 fail, while 0 and
        /// 255 both pass. Context naming Value and this type is added before the rethrow.
        /// </summary>
        public override void Validate() {
            try {
                #region Value property validation
                if (Value < 0) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                if (Value > 255) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                #endregion
            }
            catch (Exception e) {
                // AppendContext adds the field and type names to the caught exception, and throw;
                // rethrows that same object with its original stack trace.
                Asn1Exception.AppendContext(e, "Value", "HazardousLocation_SurfaceConditionSubCauseCode", null, "HazardousLocation-SurfaceConditionSubCauseCode", false);
                throw;
            }
        }

        /// <summary>
        /// Value is an int, so the duplicate shares no state with the original and either can
        /// change independently.
        /// </summary>
        public override object Copy() {
            // Allocate memory for the duplicate
            HazardousLocation_SurfaceConditionSubCauseCode duplicate = new HazardousLocation_SurfaceConditionSubCauseCode();

            duplicate.Value = Value;

            return duplicate;
        }
        
        /// <summary>
        /// Writes the member name when Value matches one of the ten Values codes, so 7 prints
        /// burstPipe.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)  {
            try {
                switch(Value) {
                    case (int)Values.unavailable:

                        prt.Write("unavailable");
                        break;
                    case (int)Values.rockfalls:

                        prt.Write("rockfalls");
                        break;
                    case (int)Values.earthquakeDamage:

                        prt.Write("earthquakeDamage");
                        break;
                    case (int)Values.sewerCollapse:

                        prt.Write("sewerCollapse");
                        break;
                    case (int)Values.subsidence:

                        prt.Write("subsidence");
                        break;
                    case (int)Values.snowDrifts:

                        prt.Write("snowDrifts");
                        break;
                    case (int)Values.stormDamage:

                        prt.Write("stormDamage");
                        break;
                    case (int)Values.burstPipe:

                        prt.Write("burstPipe");
                        break;
                    case (int)Values.volcanoEruption:

                        prt.Write("volcanoEruption");
                        break;
                    case (int)Values.fallingIce:

                        prt.Write("fallingIce");
                        break;
                    // Codes 10 to 255 pass Validate but have no name, so 42 prints as 42.
                    default:
                        prt.Write(Value);
                        break;
                }
            }
            catch (Exception) {
                // Resets the helper's indentation before rethrowing, so a failed print does not
                // leave it at this value's level.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes Value as a single 8-bit field, so 255 is the largest code that can appear in the
        /// PER stream.
        /// </summary>
        protected override void EncodePer(PerEncoder enc) {
            try {
                // Validate is not called here, so the range is checked again. A negative value, or
                // one whose BitCount exceeds the 8-bit width, throws with the value appended to
                // the message.
                if (enc.BitCount(Value) > 8 || Value < 0) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + Value.ToString());
                }
                // In aligned PER the field starts on a byte boundary, so padding comes first. The
                // decoder skips the same padding, and both sides must agree on IsAligned.
                if (enc.IsAligned) {
                    enc.Output.WritePadding();
                }
                enc.Output.Write8BitInt(Value);
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "Value", "HazardousLocation_SurfaceConditionSubCauseCode", null, "HazardousLocation-SurfaceConditionSubCauseCode", false);
                throw;
            }
        }

        protected override void DecodePer(PerDecoder dec) {
            try {
                // Mirrors the encoder: padding is skipped only when aligned, otherwise the read
                // would start at the wrong bit and take the wrong eight bits.
                if (dec.IsAligned) {
                    dec.Input.SkipPadding();
                }
                // The decoded number replaces Value with no range check here.
                Value = dec.Input.Read8BitInt();
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "Value", "HazardousLocation_SurfaceConditionSubCauseCode", null, "HazardousLocation-SurfaceConditionSubCauseCode", false);
                throw;
            }
        }

        /// <summary>
        /// When encodeContentOnly is true, only the integer is written and the caller supplies the
        /// surrounding element. Otherwise the integer is wrapped in a
        /// HazardousLocation-SurfaceConditionSubCauseCode element.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
            try {
                if (!encodeContentOnly) {
                    enc.StartTag("HazardousLocation-SurfaceConditionSubCauseCode");
                }
                enc.EncodeInteger(Value);
                if (!encodeContentOnly) {
                    enc.EndTag("HazardousLocation-SurfaceConditionSubCauseCode");
                }
                
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "Value", "HazardousLocation_SurfaceConditionSubCauseCode", null, "HazardousLocation-SurfaceConditionSubCauseCode", false);
                throw;
            }
        }

        /// <summary>
        /// Must use the same content-only setting the encoder used, or the enclosing tag is
        /// expected where none exists or is left unread.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
            try {
                if (!decodeContentOnly) {
                    dec.StartTag("HazardousLocation-SurfaceConditionSubCauseCode");
                }
                Value = dec.DecodeInt();
                if (!decodeContentOnly) {
                    dec.EndTag("HazardousLocation-SurfaceConditionSubCauseCode");
                }
            }
            catch (Asn1Exception e) {
                // Only Asn1Exception gets context appended in this method; other exception types
                // pass through unchanged.
                Asn1Exception.AppendContext(e, "Value", "HazardousLocation_SurfaceConditionSubCauseCode", null, "HazardousLocation-SurfaceConditionSubCauseCode", false);
                throw;
            }
        }

        #endregion
        

        #region Supporting enums and types
        
        #region ENUMERATION: Values
        // ENUMERATED
        [Serializable]
        [DataContract(Namespace="ITS-Container", Name="Values")]
        public enum Values : int {
            /// <summary>
            /// Each EnumMember string equals its member name and matches the text
            /// PrintAsn1ValueNotation writes for the same code.
            /// </summary>
            [EnumMember(Value="unavailable")]
            unavailable = 0,
            [EnumMember(Value="rockfalls")]
            rockfalls = 1,
            [EnumMember(Value="earthquakeDamage")]
            earthquakeDamage = 2,
            [EnumMember(Value="sewerCollapse")]
            sewerCollapse = 3,
            [EnumMember(Value="subsidence")]
            subsidence = 4,
            [EnumMember(Value="snowDrifts")]
            snowDrifts = 5,
            [EnumMember(Value="stormDamage")]
            stormDamage = 6,
            [EnumMember(Value="burstPipe")]
            burstPipe = 7,
            [EnumMember(Value="volcanoEruption")]
            volcanoEruption = 8,
            [EnumMember(Value="fallingIce")]
            fallingIce = 9,
        }
        #endregion
        #endregion
    }
}

/*
 * Holds one integer sub-cause code for human presence on the road, limited to 0..255, and converts
 * it to and from PER bits, XER elements and ASN.1 value notation. Values names four codes, 0 to 3;
 * other numbers in range stay legal and print as numbers. EncodePer rechecks the range before
 * writing. Both decoders store what they read with no range check of their own, leaving that to
 * Validate. Each method adds field and type context to a failure through
 * Asn1Exception.AppendContext and rethrows it.
 */
using Lanviria.Asn1;
using System;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using Lanviria.Asn1.Internal;

namespace ITS_Application.ITS_Container {
    [Serializable]
    [DataContract(Namespace="ITS-Container", Name="HumanPresenceOnTheRoadSubCauseCode")]
    public class HumanPresenceOnTheRoadSubCauseCode : BasePdu {
        // Value type
        [DataMember(IsRequired=true)]
        public int Value { get; set; }

        #region Object identifier methods

        /// <summary>
        /// Only an object of exactly this runtime type can be equal. After the type check the
        /// as-cast cannot be null, and the result depends on Value alone.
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
            HumanPresenceOnTheRoadSubCauseCode that = right as HumanPresenceOnTheRoadSubCauseCode;

            if (Value != that.Value) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// XOR of the type hash and Value's hash, consistent with Equals.
        /// </summary>
        public override int GetHashCode() {
            return GetType().GetHashCode()
                 ^ Value.GetHashCode();
        }

        #endregion


        #region BasePdu methods
        
        public override string GetAsn1TypeName() {
            return "HumanPresenceOnTheRoadSubCauseCode";
        }
        
        /// <summary>
        /// Rejects values below 0 or above 255, so 256 throws Asn1ConstraintException with Value
        /// and type context added, while 255 passes.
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
                Asn1Exception.AppendContext(e, "Value", "HumanPresenceOnTheRoadSubCauseCode", null, "HumanPresenceOnTheRoadSubCauseCode", false);
                throw;
            }
        }

        /// <summary>
        /// The copy holds its own int, so later changes to either instance do not affect the other.
        /// </summary>
        public override object Copy() {
            // Allocate memory for the duplicate
            HumanPresenceOnTheRoadSubCauseCode duplicate = new HumanPresenceOnTheRoadSubCauseCode();

            duplicate.Value = Value;

            return duplicate;
        }
        
        /// <summary>
        /// Named codes print as names, so 2 prints cyclistOnRoadway. Unnamed codes such as 200 fall
        /// to the default and print as numbers.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)  {
            try {
                switch(Value) {
                    case (int)Values.unavailable:

                        prt.Write("unavailable");
                        break;
                    case (int)Values.childrenOnRoadway:

                        prt.Write("childrenOnRoadway");
                        break;
                    case (int)Values.cyclistOnRoadway:

                        prt.Write("cyclistOnRoadway");
                        break;
                    case (int)Values.motorcyclistOnRoadway:

                        prt.Write("motorcyclistOnRoadway");
                        break;
                    default:
                        prt.Write(Value);
                        break;
                }
            }
            catch (Exception) {
                // Resets indentation before the exception propagates, so the helper is not left
                // indented.
                prt.ResetIndent();
                throw;
            }
        }

        protected override void EncodePer(PerEncoder enc) {
            try {
                // Validate is not called here, so negative values or ones whose BitCount exceeds
                // the 8-bit field width throw, with the value appended to the message.
                if (enc.BitCount(Value) > 8 || Value < 0) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + Value.ToString());
                }
                // Aligned PER needs the 8-bit field to start on a byte boundary. DecodePer skips
                // the same padding, so both ends must agree on IsAligned.
                if (enc.IsAligned) {
                    enc.Output.WritePadding();
                }
                enc.Output.Write8BitInt(Value);
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "Value", "HumanPresenceOnTheRoadSubCauseCode", null, "HumanPresenceOnTheRoadSubCauseCode", false);
                throw;
            }
        }

        protected override void DecodePer(PerDecoder dec) {
            try {
                // Matches the encoder's padding; without this skip an aligned stream would be read
                // from the wrong bit position.
                if (dec.IsAligned) {
                    dec.Input.SkipPadding();
                }
                // Stored as read, with no range check in this method.
                Value = dec.Input.Read8BitInt();
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "Value", "HumanPresenceOnTheRoadSubCauseCode", null, "HumanPresenceOnTheRoadSubCauseCode", false);
                throw;
            }
        }

        /// <summary>
        /// When encodeContentOnly is true, only the integer is written, inside whatever element the
        /// caller opened. Otherwise it is wrapped in its own HumanPresenceOnTheRoadSubCauseCode
        /// element.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
            try {
                if (!encodeContentOnly) {
                    enc.StartTag("HumanPresenceOnTheRoadSubCauseCode");
                }
                enc.EncodeInteger(Value);
                if (!encodeContentOnly) {
                    enc.EndTag("HumanPresenceOnTheRoadSubCauseCode");
                }
                
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "Value", "HumanPresenceOnTheRoadSubCauseCode", null, "HumanPresenceOnTheRoadSubCauseCode", false);
                throw;
            }
        }

        /// <summary>
        /// decodeContentOnly must match how the value was encoded, or the wrapper tag is either
        /// expected where none exists or left unread.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
            try {
                if (!decodeContentOnly) {
                    dec.StartTag("HumanPresenceOnTheRoadSubCauseCode");
                }
                Value = dec.DecodeInt();
                if (!decodeContentOnly) {
                    dec.EndTag("HumanPresenceOnTheRoadSubCauseCode");
                }
            }
            catch (Asn1Exception e) {
                // Only Asn1Exception gets context appended here; other exception types pass
                // through unchanged.
                Asn1Exception.AppendContext(e, "Value", "HumanPresenceOnTheRoadSubCauseCode", null, "HumanPresenceOnTheRoadSubCauseCode", false);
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
            /// EnumMember strings match the member names and the text printed for each code.
            /// </summary>
            [EnumMember(Value="unavailable")]
            unavailable = 0,
            [EnumMember(Value="childrenOnRoadway")]
            childrenOnRoadway = 1,
            [EnumMember(Value="cyclistOnRoadway")]
            cyclistOnRoadway = 2,
            [EnumMember(Value="motorcyclistOnRoadway")]
            motorcyclistOnRoadway = 3,
        }
        #endregion
        #endregion
    }
}

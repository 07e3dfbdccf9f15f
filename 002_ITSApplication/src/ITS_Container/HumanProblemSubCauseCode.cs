/*
 * Holds one integer sub-cause code for a human problem, limited to 0..255, and converts it to and
 * from PER bits, XER elements and ASN.1 value notation. Values names three codes, 0 to 2; every
 * other number up to 255 is still legal and prints as a number. Validate and EncodePer both
 * enforce the range. DecodePer and DecodeXer store what they read without checking it. Each
 * method's failures get field and type context before the same exception is rethrown.
 */
using Lanviria.Asn1;
using System;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using Lanviria.Asn1.Internal;

namespace ITS_Application.ITS_Container {
    [Serializable]
    [DataContract(Namespace="ITS-Container", Name="HumanProblemSubCauseCode")]
    public class HumanProblemSubCauseCode : BasePdu {
        // Value type
        [DataMember(IsRequired=true)]
        public int Value { get; set; }

        #region Object identifier methods

        /// <summary>
        /// Instances are equal only when their runtime types match exactly and their Value fields
        /// are the same. The type check guarantees the as-cast is not null.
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
            HumanProblemSubCauseCode that = right as HumanProblemSubCauseCode;

            if (Value != that.Value) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Combines the type hash and Value's hash by XOR, so equal instances hash alike.
        /// </summary>
        public override int GetHashCode() {
            return GetType().GetHashCode()
                 ^ Value.GetHashCode();
        }

        #endregion


        #region BasePdu methods
        
        public override string GetAsn1TypeName() {
            return "HumanProblemSubCauseCode";
        }
        
        /// <summary>
        /// For example, -1 and 300 throw Asn1ConstraintException, while 0 through 255 pass.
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
                Asn1Exception.AppendContext(e, "Value", "HumanProblemSubCauseCode", null, "HumanProblemSubCauseCode", false);
                throw;
            }
        }

        /// <summary>
        /// A plain int copy leaves the duplicate independent of this instance.
        /// </summary>
        public override object Copy() {
            // Allocate memory for the duplicate
            HumanProblemSubCauseCode duplicate = new HumanProblemSubCauseCode();

            duplicate.Value = Value;

            return duplicate;
        }
        
        /// <summary>
        /// 1 prints glycemiaProblem and 2 prints heartProblem; an unnamed code such as 9 prints as
        /// 9.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)  {
            try {
                switch(Value) {
                    case (int)Values.unavailable:

                        prt.Write("unavailable");
                        break;
                    case (int)Values.glycemiaProblem:

                        prt.Write("glycemiaProblem");
                        break;
                    case (int)Values.heartProblem:

                        prt.Write("heartProblem");
                        break;
                    default:
                        prt.Write(Value);
                        break;
                }
            }
            catch (Exception) {
                // Indentation is reset before rethrowing, so a failure mid-print does not leave
                // the helper indented.
                prt.ResetIndent();
                throw;
            }
        }

        protected override void EncodePer(PerEncoder enc) {
            try {
                // Rechecks the range because this method does not call Validate. Negative values,
                // or values whose BitCount exceeds 8, throw with the value in the message.
                if (enc.BitCount(Value) > 8 || Value < 0) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + Value.ToString());
                }
                // Aligned PER pads to a byte boundary before the 8-bit field, and DecodePer must
                // skip exactly the same padding.
                if (enc.IsAligned) {
                    enc.Output.WritePadding();
                }
                enc.Output.Write8BitInt(Value);
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "Value", "HumanProblemSubCauseCode", null, "HumanProblemSubCauseCode", false);
                throw;
            }
        }

        protected override void DecodePer(PerDecoder dec) {
            try {
                if (dec.IsAligned) {
                    // Skipped only when aligned, mirroring EncodePer, so the eight bits are read
                    // from the position where they were written.
                    dec.Input.SkipPadding();
                }
                // The value read is assigned without a range check here.
                Value = dec.Input.Read8BitInt();
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "Value", "HumanProblemSubCauseCode", null, "HumanProblemSubCauseCode", false);
                throw;
            }
        }

        /// <summary>
        /// With encodeContentOnly set, the caller owns the enclosing element and only the integer
        /// is emitted.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
            try {
                if (!encodeContentOnly) {
                    enc.StartTag("HumanProblemSubCauseCode");
                }
                enc.EncodeInteger(Value);
                if (!encodeContentOnly) {
                    enc.EndTag("HumanProblemSubCauseCode");
                }
                
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "Value", "HumanProblemSubCauseCode", null, "HumanProblemSubCauseCode", false);
                throw;
            }
        }

        /// <summary>
        /// The content-only flag must match the encoder's, or the HumanProblemSubCauseCode tag is
        /// mismatched.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
            try {
                if (!decodeContentOnly) {
                    dec.StartTag("HumanProblemSubCauseCode");
                }
                Value = dec.DecodeInt();
                if (!decodeContentOnly) {
                    dec.EndTag("HumanProblemSubCauseCode");
                }
            }
            catch (Asn1Exception e) {
                // Context is added only to Asn1Exception; other exceptions propagate without it.
                Asn1Exception.AppendContext(e, "Value", "HumanProblemSubCauseCode", null, "HumanProblemSubCauseCode", false);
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
            /// Each EnumMember value equals its member name, the same text the printer writes for
            /// that code.
            /// </summary>
            [EnumMember(Value="unavailable")]
            unavailable = 0,
            [EnumMember(Value="glycemiaProblem")]
            glycemiaProblem = 1,
            [EnumMember(Value="heartProblem")]
            heartProblem = 2,
        }
        #endregion
        #endregion
    }
}

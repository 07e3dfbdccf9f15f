/*
 * Holds an ASN.1 integer type called DDD-DER and converts it to and from PER, XER and ASN.1 value
 * notation. The nested Values enum gives names to 0 through 15. The Value property is the only
 * state, and Equals, GetHashCode and Copy all read it. EncodePer and DecodePer must mirror each
 * other bit for bit. Most encode and decode failures get field and type context added through
 * Asn1Exception.AppendContext before they are rethrown.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.IVI
{
    [DataContract(Namespace = "IVI", Name = "DDD-DER"),
    Serializable]public class DDD_DER : BasePdu {

        /// <summary>
        /// Stored as a plain long rather than as Values, so numbers without a name, including
        /// negatives, can be held and encoded.
        /// </summary>
        [DataMember(IsRequired = true)]
        public long Value { get; set; }

        [DataContract(Namespace = "IVI", Name = "Values"),
        Serializable]
        public enum Values : long {
            [EnumMember(Value = "none")] none = 0,
            [EnumMember(Value = "nationalHighway")] nationalHighway = 1,
            [EnumMember(Value = "localHighway")] localHighway = 2,
            [EnumMember(Value = "tollExpresswayMotorway")] tollExpresswayMotorway = 3,
            [EnumMember(Value = "internationalHighway")] internationalHighway = 4,
            [EnumMember(Value = "highway")] highway = 5,
            [EnumMember(Value = "expressway")] expressway = 6,
            [EnumMember(Value = "nationalRoad")] nationalRoad = 7,
            [EnumMember(Value = "regionalProvincialRoad")] regionalProvincialRoad = 8,
            [EnumMember(Value = "localRoad")] localRoad = 9,
            [EnumMember(Value = "motorwayJunction")] motorwayJunction = 10,
            [EnumMember(Value = "diversion")] diversion = 11,
            /// <summary>
            /// The rfu1 to rfu4 names fill the last four codes, 12 to 15.
            /// </summary>
            [EnumMember(Value = "rfu1")] rfu1 = 12,
            [EnumMember(Value = "rfu2")] rfu2 = 13,
            [EnumMember(Value = "rfu3")] rfu3 = 14,
            [EnumMember(Value = "rfu4")] rfu4 = 15,
        }

        public override bool Equals(object right) {
            if (right == null) {
                return false;
            }
            if (Object.ReferenceEquals(this, right)) {
                return true;
            }
            // The runtime types must match exactly, so a subclass instance with the same Value is
            // not equal to a DDD_DER.
            if (GetType() != right.GetType()) {
                return false;
            }
            DDD_DER rightObj = (DDD_DER) right;
            if (Value != rightObj.Value) {
                return false;
            }
            return true;
        }

        public override int GetHashCode() {
            // Combines the type hash with the Value hash, so objects that are equal under Equals
            // always get the same hash code.
            return GetType().GetHashCode() ^ Value.GetHashCode();
        }

        public override string GetAsn1TypeName() {
            // This string is also written literally as the XER element name in EncodeXer and
            // DecodeXer.
            return "DDD-DER";
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806", Justification="Generated code.")]
        public override void Validate() {
            try {
                try {
                    // The range 0 to 15 matches the sixteen members of Values and the 4-bit PER
                    // field.
                    if (0 > Value || Value > 15) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception) {
                }
            }
            catch (Exception __ex) {
                Asn1Exception.AppendContext(__ex, "Value", "DDD_DER", null, "DDD-DER", false);
                throw;
            }
        }

        public override object Copy() {
            // Value is a long, so the copy shares no state with the original.
            return new DDD_DER {
                Value = Value
            };
        }

        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) {
            try {
                // Casting never fails, even for numbers outside the enum; those numbers reach the
                // default branch.
                switch ((Values) Value) {
                    case Values.none:
                    {
                        prt.Write("none");
                        break;
                    }

                    case Values.nationalHighway:
                    {
                        prt.Write("nationalHighway");
                        break;
                    }

                    case Values.localHighway:
                    {
                        prt.Write("localHighway");
                        break;
                    }

                    case Values.tollExpresswayMotorway:
                    {
                        prt.Write("tollExpresswayMotorway");
                        break;
                    }

                    case Values.internationalHighway:
                    {
                        prt.Write("internationalHighway");
                        break;
                    }

                    case Values.highway:
                    {
                        prt.Write("highway");
                        break;
                    }

                    case Values.expressway:
                    {
                        prt.Write("expressway");
                        break;
                    }

                    case Values.nationalRoad:
                    {
                        prt.Write("nationalRoad");
                        break;
                    }

                    case Values.regionalProvincialRoad:
                    {
                        prt.Write("regionalProvincialRoad");
                        break;
                    }

                    case Values.localRoad:
                    {
                        prt.Write("localRoad");
                        break;
                    }

                    case Values.motorwayJunction:
                    {
                        prt.Write("motorwayJunction");
                        break;
                    }

                    case Values.diversion:
                    {
                        prt.Write("diversion");
                        break;
                    }

                    case Values.rfu1:
                    {
                        prt.Write("rfu1");
                        break;
                    }

                    case Values.rfu2:
                    {
                        prt.Write("rfu2");
                        break;
                    }

                    case Values.rfu3:
                    {
                        prt.Write("rfu3");
                        break;
                    }

                    case Values.rfu4:
                    {
                        prt.Write("rfu4");
                        break;
                    }

                    default:
                    {
                        // For example, a Value of 20 or -1 is printed as its plain number, not a
                        // name.
                        prt.Write(Value);
                        break;
                    }

                }
            }
            catch (Exception) {
                // Resets the printer's indentation before rethrowing, so a failed print does not
                // leave later output misaligned.
                prt.ResetIndent();
                throw;
            }
        }

        protected override void EncodePer(PerEncoder enc) {
            try {
                // The flag is false only for 0 to 15. For example, 9 encodes as bit 0 followed by
                // 1001, while 20 encodes as bit 1 followed by an unconstrained integer.
                bool flag1 = 0 > Value || Value > 15;
                enc.EncodeBool(flag1);
                if (flag1) {
                    // Numbers outside the root range use the unconstrained long form, so any long
                    // value can be encoded.
                    enc.EncodeUnconstrainedLongInteger(Value);
                }
                else {
                    // The cast to int is safe here because flag1 being false means Value is
                    // between 0 and 15.
                    enc.Output.Write4BitInt((int) Value);
                }
            }
            catch (Exception __ex) {
                Asn1Exception.AppendContext(__ex, "Value", "DDD_DER", null, "DDD-DER", false);
                throw;
            }
        }

        protected override void DecodePer(PerDecoder dec) {
            try {
                long val0;
                // The leading bit written by EncodePer picks the branch, so the reads must happen
                // in the same order as the writes.
                if (dec.Input.ReadBool()) {
                    val0 = dec.DecodeUnconstrainedLongInteger();
                }
                else {
                    // Values decoded this way are always between 0 and 15.
                    val0 = dec.Input.Read4BitInt();
                }
                // Value is set only after a successful read, so a failed decode leaves the
                // previous Value in place.
                Value = val0;
            }
            catch (Exception __ex) {
                Asn1Exception.AppendContext(__ex, "Value", "DDD_DER", null, "DDD-DER", false);
                throw;
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification="Generated code.")]
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
            try {
                // When encodeContentOnly is true, the caller supplies the surrounding element, and
                // only the number is written.
                if (!encodeContentOnly) {
                    enc.StartTag("DDD-DER");
                }
                // XER output is always the number, never the enum name that PrintAsn1ValueNotation
                // uses.
                enc.EncodeInteger(Value);
                if (!encodeContentOnly) {
                    enc.EndTag("DDD-DER");
                }
            }
            catch (Exception __ex) {
                Asn1Exception.AppendContext(__ex, "Value", "DDD_DER", null, "DDD-DER", false);
                throw;
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification="Generated code.")]
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
            try {
                if (!decodeContentOnly) {
                    dec.StartTag("DDD-DER");
                }
                // Any long is accepted here, including numbers outside 0 to 15.
                Value = dec.DecodeLong();
                if (!decodeContentOnly) {
                    dec.EndTag("DDD-DER");
                }
            }
            catch (Lanviria.Asn1.Asn1Exception ex) {
                Asn1Exception.AppendContext(ex, "Value", "DDD_DER", null, "DDD-DER", false);
                throw;
            }
        }
    }
}

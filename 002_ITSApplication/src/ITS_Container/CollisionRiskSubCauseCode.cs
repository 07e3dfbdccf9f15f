/*
 * Wraps a single integer sub-cause code, limited to 0..255, as a standalone PDU. It checks the
 * range in Validate and converts the value as one octet in PER, as a decimal number in XER, and
 * with names for codes 0 to 4 in value notation. The nested Values enum lists those five named
 * codes, but the class stores a plain int. Any other code in range is therefore equally valid and
 * prints as a number.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Asn1 = Lanviria.Asn1;

namespace ITS_Application.ITS_Container
{
    [DataContract(Name = "CollisionRiskSubCauseCode", Namespace = "ITS-Container")]
    [Serializable]
    public class CollisionRiskSubCauseCode : Lanviria.Asn1.BasePdu
    {
        /// <summary>
        /// Any int can be stored here; only Validate and EncodePer enforce 0..255.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int Value { get; set; }

        /// <summary>
        /// Two instances are equal when they have the same runtime type and the same Value.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
            {
                return false;
            }
            if (System.Object.ReferenceEquals(this, right))
            {
                return true;
            }
            if (GetType() != right.GetType())
            {
                return false;
            }
            CollisionRiskSubCauseCode temp = (CollisionRiskSubCauseCode)right;
            return (this.Value == temp.Value);
        }

        /// <summary>
        /// XORs the type hash with Value, which is consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return GetType().GetHashCode() ^ this.Value.GetHashCode();
        }

        public override string GetAsn1TypeName()
        {
            return "CollisionRiskSubCauseCode";
        }

        public override void Validate()
        {
            try
            {
                if (this.Value < 0)
                {
                    throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                }
                if (this.Value > 255)
                {
                    throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                }
            }
            catch (Exception exc)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(exc, "Value", "CollisionRiskSubCauseCode", null, "CollisionRiskSubCauseCode", false);
                throw;
            }
        }

        public override object Copy()
        {
            CollisionRiskSubCauseCode ret = new CollisionRiskSubCauseCode();

            ret.Value = this.Value;
            return ret;
        }

        /// <summary>
        /// Codes 0 to 4 print as the names also listed in Values, for example 3 as
        /// lateralCollisionRisk. Other codes print as digits.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                switch (this.Value)
                {
                    case 0:
                        {
                            prt.Write("unavailable");
                            break;
                        }
                    case 1:
                        {
                            prt.Write("longitudinalCollisionRisk");
                            break;
                        }
                    case 2:
                        {
                            prt.Write("crossingCollisionRisk");
                            break;
                        }
                    case 3:
                        {
                            prt.Write("lateralCollisionRisk");
                            break;
                        }
                    case 4:
                        {
                            prt.Write("vulnerableRoadUser");
                            break;
                        }
                    default:
                        {
                            prt.Write(this.Value);
                            break;
                        }
                }
            }
            catch (Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// The range 0..255 spans exactly 256 values, so PER uses a fixed 8-bit field with no
        /// offset. The BitCount test rejects anything above 255 and the second test rejects
        /// negatives. In aligned mode the field first moves to an octet boundary; in unaligned mode
        /// the 8 bits follow at the current position.
        /// </summary>
        protected override void EncodePer(Asn1.Internal.PerEncoder enc)
        {
            try
            {
                if ((enc.BitCount(this.Value) > 8) || (this.Value < 0))
                {
                    throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.Value);
                }
                if (enc.IsAligned)
                {
                    enc.Output.WritePadding();
                }
                enc.Output.Write8BitInt(this.Value);
            }
            catch (Exception exc)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(exc, "Value", "CollisionRiskSubCauseCode", null, "CollisionRiskSubCauseCode", false);
                throw;
            }
        }

        /// <summary>
        /// Reverses EncodePer and must apply the same padding rule, or every later bit would be
        /// read out of place. An 8-bit read always yields 0..255.
        /// </summary>
        protected override void DecodePer(Asn1.Internal.PerDecoder dec)
        {
            try
            {
                if (dec.IsAligned)
                {
                    dec.Input.SkipPadding();
                }
                this.Value = dec.Input.Read8BitInt();
            }
            catch (Exception exc)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(exc, "Value", "CollisionRiskSubCauseCode", null, "CollisionRiskSubCauseCode", false);
                throw;
            }
        }

        /// <summary>
        /// Writes the number as XER integer text, never as a name from Values. When
        /// encodeContentOnly is true, the surrounding tag is dropped.
        /// </summary>
        protected override void EncodeXer(Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("CollisionRiskSubCauseCode");
                }
                enc.EncodeInteger((long)this.Value);
                if (!encodeContentOnly)
                {
                    enc.EndTag("CollisionRiskSubCauseCode");
                }
            }
            catch (Exception exc)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(exc, "Value", "CollisionRiskSubCauseCode", null, "CollisionRiskSubCauseCode", false);
                throw;
            }
        }

        /// <summary>
        /// This method does not check the 0..255 range; Validate does. Only Asn1Exception picks up
        /// context here.
        /// </summary>
        protected override void DecodeXer(Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("CollisionRiskSubCauseCode");
                }
                this.Value = dec.DecodeInt();
                if (!decodeContentOnly)
                {
                    dec.EndTag("CollisionRiskSubCauseCode");
                }
            }
            catch (Asn1Exception exc)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(exc, "Value", "CollisionRiskSubCauseCode", null, "CollisionRiskSubCauseCode", false);
                throw;
            }
        }

        /// <summary>
        /// Names for codes 0 to 4, matching the strings that PrintAsn1ValueNotation writes.
        /// </summary>
        [Serializable]
        [DataContract(Name = "Values", Namespace = "ITS-Container")]
        public enum Values : int
        {
            [EnumMember(Value = "unavailable")]
            unavailable = 0,
            [EnumMember(Value = "longitudinalCollisionRisk")]
            longitudinalCollisionRisk = 1,
            [EnumMember(Value = "crossingCollisionRisk")]
            crossingCollisionRisk = 2,
            [EnumMember(Value = "lateralCollisionRisk")]
            lateralCollisionRisk = 3,
            [EnumMember(Value = "vulnerableRoadUser")]
            vulnerableRoadUser = 4
        }
    }
}

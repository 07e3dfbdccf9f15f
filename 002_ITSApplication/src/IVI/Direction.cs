/*
 * Holds one integer code 0..3 and converts it to and from a 2-bit PER field, an XER integer
 * element and ASN.1 value notation. Value is a plain int. Validate and the PER encoder enforce the
 * range, while XER decoding and the printer accept any integer. Equality and hashing depend only
 * on the exact runtime type and Value.
 */
using System;
using Lanviria.Asn1;

namespace ITS_Application.IVI
{
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="IVI", Name="Direction")]
    public partial class Direction : BasePdu
    {
        /// <summary>
        /// Names for the four codes. Every value of the 2-bit PER field has a name, and Value's int
        /// default 0 is sameDirection, so a new Direction already passes Validate.
        /// </summary>
        [global::System.Serializable()]
        [global::System.Runtime.Serialization.DataContractAttribute(Namespace="IVI", Name="Values")]
        public enum Values
        {
            [global::System.Runtime.Serialization.EnumMemberAttribute(Value="sameDirection")]
            sameDirection = 0,
            [global::System.Runtime.Serialization.EnumMemberAttribute(Value="oppositeDirection")]
            oppositeDirection = 1,
            [global::System.Runtime.Serialization.EnumMemberAttribute(Value="bothDirections")]
            bothDirections = 2,
            [global::System.Runtime.Serialization.EnumMemberAttribute(Value="valueNotUsed")]
            valueNotUsed = 3,
        }
        
        /// <summary>
        /// Kept as a raw int rather than Values. IsRequired makes data-contract deserialization
        /// fail when the member is missing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Value { get; set; }
        
        /// <summary>
        /// Equal only for the same runtime type and Value. This matches GetHashCode, which mixes in
        /// GetType(), so equal objects hash alike.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null) {
                return false;
            }
            if (object.ReferenceEquals(this, right)) {
                return true;
            }
            if (this.GetType() != right.GetType()) {
                return false;
            }
            Direction t = (Direction) right;
            return this.Value == t.Value;
        }
        
        public override int GetHashCode()
        {
            return GetType().GetHashCode() ^ this.Value.GetHashCode();
        }
        
        public override string GetAsn1TypeName()
        {
            return "Direction";
        }
        
        /// <summary>
        /// Accepts 0..3, the span of the Values enum. A failure gets Value and Direction context
        /// appended and is rethrown with its stack trace intact.
        /// </summary>
        public override void Validate()
        {
            try {
                if (this.Value < 0) {
                    throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
                if (this.Value > 3) {
                    throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
            }
            catch (Exception ex) { Asn1Exception.AppendContext(ex, "Value", "Direction", null, "Direction", false); throw; }
        }
        
        public override object Copy()
        {
            Direction copy = new Direction();
            copy.Value = this.Value;
            return copy;
        }
        
        /// <summary>
        /// Codes 0..3 print as identifiers, and anything else prints as a bare number. If writing
        /// fails, the indent is reset before rethrowing.
        /// </summary>
        protected override void PrintAsn1ValueNotation(global::Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try {
                switch (this.Value) {
                    case 0:
                        prt.Write("sameDirection");
                        break;
                    case 1:
                        prt.Write("oppositeDirection");
                        break;
                    case 2:
                        prt.Write("bothDirections");
                        break;
                    case 3:
                        prt.Write("valueNotUsed");
                        break;
                    default:
                        prt.Write(this.Value);
                        break;
                }
            }
            catch (Exception) {
                prt.ResetIndent();
                throw;
            }
        }
        
        protected override void EncodePer(global::Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try {
                // Constrained non-negative integer
                if ((enc.BitCount(this.Value) > 2) || (this.Value < 0)) {
                    throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.Value.ToString());
                }
                enc.Output.Write2BitInt(this.Value);
            }
            catch (Exception ex) { Asn1Exception.AppendContext(ex, "Value", "Direction", null, "Direction", false); throw; }
        }
        
        protected override void DecodePer(global::Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try {
                // Two bits can only give 0..3, so the decoded Value is always one of the named
                // codes.
                this.Value = dec.Input.Read2BitInt();
            }
            catch (Exception ex) { Asn1Exception.AppendContext(ex, "Value", "Direction", null, "Direction", false); throw; }
        }
        
        /// <summary>
        /// Writes the number, not the identifier. When encodeContentOnly is true, the Direction
        /// element is left out and only the number is written.
        /// </summary>
        protected override void EncodeXer(global::Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try {
                if (encodeContentOnly == false) {
                    enc.StartTag("Direction");
                }
                // Integer
                enc.EncodeInteger(this.Value);
                if (encodeContentOnly == false) {
                    enc.EndTag("Direction");
                }
            }
            catch (Exception ex) { Asn1Exception.AppendContext(ex, "Value", "Direction", null, "Direction", false); throw; }
        }
        
        /// <summary>
        /// Stores whatever integer is read, leaving range checks to Validate. Only Asn1Exception
        /// gets context appended; other exceptions propagate unchanged.
        /// </summary>
        protected override void DecodeXer(global::Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try {
                if (decodeContentOnly == false) {
                    dec.StartTag("Direction");
                }
                // Integer
                this.Value = dec.DecodeInt();
                if (decodeContentOnly == false) {
                    dec.EndTag("Direction");
                }
            }
            catch (Asn1Exception ex) { Asn1Exception.AppendContext(ex, "Value", "Direction", null, "Direction", false); throw; }
        }
    }
}

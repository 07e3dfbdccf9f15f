/*
 * Holds one integer code limited to 1..8 and converts it between the in-memory object, PER bits,
 * XER XML and ASN.1 value notation, through overrides of BasePdu members. Value is a plain int, so
 * any number can be assigned. Validate and the PER encoder both reject codes outside 1..8. XER
 * decoding and the printer accept any integer.
 */
using System;
using Lanviria.Asn1;

namespace ITS_Application.IVI
{
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="IVI", Name="DFL")]
    public partial class DFL : BasePdu
    {
        /// <summary>
        /// Symbolic names for the codes. NoValue = 0 is also the int default of Value, but it lies
        /// outside the 1..8 range that Validate and EncodePer accept, so a freshly constructed DFL
        /// fails both until Value is set.
        /// </summary>
        [global::System.Serializable()]
        [global::System.Runtime.Serialization.DataContractAttribute(Namespace="IVI", Name="Values")]
        public enum Values
        {
            NoValue = 0,
            [global::System.Runtime.Serialization.EnumMemberAttribute(Value="sDL")]
            sDL = 1,
            [global::System.Runtime.Serialization.EnumMemberAttribute(Value="sLT")]
            sLT = 2,
            [global::System.Runtime.Serialization.EnumMemberAttribute(Value="sRT")]
            sRT = 3,
            [global::System.Runtime.Serialization.EnumMemberAttribute(Value="lTO")]
            lTO = 4,
            [global::System.Runtime.Serialization.EnumMemberAttribute(Value="rTO")]
            rTO = 5,
            [global::System.Runtime.Serialization.EnumMemberAttribute(Value="cLL")]
            cLL = 6,
            [global::System.Runtime.Serialization.EnumMemberAttribute(Value="cRI")]
            cRI = 7,
            [global::System.Runtime.Serialization.EnumMemberAttribute(Value="oVL")]
            oVL = 8,
        }
        
        /// <summary>
        /// Kept as a raw int rather than Values. IsRequired makes data-contract deserialization
        /// fail when the member is missing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Value { get; set; }
        
        /// <summary>
        /// Equality needs the exact same runtime type as well as the same Value. This keeps it
        /// consistent with GetHashCode, which mixes in GetType().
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
            DFL t = (DFL) right;
            return this.Value == t.Value;
        }
        
        /// <summary>
        /// Objects that are equal share both type and Value, so they produce the same XOR; for
        /// example, two DFLs holding 3 hash identically.
        /// </summary>
        public override int GetHashCode()
        {
            return GetType().GetHashCode() ^ this.Value.GetHashCode();
        }
        
        public override string GetAsn1TypeName()
        {
            return "DFL";
        }
        
        /// <summary>
        /// On failure, the exception gets field and type context appended and is rethrown with its
        /// original stack trace.
        /// </summary>
        public override void Validate()
        {
            try {
                if (this.Value < 1) {
                    throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
                if (this.Value > 8) {
                    throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
            }
            catch (Exception ex) { Asn1Exception.AppendContext(ex, "Value", "DFL", null, "DFL", false); throw; }
        }
        
        public override object Copy()
        {
            DFL copy = new DFL();
            copy.Value = this.Value;
            return copy;
        }
        
        /// <summary>
        /// Codes 1..8 print as their identifiers. Any other value, such as an unset 0, prints as a
        /// bare number. If writing fails, the indent is reset before rethrowing, so the printer is
        /// not left at a deeper indentation.
        /// </summary>
        protected override void PrintAsn1ValueNotation(global::Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try {
                switch (this.Value) {
                    case 1:
                        prt.Write("sDL");
                        break;
                    case 2:
                        prt.Write("sLT");
                        break;
                    case 3:
                        prt.Write("sRT");
                        break;
                    case 4:
                        prt.Write("lTO");
                        break;
                    case 5:
                        prt.Write("rTO");
                        break;
                    case 6:
                        prt.Write("cLL");
                        break;
                    case 7:
                        prt.Write("cRI");
                        break;
                    case 8:
                        prt.Write("oVL");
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
                if ((enc.BitCount((this.Value - 1)) > 3) || (this.Value < 1)) {
                    throw new Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.Value.ToString());
                }
                enc.Output.Write3BitInt(this.Value - 1);
            }
            catch (Exception ex) { Asn1Exception.AppendContext(ex, "Value", "DFL", null, "DFL", false); throw; }
        }
        
        protected override void DecodePer(global::Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try {
                // Reverses the offset. Three bits give 0..7, so the stored Value is always 1..8
                // and needs no range check here.
                this.Value = 1 + dec.Input.Read3BitInt();
            }
            catch (Exception ex) { Asn1Exception.AppendContext(ex, "Value", "DFL", null, "DFL", false); throw; }
        }
        
        /// <summary>
        /// Writes the raw number, not the identifier, and does no range check. When
        /// encodeContentOnly is true, only the number is written, without the DFL element around
        /// it.
        /// </summary>
        protected override void EncodeXer(global::Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try {
                if (encodeContentOnly == false) {
                    enc.StartTag("DFL");
                }
                // Integer
                enc.EncodeInteger(this.Value);
                if (encodeContentOnly == false) {
                    enc.EndTag("DFL");
                }
            }
            catch (Exception ex) { Asn1Exception.AppendContext(ex, "Value", "DFL", null, "DFL", false); throw; }
        }
        
        /// <summary>
        /// Stores whatever integer is read, leaving range checks to Validate. Only Asn1Exception
        /// gets context appended here; other exception types propagate unchanged.
        /// </summary>
        protected override void DecodeXer(global::Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try {
                if (decodeContentOnly == false) {
                    dec.StartTag("DFL");
                }
                // Integer
                this.Value = dec.DecodeInt();
                if (decodeContentOnly == false) {
                    dec.EndTag("DFL");
                }
            }
            catch (Asn1Exception ex) { Asn1Exception.AppendContext(ex, "Value", "DFL", null, "DFL", false); throw; }
        }
    }
}

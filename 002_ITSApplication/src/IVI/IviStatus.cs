/*
 * Holds the integer code of IviStatus, whose named values are new (0), update (1), cancellation
 * (2) and negation (3), and moves it between memory, unaligned PER and XER through the BasePdu
 * overrides. The C# enum member for new is called newId because new is a language keyword, while
 * its data-contract value and printed name stay new. Value has no check on assignment. Validate
 * accepts 0 to 7, EncodePer writes the value as a 3-bit field, and the decoders store what they
 * read unchecked.
 */
namespace ITS_Application.IVI
{
    using System;
    using System.Runtime.Serialization;
    using Lanviria.Asn1;
    
    /// <summary>ASN.1 Integer</summary>
    [DataContractAttribute(Namespace=@"IVI", Name=@"IviStatus")]
    [SerializableAttribute]
    public class IviStatus : BasePdu
    {
        /// <summary>Values for IviStatus.</summary>
        [DataContractAttribute(Namespace=@"IVI", Name=@"Values")]
        [SerializableAttribute]
        public enum Values
        {
            /// <summary>new(0)</summary>
            [EnumMemberAttribute(Value=@"new")]
            newId = 0,
            /// <summary>update(1)</summary>
            [EnumMemberAttribute(Value=@"update")]
            update = 1,
            /// <summary>cancellation(2)</summary>
            [EnumMemberAttribute(Value=@"cancellation")]
            cancellation = 2,
            /// <summary>negation(3)</summary>
            [EnumMemberAttribute(Value=@"negation")]
            negation = 3
        }
        
        /// <summary>Value field</summary>
        [DataMemberAttribute(IsRequired=true)]
        public int Value { get; set; }
        
        /// <summary>Compare function</summary>
        public override bool Equals(object right)
        {
            // Two instances are equal only when their runtime types match exactly and Value
            // matches. Null or another type, including a subclass, gives false before the cast is
            // reached.
            if (right == null)
                return false;
            if (Object.ReferenceEquals(this, right))
                return true;
            if (GetType() != right.GetType())
                return false;
            IviStatus rightIviStatus = right as IviStatus;
            return 
                Value == rightIviStatus.Value;
        }
        
        /// <summary>GetHashCode function</summary>
        public override int GetHashCode()
        {
            // The type hash is XORed with Value's hash, so values equal under Equals share a hash
            // code.
            int hash = GetType().GetHashCode();
            hash ^= Value.GetHashCode();
            return hash;
        }
        
        /// <summary>ASN.1 type name</summary>
        public override String GetAsn1TypeName()
        {
            return @"IviStatus"; 
        }
        
        /// <summary>Validate function</summary>
        public override void Validate()
        {
            try
            {
                // The accepted range 0 to 7 is wider than the four named codes. Values 4 to 7
                // validate but have no name, and they print as plain numbers.
                if (Value < 0)
                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                if (Value > 7)
                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
            }
            catch (Exception e)
            {
                // Adds Value and IviStatus as context to the exception and rethrows it with its
                // original stack trace.
                Asn1Exception.AppendContext(e, @"Value", @"IviStatus", null, @"IviStatus", false);
                throw;
            }
        }
        
        /// <summary>Copy function</summary>
        public override object Copy()
        {
            // Returns a separate instance holding the same integer, so changing one does not
            // change the other.
            IviStatus other = new IviStatus();
            other.Value = Value;
            return other;
        }
        
        /// <summary>PrintValueNotation function</summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // Codes 0 to 3 print by name, with 0 printing as new rather than the C# member
                // name newId. Any other value prints as its number.
                switch (Value)
                {
                    case 0:
                        prt.Write((@"new"));
                        break;
                    case 1:
                        prt.Write((@"update"));
                        break;
                    case 2:
                        prt.Write((@"cancellation"));
                        break;
                    case 3:
                        prt.Write((@"negation"));
                        break;
                    default:
                        prt.Write((Value));
                        break;
                }
            }
            catch (Exception)
            {
                // Clears the helper's indentation before the exception propagates, so a failed
                // print does not leave the shared helper indented.
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>Encode function, which encodes ASN.1 integer type by UNALIGNED PER rules.</summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // Rejects negatives and any value for which BitCount reports more than three bits,
                // e.g. 8 (binary 1000). The 3-bit field written next therefore holds 0 to 7.
                if ((enc.BitCount(Value) > 3) || (Value < 0))
                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, @", value = " + Value.ToString());
                enc.Output.Write3BitInt(Value);
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, @"Value", @"IviStatus", null, @"IviStatus", false);
                throw;
            }
        }
        
        /// <summary>Decode function, which decodes ASN.1 integer type by UNALIGNED PER rules.</summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                // All eight 3-bit patterns are stored as read, so decoded values 4 to 7 are kept
                // even though no name exists for them.
                Value = dec.Input.Read3BitInt();
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, @"Value", @"IviStatus", null, @"IviStatus", false);
                throw;
            }
        }
        
        /// <summary>Encode function, which encodes ASN.1 integer type by XER rules.</summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // When encodeContentOnly is true, no IviStatus element is written around the
                // number, and the caller provides any enclosing tag.
                if (!encodeContentOnly)
                    enc.StartTag(@"IviStatus");
                enc.EncodeInteger(Value);
                if (!encodeContentOnly)
                    enc.EndTag(@"IviStatus");
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, @"Value", @"IviStatus", null, @"IviStatus", false);
                throw;
            }
        }
        
        /// <summary>Decode function, which decodes ASN.1 integer type by XER rules.</summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag(@"IviStatus");
                Value = dec.DecodeInt();
                if (!decodeContentOnly)
                    dec.EndTag(@"IviStatus");
            }
            catch (Asn1Exception e)
            {
                // This catch handles only Asn1Exception, so other exception types from the XER
                // decoder escape without the added context.
                Asn1Exception.AppendContext(e, @"Value", @"IviStatus", null, @"IviStatus", false);
                throw;
            }
        }
    }
}

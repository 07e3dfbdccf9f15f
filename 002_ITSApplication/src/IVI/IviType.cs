/*
 * Holds the integer code of IviType, with named values 0 to 4 running from
 * immediateDangerWarningMessages to notTrafficRelatedInformationMessages. It moves that code
 * between memory, unaligned PER and XER through the BasePdu overrides. Value has no check on
 * assignment. Validate accepts 0 to 7, so 5 to 7 are valid yet unnamed. EncodePer writes the value
 * as a 3-bit field, while DecodePer and DecodeXer store what they read without a range check.
 * Validation, encoding and decoding failures are rethrown with the field and type names appended.
 */
namespace ITS_Application.IVI
{
    using System;
    using System.Runtime.Serialization;
    using Lanviria.Asn1;
    
    /// <summary>ASN.1 Integer</summary>
    [DataContractAttribute(Namespace=@"IVI", Name=@"IviType")]
    [SerializableAttribute]
    public class IviType : BasePdu
    {
        /// <summary>Values for IviType.</summary>
        [DataContractAttribute(Namespace=@"IVI", Name=@"Values")]
        [SerializableAttribute]
        public enum Values
        {
            /// <summary>immediateDangerWarningMessages(0)</summary>
            [EnumMemberAttribute(Value=@"immediateDangerWarningMessages")]
            immediateDangerWarningMessages = 0,
            /// <summary>regulatoryMessages(1)</summary>
            [EnumMemberAttribute(Value=@"regulatoryMessages")]
            regulatoryMessages = 1,
            /// <summary>trafficRelatedInformationMessages(2)</summary>
            [EnumMemberAttribute(Value=@"trafficRelatedInformationMessages")]
            trafficRelatedInformationMessages = 2,
            /// <summary>pollutionMessages(3)</summary>
            [EnumMemberAttribute(Value=@"pollutionMessages")]
            pollutionMessages = 3,
            /// <summary>notTrafficRelatedInformationMessages(4)</summary>
            [EnumMemberAttribute(Value=@"notTrafficRelatedInformationMessages")]
            notTrafficRelatedInformationMessages = 4
        }
        
        /// <summary>Value field</summary>
        [DataMemberAttribute(IsRequired=true)]
        public int Value { get; set; }
        
        /// <summary>Compare function</summary>
        public override bool Equals(object right)
        {
            // Equal only to another object of exactly this runtime type with the same Value. Null,
            // other types and subclass instances all return false before the cast.
            if (right == null)
                return false;
            if (Object.ReferenceEquals(this, right))
                return true;
            if (GetType() != right.GetType())
                return false;
            IviType rightIviType = right as IviType;
            return 
                Value == rightIviType.Value;
        }
        
        /// <summary>GetHashCode function</summary>
        public override int GetHashCode()
        {
            // XORs the type hash with Value's hash, so instances equal under Equals always produce
            // the same hash code.
            int hash = GetType().GetHashCode();
            hash ^= Value.GetHashCode();
            return hash;
        }
        
        /// <summary>ASN.1 type name</summary>
        public override String GetAsn1TypeName()
        {
            return @"IviType"; 
        }
        
        /// <summary>Validate function</summary>
        public override void Validate()
        {
            try
            {
                // Accepts 0 to 7, which is three more codes than the named values. For example, 6
                // validates and prints as the plain number 6.
                if (Value < 0)
                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                if (Value > 7)
                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
            }
            catch (Exception e)
            {
                // Attaches the field name Value and the type name IviType to the exception, then
                // rethrows it with the stack trace intact.
                Asn1Exception.AppendContext(e, @"Value", @"IviType", null, @"IviType", false);
                throw;
            }
        }
        
        /// <summary>Copy function</summary>
        public override object Copy()
        {
            // Produces an independent instance with the same integer, so a later change to one
            // does not show in the other.
            IviType other = new IviType();
            other.Value = Value;
            return other;
        }
        
        /// <summary>PrintValueNotation function</summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // Codes 0 to 4 print as their names, and any other code, e.g. 5 or -1, prints as
                // its number.
                switch (Value)
                {
                    case 0:
                        prt.Write((@"immediateDangerWarningMessages"));
                        break;
                    case 1:
                        prt.Write((@"regulatoryMessages"));
                        break;
                    case 2:
                        prt.Write((@"trafficRelatedInformationMessages"));
                        break;
                    case 3:
                        prt.Write((@"pollutionMessages"));
                        break;
                    case 4:
                        prt.Write((@"notTrafficRelatedInformationMessages"));
                        break;
                    default:
                        prt.Write((Value));
                        break;
                }
            }
            catch (Exception)
            {
                // Resets the helper's indentation before rethrowing, so an exception partway
                // through does not leave the shared helper indented.
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>Encode function, which encodes ASN.1 integer type by UNALIGNED PER rules.</summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // Negatives are refused, as is any value that BitCount says needs more than three
                // bits, e.g. 8 (binary 1000). This keeps the 3-bit write to 0 through 7.
                if ((enc.BitCount(Value) > 3) || (Value < 0))
                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, @", value = " + Value.ToString());
                enc.Output.Write3BitInt(Value);
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, @"Value", @"IviType", null, @"IviType", false);
                throw;
            }
        }
        
        /// <summary>Decode function, which decodes ASN.1 integer type by UNALIGNED PER rules.</summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                // Every 3-bit pattern is stored as read, so codes 5 to 7 can come back from
                // decoding even though they have no names.
                Value = dec.Input.Read3BitInt();
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, @"Value", @"IviType", null, @"IviType", false);
                throw;
            }
        }
        
        /// <summary>Encode function, which encodes ASN.1 integer type by XER rules.</summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // encodeContentOnly skips the IviType element so that only the integer is written,
                // for callers that supply their own enclosing element.
                if (!encodeContentOnly)
                    enc.StartTag(@"IviType");
                enc.EncodeInteger(Value);
                if (!encodeContentOnly)
                    enc.EndTag(@"IviType");
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, @"Value", @"IviType", null, @"IviType", false);
                throw;
            }
        }
        
        /// <summary>Decode function, which decodes ASN.1 integer type by XER rules.</summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag(@"IviType");
                Value = dec.DecodeInt();
                if (!decodeContentOnly)
                    dec.EndTag(@"IviType");
            }
            catch (Asn1Exception e)
            {
                // Only Asn1Exception is caught here, so other exception types from DecodeInt
                // propagate without the IviType context.
                Asn1Exception.AppendContext(e, @"Value", @"IviType", null, @"IviType", false);
                throw;
            }
        }
    }
}

/*
 * Holds the integer code of IviPurpose, whose named values are safety (0), environmental (1) and
 * trafficOptimisation (2), and moves it between memory, unaligned PER and XER through the BasePdu
 * overrides. Value is a plain property with no check on assignment. Validate accepts 0 to 3, and
 * EncodePer writes the value as a fixed 2-bit field. DecodePer and DecodeXer store what they read
 * without a range check of their own. The validate, encode and decode paths add the field and type
 * name to a failure before rethrowing it.
 */
namespace ITS_Application.IVI
{
    using System;
    using System.Runtime.Serialization;
    using Lanviria.Asn1;
    
    /// <summary>ASN.1 Integer</summary>
    [DataContractAttribute(Namespace=@"IVI", Name=@"IviPurpose")]
    [SerializableAttribute]
    public class IviPurpose : BasePdu
    {
        /// <summary>Values for IviPurpose.</summary>
        [DataContractAttribute(Namespace=@"IVI", Name=@"Values")]
        [SerializableAttribute]
        public enum Values
        {
            /// <summary>safety(0)</summary>
            [EnumMemberAttribute(Value=@"safety")]
            safety = 0,
            /// <summary>environmental(1)</summary>
            [EnumMemberAttribute(Value=@"environmental")]
            environmental = 1,
            /// <summary>trafficOptimisation(2)</summary>
            [EnumMemberAttribute(Value=@"trafficOptimisation")]
            trafficOptimisation = 2
        }
        
        /// <summary>Value field</summary>
        [DataMemberAttribute(IsRequired=true)]
        public int Value { get; set; }
        
        /// <summary>Compare function</summary>
        public override bool Equals(object right)
        {
            // Equality depends only on the exact runtime type and Value. A null or differently
            // typed argument, including a subclass instance, is unequal, so the cast below cannot
            // yield null.
            if (right == null)
                return false;
            if (Object.ReferenceEquals(this, right))
                return true;
            if (GetType() != right.GetType())
                return false;
            IviPurpose rightIviPurpose = right as IviPurpose;
            return 
                Value == rightIviPurpose.Value;
        }
        
        /// <summary>GetHashCode function</summary>
        public override int GetHashCode()
        {
            // The type hash is XORed with the Value hash, so two instances that Equals treats as
            // equal always hash alike.
            int hash = GetType().GetHashCode();
            hash ^= Value.GetHashCode();
            return hash;
        }
        
        /// <summary>ASN.1 type name</summary>
        public override String GetAsn1TypeName()
        {
            return @"IviPurpose"; 
        }
        
        /// <summary>Validate function</summary>
        public override void Validate()
        {
            try
            {
                // Accepts 0 to 3, one more than the named values. So 3 passes validation and
                // prints as the bare number, because the printer has no name for it.
                if (Value < 0)
                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                if (Value > 3)
                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
            }
            catch (Exception e)
            {
                // Tags the exception with the field name Value and this type name, then rethrows
                // with throw; so the original stack trace is kept.
                Asn1Exception.AppendContext(e, @"Value", @"IviPurpose", null, @"IviPurpose", false);
                throw;
            }
        }
        
        /// <summary>Copy function</summary>
        public override object Copy()
        {
            // The copy is a new instance carrying the same Value, so later changes to either one
            // leave the other alone.
            IviPurpose other = new IviPurpose();
            other.Value = Value;
            return other;
        }
        
        /// <summary>PrintValueNotation function</summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // Named codes print as their identifiers, and anything else, such as 3 or a
                // negative number, prints as the number itself.
                switch (Value)
                {
                    case 0:
                        prt.Write((@"safety"));
                        break;
                    case 1:
                        prt.Write((@"environmental"));
                        break;
                    case 2:
                        prt.Write((@"trafficOptimisation"));
                        break;
                    default:
                        prt.Write((Value));
                        break;
                }
            }
            catch (Exception)
            {
                // Resets the helper's indentation before rethrowing, so a failure partway through
                // does not leave the shared helper at this value's indent level.
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>Encode function, which encodes ASN.1 integer type by UNALIGNED PER rules.</summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // Negatives are refused outright, and so is any value that BitCount reports as
                // needing more than two bits, e.g. 4 (binary 100). Only 0 to 3 reach the 2-bit
                // write.
                if ((enc.BitCount(Value) > 2) || (Value < 0))
                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, @", value = " + Value.ToString());
                enc.Output.Write2BitInt(Value);
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, @"Value", @"IviPurpose", null, @"IviPurpose", false);
                throw;
            }
        }
        
        /// <summary>Decode function, which decodes ASN.1 integer type by UNALIGNED PER rules.</summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                // Any of the four 2-bit patterns is stored as read, so a decoded value of 3 is
                // possible here.
                Value = dec.Input.Read2BitInt();
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, @"Value", @"IviPurpose", null, @"IviPurpose", false);
                throw;
            }
        }
        
        /// <summary>Encode function, which encodes ASN.1 integer type by XER rules.</summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // With encodeContentOnly set, the IviPurpose tags are left out and only the
                // integer is written, so a containing type can wrap it in its own element.
                if (!encodeContentOnly)
                    enc.StartTag(@"IviPurpose");
                enc.EncodeInteger(Value);
                if (!encodeContentOnly)
                    enc.EndTag(@"IviPurpose");
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, @"Value", @"IviPurpose", null, @"IviPurpose", false);
                throw;
            }
        }
        
        /// <summary>Decode function, which decodes ASN.1 integer type by XER rules.</summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag(@"IviPurpose");
                Value = dec.DecodeInt();
                if (!decodeContentOnly)
                    dec.EndTag(@"IviPurpose");
            }
            catch (Asn1Exception e)
            {
                // Only Asn1Exception gets context in this catch; other exception types raised by
                // DecodeInt pass through unchanged.
                Asn1Exception.AppendContext(e, @"Value", @"IviPurpose", null, @"IviPurpose", false);
                throw;
            }
        }
    }
}

/*
 * Holds one of eight classes as an integer from 0 to 7, carried as a BasePdu with value equality,
 * copying, validation, printing, and PER and XER coding. Validate enforces the range, and the PER
 * encoder checks it again before writing a fixed 3-bit field. Both decoders store what they read
 * without a range check, which leaves that check to Validate. The nested Values enum names each
 * number for the value-notation printer.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Runtime.Serialization;
using Newtonsoft.Json;
namespace ITS_Application.IVI
{
    [Serializable]
    [DataContract(Name="VcClass",Namespace="IVI")]
    public class VcClass:BasePdu
    {
        /// <summary>
        /// A plain integer rather than the Values enum, so any Int32 can be stored; only Validate
        /// and EncodePer restrict it.
        /// </summary>
        [DataMember(IsRequired=true)]
        public Int32 Value{get;set;}
        
        /// <summary>
        /// Equal only for the exact same runtime type holding the same integer.
        /// </summary>
        public override bool Equals(Object right)
        {
            if ( right == null )
            {
                return false;
            }
            if ( ReferenceEquals(this,right) )
            {
                return true;
            }
            if ( this.GetType() != right.GetType() )
            {
                return false;
            }
            VcClass v = right as VcClass;
            if ( Value != v.Value )
            {
                return false;
            }
            return true;
        }
        
        public override int GetHashCode()
        {
            // XORs the type's hash with the integer's hash, consistent with Equals comparing both.
            int hash = GetType().GetHashCode();
            hash ^= Value.GetHashCode();
            return hash;
        }
        
        public override string GetAsn1TypeName()
        {
            return "VcClass";
        }
        
        public override void Validate()
        {
            try
            {
                // Both bounds are inclusive: 0 and 7 pass, while -1 or 8 throw a range constraint
                // exception. The catch below then tags that exception with the field and type
                // names.
                if ( Value < 0 )
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                if ( Value > 7 )
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
            }
            catch ( Exception e )
            {
                Asn1Exception.AppendContext(e, "Value", "VcClass", null, "VcClass", false);
                throw;
            }
        }
        
        override
        public object Copy()
        {
            // Copying the int is enough, since Value is the only state.
            return new VcClass{Value=Value};
        }
        
        override
        protected void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                // Numbers 0 to 7 print as their enum names, so 2 prints classC. Any other number,
                // which an unvalidated object can hold, prints as digits, so 9 prints 9.
                switch ( Value )
                {
                    case (Int32)Values.classA:
                    prt.Write((string)"classA");
                    break;
                    case (Int32)Values.classB:
                    prt.Write((string)"classB");
                    break;
                    case (Int32)Values.classC:
                    prt.Write((string)"classC");
                    break;
                    case (Int32)Values.classD:
                    prt.Write((string)"classD");
                    break;
                    case (Int32)Values.classE:
                    prt.Write((string)"classE");
                    break;
                    case (Int32)Values.classF:
                    prt.Write((string)"classF");
                    break;
                    case (Int32)Values.classG:
                    prt.Write((string)"classG");
                    break;
                    case (Int32)Values.classH:
                    prt.Write((string)"classH");
                    break;
                    default:
                    prt.Write(Value);
                    break;
                }
            }
            catch ( Exception )
            {
                // Resetting the indent on failure keeps the printer from staying indented for
                // later output.
                prt.ResetIndent();
                throw;
            }
        }
        
        override
        protected void EncodePer(PerEncoder enc)
        {
            try
            {
                // The encoder checks the range itself rather than relying on Validate. It rejects
                // negatives and any value whose bit count exceeds three, and puts the offending
                // value in the message, so only values that fit the 3-bit field reach the write.
                if ( enc.BitCount(Value) > 3 || Value < 0 )
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + Value.ToString());
                }
                enc.Output.Write3BitInt(Value);
            }
            catch ( Exception e )
            {
                Asn1Exception.AppendContext(e, "Value", "VcClass", null, "VcClass", false);
                throw;
            }
        }
        
        override
        protected void DecodePer(PerDecoder dec)
        {
            try
            {
                // The value is stored as read, with no range check; checking it is left to
                // Validate.
                Value = dec.Input.Read3BitInt(); 
            }
            catch ( Exception e )
            {
                Asn1Exception.AppendContext(e, "Value", "VcClass", null, "VcClass", false);
                throw;
            }
        }

        /// <summary>
        /// Maps classA through classH to 0 through 7, the same range Validate accepts. The
        /// EnumMember names match the strings the printer writes.
        /// </summary>
        [Serializable]
        [DataContract(Name="Values",Namespace="IVI")]
        public enum Values:int
        {
            [EnumMember(Value = "classA")]
            classA=0,
            [EnumMember(Value = "classB")]
            classB=1,
            [EnumMember(Value = "classC")]
            classC=2,
            [EnumMember(Value = "classD")]
            classD=3,
            [EnumMember(Value = "classE")]
            classE=4,
            [EnumMember(Value = "classF")]
            classF=5,
            [EnumMember(Value = "classG")]
            classG=6,
            [EnumMember(Value = "classH")]
            classH=7,
        }
        override protected void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if ( !encodeContentOnly )
                {
                    // Tags are written only when encodeContentOnly is false; otherwise the integer
                    // alone is written as element content.
                    enc.StartTag("VcClass");
                }
                enc.EncodeInteger(Value);
                if ( !encodeContentOnly )
                {
                    enc.EndTag("VcClass");
                }
            }
            catch ( Exception e )
            {
                Asn1Exception.AppendContext(e, "Value", "VcClass", null, "VcClass", false);
                throw;
            }
        }
        
        override
        unsafe
        protected void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if ( !decodeContentOnly )
                {
                    dec.StartTag("VcClass");
                }
                // The decoded integer is stored without the 0 to 7 check, so out-of-range input
                // survives until Validate is called.
                Value = dec.DecodeInt();
                if ( !decodeContentOnly )
                {
                    dec.EndTag("VcClass");
                }
            }
            catch ( Asn1Exception e )
            {
                // Only Asn1Exception failures get context appended here; other exception types
                // pass up unchanged.
                Asn1Exception.AppendContext(e, "Value", "VcClass", null, "VcClass", false);
                throw;
            }
        }
    }
}

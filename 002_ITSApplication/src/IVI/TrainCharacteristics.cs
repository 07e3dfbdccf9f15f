/*
 * Wraps a single TractorCharacteristics value as a BasePdu with value equality, copying,
 * validation, value-notation printing, and PER and XER coding. Each operation passes the inner
 * value through its BaseType view, and XER can optionally wrap it in a TrainCharacteristics
 * element. Before a failure is rethrown, context naming the Value field and this type is appended
 * to it.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Runtime.Serialization;
using Newtonsoft.Json;
namespace ITS_Application.IVI
{
    [Serializable]
    [DataContract(Name="TrainCharacteristics",Namespace="IVI")]
    public class TrainCharacteristics:BasePdu
    {
        /// <summary>
        /// Required in the data contract; every method below reaches the inner value through this
        /// property, and Validate rejects it when null.
        /// </summary>
        [DataMember(IsRequired=true)]
        public TractorCharacteristics Value{get;set;}
        
        /// <summary>
        /// Two instances are equal only when their runtime types match exactly and their wrapped
        /// values are equal. The exact type check means a derived instance never equals a base one,
        /// and it keeps the later as-cast from yielding null.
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
            TrainCharacteristics v = right as TrainCharacteristics;
            if ( !(Value.Equals(v.Value)) )
            {
                return false;
            }
            return true;
        }
        
        public override int GetHashCode()
        {
            // XORs the runtime type's hash with the inner value's hash, matching Equals, which
            // also compares type and Value.
            int hash = GetType().GetHashCode();
            hash ^= Value.GetHashCode();
            return hash;
        }
        
        public override string GetAsn1TypeName()
        {
            return "TrainCharacteristics";
        }
        
        public override void Validate()
        {
            try
            {
                // A null Value fails before the inner value's own checks run. A failure from
                // either step gets the field and type names appended, and the bare throw keeps the
                // original stack trace.
                if ( Value == null )
                {
                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                }
                ((BaseType)Value).Validate();
            }
            catch ( Exception e )
            {
                Asn1Exception.AppendContext(e, "Value", "TrainCharacteristics", null, "TrainCharacteristics", false);
                throw;
            }
        }
        
        override
        public object Copy()
        {
            return new TrainCharacteristics{Value=CopyUtil.CopyType<TractorCharacteristics>(Value)};
        }
        
        override
        protected void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                // A null Value prints a placeholder instead of failing, so incomplete objects can
                // still be printed.
                if ( Value == null )
                {
                    prt.Write("<<<NULL>>>");
                    return;
                }
                prt.PrintContent((BaseType)Value);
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
                enc.EncodeType((BaseType)Value);
            }
            catch ( Exception e )
            {
                Asn1Exception.AppendContext(e, "Value", "TrainCharacteristics", null, "TrainCharacteristics", false);
                throw;
            }
        }
        
        override
        protected void DecodePer(PerDecoder dec)
        {
            try
            {
                // Decoding into a fresh object and assigning it only after DecodeType returns
                // leaves Value unchanged if decoding throws.
                TractorCharacteristics o = new TractorCharacteristics();
                dec.DecodeType((BaseType)o);
                Value = o;
            }
            catch ( Exception e )
            {
                Asn1Exception.AppendContext(e, "Value", "TrainCharacteristics", null, "TrainCharacteristics", false);
                throw;
            }
        }

        override protected void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // When encodeContentOnly is true, only the inner value's content is written,
                // without the TrainCharacteristics tags.
                if ( !encodeContentOnly )
                {
                    enc.StartTag( "TrainCharacteristics");
                }
                enc.EncodeType((BaseType)Value, true);
                if ( !encodeContentOnly )
                {
                    enc.EndTag("TrainCharacteristics");
                }
            }
            catch ( Exception e )
            {
                Asn1Exception.AppendContext(e, "Value", "TrainCharacteristics", null, "TrainCharacteristics", false);
                throw;
            }
        }
        
        override
        unsafe
        protected void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                TractorCharacteristics o = new TractorCharacteristics();
                if ( !decodeContentOnly )
                {
                    dec.StartTag("TrainCharacteristics");
                }
                dec.DecodeType((BaseType)o, true);
                Value = o;
                if ( !decodeContentOnly )
                {
                    dec.EndTag("TrainCharacteristics");
                }
            }
            catch ( Asn1Exception e )
            {
                // This handler catches only Asn1Exception, so other exception types pass up
                // without the added context.
                Asn1Exception.AppendContext(e, "Value", "TrainCharacteristics", null, "TrainCharacteristics", false);
                throw;
            }
        }
    }
}

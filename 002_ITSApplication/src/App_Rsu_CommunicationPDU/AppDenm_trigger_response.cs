/*
 * Wraps one DenmResponse as the ASN.1 PDU AppDenm-trigger-response and gives it, on top of
 * BasePdu, value equality, hashing, validation, copying, value-notation printing and PER and XER
 * encoding and decoding. Each of these hands the real work to the wrapped Value. Most catch a
 * failure, attach context naming the Value component and this type, and rethrow it. Decoding fills
 * a new DenmResponse and assigns it to Value only after the decoder returns, so a failed decode
 * leaves the old Value in place.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;
namespace ITS_Application.App_Rsu_CommunicationPDU
{
    /// <summary>
    /// Represents Asn1 type AppDenm-trigger-response
    /// </summary>
    [Serializable, DataContract (Namespace = @"App-Rsu-CommunicationPDU", Name = @"AppDenm-trigger-response")]
    public class AppDenm_trigger_response : BasePdu
    {
        /// <summary>
        /// Value Property
        /// </summary>
        [DataMember (IsRequired = true)]
        public new ITS_Application.App_Rsu_CommunicationPDU.DenmResponse Value { get; set; }
        /// <summary>
        /// Equals method
        /// </summary>
        public override bool Equals (object right)
        {
            if (right == null)
            {
                return false;
            }
        
            if (object.ReferenceEquals (this, right))
            {
                return true;
            }
        
            // Compares exact runtime types, so a derived instance never equals a base instance and
            // Equals stays symmetric.
            if (this.GetType() != right.GetType())
            {
                return false;
            }

            AppDenm_trigger_response downRight = (AppDenm_trigger_response)right;
            // Equality rests entirely on DenmResponse.Equals, since Value is the only state this
            // class holds.
            return Value.Equals (downRight.Value); 
        }
        /// <summary>
        /// GetHashCode method
        /// </summary>
        public override int GetHashCode ()
        {
            // Starting from the runtime type's hash and XORing in Value's hash keeps equal
            // objects, which share a type and equal Values, at equal hashes.
            int result = base.GetType().GetHashCode();
            result = result ^ Value.GetHashCode(); 
            return result;
        }

        /// <summary>
        /// Returns the corresponding ASN.1 type name string
        /// </summary>
        public override string GetAsn1TypeName()
        {
            return "AppDenm-trigger-response";
        }
        /// <summary>
        /// Validate method performs value constraint checks (if any)
        /// </summary>
        public override void Validate ()
        {
            try
            {
                // Value is marked IsRequired, so a null is rejected here before Validate is
                // delegated to it.
                if (Value == null)
                {
                    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                }
                Value.Validate ();
                
            }
            catch (Exception exception)
            { 
                // Adds the component name "Value" and both forms of the type name to the
                // exception, and the bare throw keeps the original stack trace.
                Asn1Exception.AppendContext(exception, @"Value", @"AppDenm_trigger_response", null, @"AppDenm-trigger-response", false);
                throw;
            }
        }
        /// <summary>
        /// Performs a deep copy of this object
        /// </summary>
        public override object Copy ()
        {
            return new AppDenm_trigger_response
            {
                Value = Lanviria.Asn1.Internal.CopyUtil.CopyType (Value),
            };
        }
        
        /// <summary>
        /// Asn1 value print helper
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            { 
                // A null Value prints a marker instead of throwing, so partly built objects can
                // still be shown.
                if (Value == null)
                {
                    prt.Write("<<<NULL>>>");
                    return;
                }
                prt.PrintContent (Value);
            }
            catch (Exception)
            {
                // Resets the shared helper's indentation before rethrowing, so a failure inside
                // nested printing does not shift later output.
                prt.ResetIndent ();
                throw;
            }
        }
        /// <summary>
        /// Asn1 per encode method
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            { 
                // PER adds no wrapper of its own, so the encoding is exactly that of Value.
                enc.EncodeType (Value);
                
            }
            catch (Exception exception)
            {
                Asn1Exception.AppendContext(exception, @"Value", @"AppDenm_trigger_response", null, @"AppDenm-trigger-response", false);
                throw;
            }
        }
        /// <summary>
        /// Asn1 per decode method
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            { 
                // Decodes into a new object and assigns it only after DecodeType succeeds.
                ITS_Application.App_Rsu_CommunicationPDU.DenmResponse v1 = new ITS_Application.App_Rsu_CommunicationPDU.DenmResponse();
                dec.DecodeType (v1);
                Value = v1;
                
            }
            catch (Exception exception)
            {
                Asn1Exception.AppendContext(exception, @"Value", @"AppDenm_trigger_response", null, @"AppDenm-trigger-response", false);
                throw;
            }
        }
        /// <summary>
        /// Asn1 xer encode method
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        { 
            try
            {
                // When encodeContentOnly is true the surrounding AppDenm-trigger-response tags are
                // left out and only Value's content is written.
                if (!encodeContentOnly)
                {
                    enc.StartTag (@"AppDenm-trigger-response");
                }
                
                enc.EncodeType (Value, true);
                if (!encodeContentOnly)
                {
                    enc.EndTag (@"AppDenm-trigger-response");
                }
            }
            catch (Exception exception)
            {
                Asn1Exception.AppendContext(exception, @"Value", @"AppDenm_trigger_response", null, @"AppDenm-trigger-response", false);
                throw;
            }
        }
        /// <summary>
        /// Asn1 xer decode method
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        { 
            try
            {
                ITS_Application.App_Rsu_CommunicationPDU.DenmResponse v1 = new ITS_Application.App_Rsu_CommunicationPDU.DenmResponse();
                // The tag names here must match those that EncodeXer writes, or its output will
                // not decode.
                if (!decodeContentOnly)
    			{
                    dec.StartTag(@"AppDenm-trigger-response");
                }
                
                dec.DecodeType (v1, true);
                Value = v1;
                if (!decodeContentOnly)
                {
                    dec.EndTag (@"AppDenm-trigger-response");
                }
            }
            catch (Asn1Exception exception)
            {
                // Only Asn1Exception gets context added here; exceptions of other types propagate
                // unchanged.
                Asn1Exception.AppendContext(exception, @"Value", @"AppDenm_trigger_response", null, @"AppDenm-trigger-response", false);
                throw;
            }
        }
    }
}

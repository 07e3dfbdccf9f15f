/*
 * Wraps a single DenmResponse as the ASN.1 type "AppDenm-termination-response" and adds no fields
 * of its own. Equality, hashing, copying and validation all pass through to that one Value. PER
 * and XER encoding hand Value straight to the codec, and XER can wrap it in the type's own tag.
 * The decoders fill a fresh DenmResponse and assign Value only after the codec returns, so a
 * failed decode leaves the earlier Value in place.
 */
#region Using Directives
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
#endregion

namespace ITS_Application.App_Rsu_CommunicationPDU
{
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="App-Rsu-CommunicationPDU", Name="AppDenm-termination-response")]
    public class AppDenm_termination_response : BasePdu
    {
        public override bool Equals(
            object right)
        {
            if (right == null)
            {
                return false;
            }
            if (ReferenceEquals(this, right))
            {
                return true;
            }
            // An exact runtime type match is required, so an instance of a derived class never
            // equals an instance of this class.
            if (this.GetType() != right.GetType())
            {
                return false;
            }

            AppDenm_termination_response rightObj = right as AppDenm_termination_response;

            if (!this.Value.Equals(rightObj.Value))
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            int hash = GetType().GetHashCode();
            // Combines the type hash with the value hash, which matches Equals: it needs the same
            // type and an equal Value.
            hash = hash ^ this.Value.GetHashCode();
            return hash;
        }

        public override string GetAsn1TypeName()
        {
            return "AppDenm-termination-response";
        }

        public override void Validate()
        {
            try
            {
                // Value is a required member, so null is rejected here before any nested
                // validation runs.
                if (this.Value == null)
                {
                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                }

                Value.Validate();
            }
            catch (global::System.Exception e)
            {
                // Adds the Value component and the type names to the exception, then rethrows with
                // a bare throw so the original stack trace is kept.
                Asn1Exception.AppendContext(e, "Value", "AppDenm_termination_response", null, "AppDenm-termination-response", false);
                throw;
            }
        }

        public override object Copy()
        {
            AppDenm_termination_response retVal = new AppDenm_termination_response();
            // Value goes through CopyUtil.CopyType rather than being assigned as is.
            retVal.Value = CopyUtil.CopyType<DenmResponse>(this.Value);
            return retVal;
        }


        #region Properties
        
        [global::System.Runtime.Serialization.DataMember(IsRequired=true)]
        public DenmResponse Value {get; set;}
        #endregion

        #region Methods
        
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                if (this.Value == null)
                {
                    // A null Value prints a placeholder instead of throwing, so incomplete objects
                    // can still be printed.
                    prt.Write("<<<NULL>>>");
                    return;
                }

                prt.PrintContent(Value);
            }
            catch (global::System.Exception)
            {
                // Resets the indentation so that output cut off midway leaves the helper with no
                // leftover nesting.
                prt.ResetIndent();
                throw;
            }
        }
        
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                // Nothing of the wrapper itself is written, so the PER bits are exactly those of
                // the DenmResponse.
                enc.EncodeType(Value);
            }
            catch (global::System.Exception e)
            {
                Asn1Exception.AppendContext(e, "Value", "AppDenm_termination_response", null, "AppDenm-termination-response", false);
                throw;
            }
        }

        
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                DenmResponse tmpValue = new DenmResponse();
                dec.DecodeType(tmpValue);
                // Value is assigned only after DecodeType succeeds.
                Value = tmpValue;
            }
            catch (global::System.Exception e)
            {
                Asn1Exception.AppendContext(e, "Value", "AppDenm_termination_response", null, "AppDenm-termination-response", false);
                throw;
            }
        }

        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // When encodeContentOnly is true, the caller has already written the enclosing
                // tag, so only the content is emitted.
                if (!encodeContentOnly)
                {
                    enc.StartTag("AppDenm-termination-response");
                }
                enc.EncodeType(Value, true);
                if (!encodeContentOnly)
                {
                    enc.EndTag("AppDenm-termination-response");
                }
            }
            catch (global::System.Exception e)
            {
                Asn1Exception.AppendContext(e, "Value", "AppDenm_termination_response", null, "AppDenm-termination-response", false);
                throw;
            }
        }
        
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                DenmResponse tmpValue = new DenmResponse();
                if (!decodeContentOnly)
                {
                    dec.StartTag("AppDenm-termination-response");
                }
                dec.DecodeType(tmpValue, true);
                Value = tmpValue;
                if (!decodeContentOnly)
                {
                    dec.EndTag("AppDenm-termination-response");
                }
            }
            catch (Asn1Exception e)
            {
                Asn1Exception.AppendContext(e, "Value", "AppDenm_termination_response", null, "AppDenm-termination-response", false);
                throw;
            }
        }
        
        #endregion

    } // end AppDenm_termination_response class

} // end namespace ITS_Application.App_Rsu_CommunicationPDU

/*
 * Models an ASN.1 SEQUENCE with a single required IA5String component, keyName, and implements
 * equality, validation, copying, value-notation printing, and PER and XER coding for it. Validate
 * and EncodePer check keyName against the same CommonMetaData.S0 metadata. Each codec method wraps
 * keyName errors with the component's context and then the type's context before rethrowing.
 */
using System;
using Lanviria.Asn1;
using System.Runtime.Serialization;
using Internal = Lanviria.Asn1.Internal;

#region KeyValueCombination
namespace ITS_Application.ITS_XFER_Gateway
{
    [DataContractAttribute( Name = "KeyValueCombination", Namespace = "ITS-XFER-Gateway" )]
    [Serializable()]
    public class KeyValueCombination : BaseType
    {
        #region Declarations
        /// <summary>
        /// Marked IsRequired, and Validate rejects null, so a valid instance always has a keyName.
        /// </summary>
        [DataMemberAttribute( Name = "keyName", IsRequired = true )]
            public System.String keyName { get; set; }

        #endregion
        #region Definition
        
        #region Equals
        /// <summary>
        /// Compares keyName with string equality: two null names are equal, and a null name never
        /// equals a non-null one.
        /// </summary>
        public override bool Equals(Object right)
        {
            if (right == null) return false;
            if (ReferenceEquals(this, right)) return true;
            if (this.GetType() != right.GetType()) return false;
            KeyValueCombination comp = right as KeyValueCombination;
            
            if (keyName != null) {
                if (!keyName.Equals(comp.keyName)) return false;
            }
            else if (comp.keyName != null) return false;
            return true;
        }
        #endregion Equals
        #region GetHashCode
        /// <summary>
        /// A null keyName adds nothing, so equal instances with null names hash the same.
        /// </summary>
        public override int GetHashCode()
        {
            int retVal = this.GetType().GetHashCode();
            if (keyName != null) retVal ^= keyName.GetHashCode();
            return retVal;
        }
        #endregion
        
        public override String GetAsn1TypeName()
        {
            return "KeyValueCombination";
        }
        #region Validate
        /// <summary>
        /// A null keyName throws _null_component_element before the string check runs. Both
        /// failures get the keyName context and then the KeyValueCombination context.
        /// </summary>
        public override void Validate()
        {
            try
            {
            try
            {
                if (keyName == null)
                {
                    throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);
                }
                Internal.Validator.ValidateKMCString(keyName, _InternalMetadata.CommonMetaData.S0);
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "keyName", "string", "keyName", "IA5String");
                throw;
            }
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "KeyValueCombination", null, "KeyValueCombination");
                throw;
            }
        }
        #endregion
        #region Copy
        /// <summary>
        /// Assigning the reference is enough for a copy here because .NET strings are immutable.
        /// </summary>
        public override object Copy()
        {
            KeyValueCombination newObj = new KeyValueCombination();
            newObj.keyName = keyName;
            return newObj;
        }
        #endregion Copy

        #region PrintAsn1ValueNotation
        /// <summary>
        /// Prints the single component as "keyName" followed by the string, or
        /// "&lt;&lt;&lt;NULL&gt;&gt;&gt;" when it is unset.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("keyName ");
                if (keyName == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintString(keyName);
                }
                prt.EndConstructedValue();
            } catch(Exception) {
                prt.ResetIndent();
                throw;
            }
        }
        #endregion
        #region Encoders
        #region EncodePer
        /// <summary>
        /// Uses the same S0 metadata as Validate, so a value that passes Validate meets the
        /// constraints used for PER encoding.
        /// </summary>
        protected override void EncodePer(Internal.PerEncoder enc)
        {
            try
            {
            try
            {
                enc.EncodeKMCString( keyName, _InternalMetadata.CommonMetaData.S0);
            } catch (Exception e){
                Asn1Exception.AppendContext(e, "keyName", "string", "keyName", "IA5String");
                throw;
            }
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "KeyValueCombination", null, "KeyValueCombination");
                throw;
            }
        }
        #endregion EncodePer
        #region EncodeXer
        protected override void EncodeXer(Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
            if (!encodeContentOnly)
            {
                enc.StartTag("KeyValueCombination");
            }
            try
            {
            enc.StartTag("keyName");
            enc.EncodeString(keyName);
            enc.EndTag("keyName");
            } catch (Exception e){
                Asn1Exception.AppendContext(e, "keyName", "string", "keyName", "IA5String");
                throw;
            }
            if (!encodeContentOnly)
            {
                enc.EndTag("KeyValueCombination");
            }
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "KeyValueCombination", null, "KeyValueCombination");
                throw;
            }
        }
        #endregion EncodeXer
        #endregion Encoders

        #region Decoders
        #region DecodePer
        protected override void DecodePer(Internal.PerDecoder dec)
        {
            try
            {
            try
            {
                keyName = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "keyName", "string", "keyName", "IA5String");
                throw;
            }
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "KeyValueCombination", null, "KeyValueCombination");
                throw;
            }
        }
        #endregion DecodePer
        
        #region DecodeXer
        /// <summary>
        /// The keyName element is required: StartTag("keyName") is called without a presence check,
        /// so a missing element fails.
        /// </summary>
        protected override void DecodeXer(Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
            if (!decodeContentOnly)
            {
                dec.StartTag("KeyValueCombination");
            }
            dec.StartTag("keyName");
            try
            {
                keyName = dec.DecodeString();
            } catch(Exception e) {
                Asn1Exception.AppendContext(e, "keyName", "string", "keyName", "IA5String");
                throw;
            }
            dec.EndTag( "keyName" );
            // Any child element left after keyName is rejected as _xml_unknown_field, and its tag
            // name is read by StartTag() for the message.
            if (dec.HasMoreItems())
            {
                throw new Asn1InvalidEncodingException( Internal.ExceptionDescriptor._xml_unknown_field, ": '"+dec.StartTag()+"'" );
            }
            if (!decodeContentOnly)
            {
                dec.EndTag("KeyValueCombination");
            }
            } catch (Asn1Exception e) {
                Asn1Exception.AppendContext(e, "", "KeyValueCombination", null, "KeyValueCombination");
                throw;
            }
        }
        #endregion DecodeXer
        #endregion Decoders
        #endregion
    }
}
#endregion KeyValueCombination

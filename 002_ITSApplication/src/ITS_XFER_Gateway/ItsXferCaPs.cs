/*
 * Models a record with one required IA5String member, cert, and implements this type's part of the
 * ASN.1 runtime's validation, equality, copying, value-notation printing, and PER and XER codecs.
 * Because cert is the only member and is required, the PER form carries no presence bits and
 * consists of the string alone. The XER form is a single cert element, optionally wrapped in an
 * ItsXferCaPs tag. Validate checks cert against shared string metadata that the PER codec also
 * uses. Errors are rethrown after context naming cert and the type is appended.
 */
using System;
using System.Runtime.Serialization;
using System.Numerics;
namespace ITS_Application.ITS_XFER_Gateway {
    [System.Serializable]
    [DataContract(Namespace="ITS-XFER-Gateway",Name="ItsXferCaPs")]
    public class ItsXferCaPs : Lanviria.Asn1.BaseType {
    
        [DataMember(Name="cert",IsRequired=true)]
        public string cert { get; set; }
        
        /// <summary>
        /// Two values are equal only if they have exactly this runtime type and their cert strings
        /// match ordinally, with null equal only to null.
        /// </summary>
        public override bool Equals(object right) {
            
            if (right == null) {
                
                return false;
            }
            if (object.ReferenceEquals(this, right)) {
                
                return true;
            }
            if (GetType() != right.GetType()) {
                
                return false;
            }
            var tmp = right as ItsXferCaPs;
            if (cert != null) {
                
                if ( !cert.Equals(tmp.cert) ) {
                    return false;
                }
            } else if (tmp.cert != null) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// The hash follows Equals: the type's hash, XORed with cert's hash when cert is present,
        /// so a null cert hashes as the type alone.
        /// </summary>
        public override int GetHashCode() {
            
            int hash = GetType().GetHashCode();
            
            if (cert != null) {
                hash ^= cert.GetHashCode();
            }
            return hash;
        }
        
        public override string GetAsn1TypeName() {
            
            return "ItsXferCaPs";
        }
        
        public override void Validate() {
            
            try {
                
                try {
                    
                    // A null cert fails here because the member is required, before the string
                    // content is checked against the metadata.
                    if (cert == null) {
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    Lanviria.Asn1.Internal.Validator.ValidateKMCString(cert, _InternalMetadata.CommonMetaData.S0);
                } catch (Exception ex0) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex0, "cert", "string", "cert", "IA5String", false);
                    throw;
                }
            } catch (Exception ex1) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex1, "", "ItsXferCaPs", null, "ItsXferCaPs", false);
                throw;
            }
            return ;
        }
        
        /// <summary>
        /// Strings are immutable, so the copy and this instance can share the reference; assigning
        /// a new cert to either one leaves the other unchanged.
        /// </summary>
        public override object Copy() {
            
            var tmp = new ItsXferCaPs();
            
            tmp.cert = cert;
            return tmp;
        }

        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
            
            try {
                
                prt.BeginConstructedValue();
                
                prt.WriteLine();
                
                prt.Write("cert ");
                
                // Null is printed as a marker instead of throwing, so an unvalidated value can
                // still be displayed.
                if ( cert == null ) {
                
                    prt.Write("<<<NULL>>>");
                } else {
                    
                    prt.PrintString(cert);
                }
                prt.EndConstructedValue();
            } catch {
                prt.ResetIndent();
                
                throw;
            }
            return ;
        }
        
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
            
            try {
                
                try {
                    // No presence bits come first because cert is required; the whole PER encoding
                    // is this string, written with the same metadata that Validate checks against.
                    enc.EncodeKMCString(cert, _InternalMetadata.CommonMetaData.S0);
                } catch (Exception ex0) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex0, "cert", "string", "cert", "IA5String", false);
                    throw;
                }
            } catch (Exception ex1) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex1, "", "ItsXferCaPs", null, "ItsXferCaPs", false);
                throw;
            }
            return ;
        }
        
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
            
            try {
                
                try {
                    // Reads the string with the same metadata that EncodePer used, so the two must
                    // stay paired.
                    cert = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                } catch (Exception ex0) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex0, "cert", "string", "cert", "IA5String", false);
                    throw;
                }
            } catch (Exception ex1) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex1, "", "ItsXferCaPs", null, "ItsXferCaPs", false);
                throw;
            }
            return ;
        }
        
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
            
            try {
                
                // When encodeContentOnly is true, only the cert element is written and the caller
                // supplies the enclosing element.
                if ( !encodeContentOnly ) {
                    
                    enc.StartTag("ItsXferCaPs");
                }
                
                try {
                    
                    enc.StartTag("cert");
                    
                    enc.EncodeString(cert);
                    
                    enc.EndTag("cert");
                } catch (Exception ex0) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex0, "cert", "string", "cert", "IA5String", false);
                    throw;
                }
                
                if ( !encodeContentOnly ) {
                    
                    enc.EndTag("ItsXferCaPs");
                }
            } catch (Exception ex1) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex1, "", "ItsXferCaPs", null, "ItsXferCaPs", false);
                throw;
            }
            return ;
        }
        
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
            
            try {
                
                if ( !decodeContentOnly ) {
                    
                    dec.StartTag("ItsXferCaPs");
                }
                
                dec.StartTag("cert");
                
                try {
                    cert = dec.DecodeString();
                } catch (Exception ex0) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex0, "cert", "string", "cert", "IA5String", false);
                    throw;
                }
                dec.EndTag("cert");
                // Any element after cert is rejected as unknown, with the tag found included in
                // the message.
                if (dec.HasMoreItems()) {
                    throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                
                if ( !decodeContentOnly ) {
                    
                    dec.EndTag("ItsXferCaPs");
                }
            } catch (Lanviria.Asn1.Asn1Exception ex1) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex1, "", "ItsXferCaPs", null, "ItsXferCaPs", false);
                throw;
            }
            return ;
        }
    }
}

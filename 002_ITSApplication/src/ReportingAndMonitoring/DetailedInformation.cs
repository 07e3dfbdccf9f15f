/*
 * Holds a pair of required IA5String values, newData and previousData, and converts them between
 * object form, ASN.1 value notation, PER and XER. Every codec handles newData first and then
 * previousData, so the encode and decode methods must keep that order in step. Validate, EncodePer
 * and DecodePer check and code both strings against the same CommonMetaData.S0 string metadata.
 * Failures inside a field gain that field's context first and then the DetailedInformation
 * context, so one exception carries the whole path to the bad value.
 */
#pragma warning disable 162, 219, 642

namespace ITS_Application.ReportingAndMonitoring {
    using System;
    
    using Lanviria.Asn1;
    
    using _InternalMetadata = ITS_Application._InternalMetadata;
    
    /// <summary>
    /// Both properties are marked IsRequired for data-contract serialization, and Validate likewise
    /// rejects a null in either of them.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="ReportingAndMonitoring", Name="DetailedInformation")]
    public class DetailedInformation : global::Lanviria.Asn1.BaseType {
        
        /// <summary>
        /// Must be non-null before Validate or encoding; EncodePer hands it to EncodeKMCString
        /// without its own null check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="newData", IsRequired=true)]
        public string newData { get; set; }
        
        [global::System.Runtime.Serialization.DataMember(Name="previousData", IsRequired=true)]
        public string previousData { get; set; }
        
        /// <summary>
        /// Two instances are equal when each string matches by string.Equals or both are null. The
        /// exact GetType check means an instance of a subclass never equals a plain
        /// DetailedInformation.
        /// </summary>
        public override bool Equals(object right) {
            if (right == null) return false;
            if (object.ReferenceEquals(this, right)) return true;
            if (base.GetType() != right.GetType()) return false;
            // The cast cannot yield null here, because the GetType comparison above already
            // guaranteed the same runtime type.
            DetailedInformation o = right as DetailedInformation; // short circuit type comparison
            if(newData != null) {
                if (!newData.Equals(o.newData))
                    return false;
            }
            else if (o.newData != null)
                return false;
            if(previousData != null) {
                if (!previousData.Equals(o.previousData))
                    return false;
            }
            else if (o.previousData != null)
                return false;
            return true;
        }

        /// <summary>
        /// XORs the type hash with each non-null string's hash, so instances that are Equal always
        /// hash alike. When newData and previousData hold the same text, their two hashes cancel
        /// and only the type hash remains.
        /// </summary>
        public override int GetHashCode() {
            int result = base.GetType().GetHashCode();
            if(this.newData != null)
                result ^= this.newData.GetHashCode();
            if(this.previousData != null)
                result ^= this.previousData.GetHashCode();
            return result;
        }

        // Returns the ASN.1 type name as given in the ASN.1 specification (without any module reference).
        public override System.String GetAsn1TypeName() {
            return "DetailedInformation";
        }

        /// <summary>
        /// Nested try blocks tag an error with the field name in the inner catch and the type name
        /// in the outer catch. A failure in newData stops the check before previousData is looked
        /// at.
        /// </summary>
        public override void Validate() {
            try {
                try {
                    // A null value is reported as a null component rather than being skipped,
                    // because neither field is optional.
                    if (newData != null) {
                        global::Lanviria.Asn1.Internal.Validator.ValidateKMCString(newData, _InternalMetadata.CommonMetaData.S0);
                    }
                    else
                        throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                }
                catch(Exception _e1) {
                    Asn1Exception.AppendContext(_e1, "newData", "string", "newData", "IA5String", false);
                    throw;
                }
                try {
                    if (previousData != null) {
                        global::Lanviria.Asn1.Internal.Validator.ValidateKMCString(previousData, _InternalMetadata.CommonMetaData.S0);
                    }
                    else
                        throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                }
                catch(Exception _e2) {
                    Asn1Exception.AppendContext(_e2, "previousData", "string", "previousData", "IA5String", false);
                    throw;
                }
            }
            catch(Exception _e3) {
                Asn1Exception.AppendContext(_e3, "", "DetailedInformation", null, "DetailedInformation", false);
                throw;
            }
        }

        /// <summary>
        /// The new object shares the same string instances, which is enough because .NET strings
        /// are immutable.
        /// </summary>
        public override object Copy() {
            DetailedInformation ret = new DetailedInformation();
            ret.newData = this.newData;
            ret.previousData = this.previousData;
            return ret;
        }

        // Prints the type value in ASN.1 value notation.
        protected override void PrintAsn1ValueNotation(global::Lanviria.Asn1.Internal.ValueNotationHelper prt) {          
            // Null fields print as <<<NULL>>> instead of throwing, so an incomplete object can
            // still be dumped for diagnostics.
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("newData ");
                if(newData != null)
                    prt.PrintString(newData);
                else
                    prt.Write("<<<NULL>>>");
                prt.WriteLine(",");
                prt.Write("previousData ");
                if(previousData != null)
                    prt.PrintString(previousData);
                else
                    prt.Write("<<<NULL>>>");
                prt.EndConstructedValue();
            }
            catch (System.Exception) {
                // Resets the helper's indentation before rethrowing, so a failure partway through
                // a constructed value does not leave it nested.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// With no optional fields and no extension marker, the PER form is just the two strings
        /// back to back, with no preamble bits.
        /// </summary>
        protected override void EncodePer(global::Lanviria.Asn1.Internal.PerEncoder  enc) { 
            try {
                try {
                    enc.EncodeKMCString(newData, _InternalMetadata.CommonMetaData.S0);
                }
                catch(Exception e1) {
                    Asn1Exception.AppendContext(e1, "newData", "string", "newData", "IA5String", false);
                    throw;
                }                
                try {
                    enc.EncodeKMCString(previousData, _InternalMetadata.CommonMetaData.S0);
                }
                catch(Exception e2) {
                    Asn1Exception.AppendContext(e2, "previousData", "string", "previousData", "IA5String", false);
                    throw;
                }                
            }
            catch(Exception _e3) {
                Asn1Exception.AppendContext(_e3, "", "DetailedInformation", null, "DetailedInformation", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the strings in the same order EncodePer writes them; swapping the two assignments
        /// would swap the decoded values.
        /// </summary>
        protected override void DecodePer(global::Lanviria.Asn1.Internal.PerDecoder  dec) {   
            try {
                try {
                    newData = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                }
                catch(Exception e1) {
                    Asn1Exception.AppendContext(e1, "newData", "string", "newData", "IA5String", false);
                    throw;
                }                 
                try {
                    previousData = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                }
                catch(Exception e2) {
                    Asn1Exception.AppendContext(e2, "previousData", "string", "previousData", "IA5String", false);
                    throw;
                }                 
            }
            catch(Exception _e3) {
                Asn1Exception.AppendContext(_e3, "", "DetailedInformation", null, "DetailedInformation", false);
                throw;
            }
        }

        /// <summary>
        /// When encodeContentOnly is true, the DetailedInformation wrapper tag is left out so an
        /// enclosing element can supply its own tag.
        /// </summary>
        protected override void EncodeXer(global::Lanviria.Asn1.Internal.XerEncoder  enc, bool encodeContentOnly) {
            try {
                if(!encodeContentOnly) enc.StartTag("DetailedInformation");
                try {
                    enc.StartTag("newData");
                    enc.EncodeString(newData);
                    enc.EndTag("newData");
                }
                catch(Exception e1) {
                    Asn1Exception.AppendContext(e1, "newData", "string", "newData", "IA5String", false);
                    throw;
                }                
                try {
                    enc.StartTag("previousData");
                    enc.EncodeString(previousData);
                    enc.EndTag("previousData");
                }
                catch(Exception e2) {
                    Asn1Exception.AppendContext(e2, "previousData", "string", "previousData", "IA5String", false);
                    throw;
                }                
                if(!encodeContentOnly) enc.EndTag("DetailedInformation");
            }
            catch(Exception _e3) {
                Asn1Exception.AppendContext(_e3, "", "DetailedInformation", null, "DetailedInformation", false);
                throw;
            }
        }

        /// <summary>
        /// Expects the newData element and then the previousData element in exactly that order;
        /// StartTag with a name requires that element next.
        /// </summary>
        protected override void DecodeXer(global::Lanviria.Asn1.Internal.XerDecoder  dec, bool decodeContentOnly) {
            try {
                if(!decodeContentOnly) dec.StartTag("DetailedInformation");
                dec.StartTag("newData");
                try {
                    newData = dec.DecodeString();
                }
                catch(Exception e1) {
                    Asn1Exception.AppendContext(e1, "newData", "string", "newData", "IA5String", false);
                    throw;
                }
                dec.EndTag("newData");
                dec.StartTag("previousData");
                try {
                    previousData = dec.DecodeString();
                }
                catch(Exception e2) {
                    Asn1Exception.AppendContext(e2, "previousData", "string", "previousData", "IA5String", false);
                    throw;
                }
                dec.EndTag("previousData");
                // Any further child element is rejected as an unknown field and named in the
                // message, rather than skipped.
                if (dec.HasMoreItems())
                    throw new global::Lanviria.Asn1.Asn1InvalidEncodingException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                if(!decodeContentOnly) dec.EndTag("DetailedInformation");
            }
            catch(Asn1Exception _e3) {
                // Only Asn1Exception gains the type context here; other exception types pass up
                // without it.
                Asn1Exception.AppendContext(_e3, "", "DetailedInformation", null, "DetailedInformation", false);
                throw;
            }
        }
    }
}

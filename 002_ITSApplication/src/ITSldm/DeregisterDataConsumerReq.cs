/*
 * DeregisterDataConsumerReq is an ASN.1 SEQUENCE holding a single required applicationId, with
 * equality, hashing, validation, copying, value-notation printing, and PER and XER encode/decode.
 * Each codec method delegates the field to VarLengthNumber and adds the component name and then
 * this type name to any exception before rethrowing. There is no optional component, so unlike
 * types with optional fields the PER form has no presence preamble.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Runtime.Serialization;

using ITS_Application.ITSaid0v0;

namespace ITS_Application.ITSldm {
    [Serializable()]
    [DataContract(Namespace="ITSldm", Name="DeregisterDataConsumerReq")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated Code")]
    public class DeregisterDataConsumerReq : BasePdu {
        
        /// <summary>
        /// Required: Validate throws Asn1InvalidDataException when it is null, and it is the only
        /// component compared, hashed, copied and encoded.
        /// </summary>
        [DataMember(Name="applicationId", IsRequired=true)]
        public VarLengthNumber applicationId { get; set; }

        /// <summary>
        /// Equal only for the exact same runtime type with equal applicationId values. Two
        /// instances whose applicationId is null are equal.
        /// </summary>
        public override bool Equals(object right) {
            if (right == null) {
                return false;
            }
            if (object.ReferenceEquals(this, right)) {
                return true;
            }
            if (this.GetType() != right.GetType()) {
                return false;
            }
            DeregisterDataConsumerReq other = ((DeregisterDataConsumerReq)(right));
            if (((this.applicationId != null) 
                        ? (!(this.applicationId.Equals(other.applicationId))) 
                        : (other.applicationId != null))) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Type hash XOR the applicationId hash. A null applicationId contributes nothing, which
        /// matches Equals treating two nulls as equal.
        /// </summary>
        public override int GetHashCode() {
            int result = this.GetType().GetHashCode();
            if ((this.applicationId != null)) {
                result = (result ^ this.applicationId.GetHashCode());
            }
            return result;
        }
        
        public override string GetAsn1TypeName() {
            return "DeregisterDataConsumerReq";
        }
        
        /// <summary>
        /// Fails when applicationId is null and otherwise defers to VarLengthNumber.Validate. The
        /// two catch levels attach the field and type names to the error.
        /// </summary>
        public override void Validate() {
            try {
                try {
                    if ((this.applicationId == null)) {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    }
                    this.applicationId.Validate();
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "DeregisterDataConsumerReq", null, "DeregisterDataConsumerReq", false);
                throw;
            }
        }
        
        /// <summary>
        /// The copy gets its own VarLengthNumber through CopyUtil.CopyType rather than sharing this
        /// instance's, and a null applicationId stays null.
        /// </summary>
        public override object Copy() {
            DeregisterDataConsumerReq copy = new DeregisterDataConsumerReq();
            if ((this.applicationId != null)) {
                copy.applicationId = CopyUtil.CopyType<VarLengthNumber>(this.applicationId);
            }
            return copy;
        }
        
        /// <summary>
        /// Prints the single component, with a marker in place of a null applicationId, so printing
        /// works even on an unvalidated message.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) {
            try {
                prt.BeginConstructedValue();
                VarLengthNumber applicationId = this.applicationId;
                prt.WriteLine();
                prt.Write("applicationId ");
                if ((applicationId == null)) {
                    prt.Write("<<<NULL>>>");
                }
                else {
                    prt.PrintContent(applicationId);
                }
                prt.EndConstructedValue();
            }
            catch (Exception) {
                // Restores the printer's indentation before rethrowing so a failed print does not
                // corrupt later output.
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// The PER encoding is exactly the encoding of applicationId. With no optional or extension
        /// components, no preamble bits are written, and DecodePer must read nothing before the
        /// field either.
        /// </summary>
        protected override void EncodePer(PerEncoder enc) {
            try {
                try {
                    enc.EncodeType(this.applicationId);
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "DeregisterDataConsumerReq", null, "DeregisterDataConsumerReq", false);
                throw;
            }
        }
        
        /// <summary>
        /// Decodes into a fresh VarLengthNumber and assigns it only on success, so a failed decode
        /// leaves the existing applicationId as it was.
        /// </summary>
        protected override void DecodePer(PerDecoder dec) {
            try {
                try {
                    VarLengthNumber applicationId = new VarLengthNumber();
                    dec.DecodeType(applicationId);
                    this.applicationId = applicationId;
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "DeregisterDataConsumerReq", null, "DeregisterDataConsumerReq", false);
                throw;
            }
        }
        
        /// <summary>
        /// encodeContentOnly false wraps the applicationId element in a DeregisterDataConsumerReq
        /// element, and true writes only the inner element.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
            try {
                if ((encodeContentOnly == false)) {
                    enc.StartTag("DeregisterDataConsumerReq");
                }
                try {
                    enc.StartTag("applicationId");
                    enc.EncodeType(this.applicationId, true);
                    enc.EndTag("applicationId");
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
                if ((encodeContentOnly == false)) {
                    enc.EndTag("DeregisterDataConsumerReq");
                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "DeregisterDataConsumerReq", null, "DeregisterDataConsumerReq", false);
                throw;
            }
        }
        
        /// <summary>
        /// Requires exactly one applicationId element. Anything after it raises an unknown-field
        /// error that includes the next tag's name.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
            try {
                if ((decodeContentOnly == false)) {
                    dec.StartTag("DeregisterDataConsumerReq");
                }
                dec.StartTag("applicationId");
                try {
                    VarLengthNumber applicationId = new VarLengthNumber();
                    dec.DecodeType(applicationId, true);
                    this.applicationId = applicationId;
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
                dec.EndTag("applicationId");
                if ((dec.HasMoreItems() == true)) {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": \'" + dec.StartTag() + "\'");
                }
                if ((decodeContentOnly == false)) {
                    dec.EndTag("DeregisterDataConsumerReq");
                }
            }
            catch (Asn1Exception e) {
                Asn1Exception.AppendContext(e, "", "DeregisterDataConsumerReq", null, "DeregisterDataConsumerReq", false);
                throw;
            }
        }
    }
}

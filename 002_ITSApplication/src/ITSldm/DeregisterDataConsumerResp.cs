/*
 * DeregisterDataConsumerResp is an ASN.1 SEQUENCE of a required applicationId and a required ack
 * enumeration. It provides equality, hashing, validation, copying, value-notation printing, and
 * PER and XER encode/decode. The ack is handled by name in printing and XER, and through the
 * SortedEnum68 table in PER, and the same table serves both PER directions. Each failing step
 * rethrows after the field name and then the type name are added to the exception.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Runtime.Serialization;

using ITS_Application.ITSaid0v0;

namespace ITS_Application.ITSldm {
    [Serializable()]
    [DataContract(Namespace="ITSldm", Name="DeregisterDataConsumerResp")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated Code")]
    public class DeregisterDataConsumerResp : BasePdu {
        
        /// <summary>
        /// Required component: Validate throws when it is null.
        /// </summary>
        [DataMember(Name="applicationId", IsRequired=true)]
        public VarLengthNumber applicationId { get; set; }
        
        /// <summary>
        /// Enum value type, so it is never null. Validate, EncodeXer and PrintAsn1ValueNotation
        /// handle values outside the named ones differently, as described at each method.
        /// </summary>
        [DataMember(Name="ack", IsRequired=true)]
        public DeregisterDataConsumerAck ack { get; set; }

        /// <summary>
        /// Equal only for the same runtime type, matching applicationId (with null equal to null)
        /// and the same ack value.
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
            DeregisterDataConsumerResp other = ((DeregisterDataConsumerResp)(right));
            if (((this.applicationId != null) 
                        ? (!(this.applicationId.Equals(other.applicationId))) 
                        : (other.applicationId != null))) {
                return false;
            }
            if (this.ack != other.ack) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// ack is always mixed in because it cannot be null. applicationId is skipped when null,
        /// which keeps the hash in step with Equals.
        /// </summary>
        public override int GetHashCode() {
            int result = this.GetType().GetHashCode();
            if ((this.applicationId != null)) {
                result = (result ^ this.applicationId.GetHashCode());
            }
            result = (result ^ this.ack.GetHashCode());
            return result;
        }
        
        public override string GetAsn1TypeName() {
            return "DeregisterDataConsumerResp";
        }
        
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
                try {
                    DeregisterDataConsumerAck value = this.ack;
                    // Casting to uint makes a single comparison reject both values above failed
                    // and negative values. For example, -1 becomes 4294967295, which exceeds
                    // failed. Only integers from 0 up to failed's value pass.
                    if (((uint)((int)(value))) > ((uint)((int)(DeregisterDataConsumerAck.failed)))) {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                    }
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "ack", "DeregisterDataConsumerAck", "ack", "DeregisterDataConsumerAck", false);
                    throw;
                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "DeregisterDataConsumerResp", null, "DeregisterDataConsumerResp", false);
                throw;
            }
        }
        
        /// <summary>
        /// applicationId is duplicated through CopyUtil.CopyType and ack is copied by value. A null
        /// applicationId stays null.
        /// </summary>
        public override object Copy() {
            DeregisterDataConsumerResp copy = new DeregisterDataConsumerResp();
            if ((this.applicationId != null)) {
                copy.applicationId = CopyUtil.CopyType<VarLengthNumber>(this.applicationId);
            }
            copy.ack = this.ack;
            return copy;
        }
        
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
                prt.WriteLine(",");
                prt.Write("ack ");
                // Named values print as their identifiers. Any other integer is printed as a
                // number instead of throwing, so an invalid message can still be shown.
                switch (this.ack) {
                    case DeregisterDataConsumerAck.succeed:
                        prt.Write("succeed");
                        break;
                    case DeregisterDataConsumerAck.failed:
                        prt.Write("failed");
                        break;
                    default:
                        prt.Write(((int)(this.ack)));
                        break;
                }
                prt.EndConstructedValue();
            }
            catch (Exception) {
                // Resets indentation before rethrowing so that a partly printed constructed value
                // does not affect later output.
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// PER writes applicationId and then ack, with no preamble because neither component is
        /// optional. DecodePer reads them in the same order.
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
                try {
                    // The enum is written through the SortedEnum68 table, and DecodePer uses the
                    // same table to map back, so both directions must keep using it together.
                    enc.EncodeEnum(((int)(this.ack)), _InternalMetadata.PerCodecMetaData.SortedEnum68);
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "ack", "DeregisterDataConsumerAck", "ack", "DeregisterDataConsumerAck", false);
                    throw;
                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "DeregisterDataConsumerResp", null, "DeregisterDataConsumerResp", false);
                throw;
            }
        }
        
        /// <summary>
        /// Each component is decoded into a local or cast result before being assigned. A failure
        /// in applicationId stops the method before ack is read.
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
                try {
                    this.ack = (DeregisterDataConsumerAck)(dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum68));
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "ack", "DeregisterDataConsumerAck", "ack", "DeregisterDataConsumerAck", false);
                    throw;
                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "DeregisterDataConsumerResp", null, "DeregisterDataConsumerResp", false);
                throw;
            }
        }
        
        /// <summary>
        /// Writes applicationId and then an ack element containing the value's name. With
        /// encodeContentOnly true, the outer DeregisterDataConsumerResp element is left out.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
            try {
                if ((encodeContentOnly == false)) {
                    enc.StartTag("DeregisterDataConsumerResp");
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
                try {
                    enc.StartTag("ack");
                    switch (this.ack) {
                        case DeregisterDataConsumerAck.succeed:
                            enc.EncodeEnumerated("succeed", false);
                            break;
                        case DeregisterDataConsumerAck.failed:
                            enc.EncodeEnumerated("failed", false);
                            break;
                        default:
                            // Unlike printing, XER encoding refuses an ack that is not one of the
                            // named values, because such a value has no name to write.
                            throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                    }
                    enc.EndTag("ack");
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "ack", "DeregisterDataConsumerAck", "ack", "DeregisterDataConsumerAck", false);
                    throw;
                }
                if ((encodeContentOnly == false)) {
                    enc.EndTag("DeregisterDataConsumerResp");
                }
            }
            catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "DeregisterDataConsumerResp", null, "DeregisterDataConsumerResp", false);
                throw;
            }
        }
        
        /// <summary>
        /// Expects applicationId and then ack, in that order. ack must be an empty element named
        /// succeed or failed, and any other name or any trailing element raises an encoding
        /// exception.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
            try {
                if ((decodeContentOnly == false)) {
                    dec.StartTag("DeregisterDataConsumerResp");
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
                dec.StartTag("ack");
                try {
                    // The ack value is carried as the name of an empty element. EmptyTag returns
                    // that name, and it must match an identifier exactly.
                    string name = dec.EmptyTag();
                    switch (name) {
                        case "succeed":
                            this.ack = DeregisterDataConsumerAck.succeed;
                            break;
                        case "failed":
                            this.ack = DeregisterDataConsumerAck.failed;
                            break;
                        default:
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value, ": \'" + name + "\'");
                    }
                }
                catch (Exception e) {
                    Asn1Exception.AppendContext(e, "ack", "DeregisterDataConsumerAck", "ack", "DeregisterDataConsumerAck", false);
                    throw;
                }
                dec.EndTag("ack");
                if ((dec.HasMoreItems() == true)) {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": \'" + dec.StartTag() + "\'");
                }
                if ((decodeContentOnly == false)) {
                    dec.EndTag("DeregisterDataConsumerResp");
                }
            }
            catch (Asn1Exception e) {
                Asn1Exception.AppendContext(e, "", "DeregisterDataConsumerResp", null, "DeregisterDataConsumerResp", false);
                throw;
            }
        }
    }
}

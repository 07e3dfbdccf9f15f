/*
 * Holds a response record with two required values, an applicationId and an integer dataObjectID,
 * and implements the BasePdu hooks for it: value equality and hashing, validation, copying,
 * value-notation printing, and PER and XER encoding and decoding. Every codec method walks the
 * fields in the same fixed order, applicationId then dataObjectID, so each encoder must stay in
 * step with its matching decoder. A failure inside a field is tagged first with that field's
 * context and then with the record's own context before it is rethrown.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Runtime.Serialization;
using ITS_Application.ITSaid0v0;

namespace ITS_Application.ITSldm {
    [Serializable]
    [DataContract(Namespace="ITSldm", Name="AddDataProviderResp")]
    public class AddDataProviderResp : BasePdu  {

        /// <summary>
        /// Required: Validate rejects a null value, while Equals, GetHashCode, Copy and the printer
        /// each accept null without throwing.
        /// </summary>
        [DataMember(Name="applicationId", IsRequired=true)]
        public VarLengthNumber applicationId { get; set; }

        /// <summary>
        /// A plain int, so it can never be null; PER writes it as an unconstrained integer, so any
        /// int value is accepted.
        /// </summary>
        [DataMember(Name="dataObjectID", IsRequired=true)]
        public int dataObjectID { get; set; }

        /// <summary>
        /// Value equality: null or a different runtime type gives false, so a subclass instance
        /// never equals a base instance that holds the same field values. Two null applicationIds
        /// count as equal.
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
            AddDataProviderResp rightCast = right as AddDataProviderResp;

            if (this.applicationId != null) {
                if (!this.applicationId.Equals(rightCast.applicationId)) {
                    return false;
                }
            } else if (rightCast.applicationId != null) {
                return false;
            }
            if (!this.dataObjectID.Equals(rightCast.dataObjectID)) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Starts from the runtime type's hash and XORs in each field; a null applicationId adds
        /// nothing. Example: with applicationId null and dataObjectID 5, the result is the type
        /// hash XOR 5, since an int hashes to itself.
        /// </summary>
        public override int GetHashCode() {
            int ret = this.GetType().GetHashCode();
            if (applicationId != null) {
                ret ^= this.applicationId.GetHashCode();
            }
            ret ^= this.dataObjectID.GetHashCode();
            return ret;
        }

        public override string GetAsn1TypeName() {
            return("AddDataProviderResp");
        }
        /// <summary>
        /// Only applicationId is checked, because dataObjectID has no range rule here and any int
        /// passes. The inner catch adds the field context and the outer catch adds the record
        /// context, so an error raised by the VarLengthNumber's own Validate carries both levels.
        /// </summary>
        public override void Validate() {
            try {
                try {
                    if (applicationId == null) {
                    throw new Asn1InvalidDataException(
                    ExceptionDescriptor._null_component_element);
                    }
                    this.applicationId.Validate();
                } catch (System.Exception e) {
                    Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
            } catch (System.Exception e) {
                Asn1Exception.AppendContext(e, "", "AddDataProviderResp", null, "AddDataProviderResp", false);
                throw;
            }
        }
        
        /// <summary>
        /// dataObjectID is a value type and is assigned directly; applicationId goes through
        /// CopyUtil.CopyType instead of being assigned.
        /// </summary>
        public override object Copy() {
            AddDataProviderResp copy = new AddDataProviderResp();
            copy.applicationId = CopyUtil.CopyType<VarLengthNumber>(this.applicationId);
            copy.dataObjectID = this.dataObjectID;
            return copy;
        }
        
        /// <summary>
        /// Prints each field on its own line inside a constructed value. A null applicationId
        /// prints as a marker instead of throwing, so a half-filled object can still be shown.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) {
            try {
                prt.BeginConstructedValue();
                
                VarLengthNumber tmp___applicationId = this.applicationId;
                prt.WriteLine();
                prt.Write("applicationId ");
                if (tmp___applicationId == null) {
                    prt.Write("<<<NULL>>>");
                } else {
                    prt.PrintContent(tmp___applicationId);
                } prt.WriteLine(",");
                prt.Write("dataObjectID ");
                prt.Write(this.dataObjectID);
                prt.EndConstructedValue();
            } catch (System.Exception) {
                // Resets the helper's indentation before rethrowing, so a failure partway through
                // the record does not leave later output nested.
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// Writes applicationId and then dataObjectID with no presence bits ahead of them, since
        /// neither field is optional. applicationId is handed to the encoder as it is, because the
        /// null check lives only in Validate.
        /// </summary>
        protected override void EncodePer(PerEncoder enc) {
            try {
                try {
                    enc.EncodeType(this.applicationId);
                } catch (System.Exception e) {
                    Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
                try {
                    enc.EncodeUnconstrainedInteger(this.dataObjectID);
                } catch (System.Exception e) {
                    Asn1Exception.AppendContext(e, "dataObjectID", "int", "dataObjectID", "DataObjectID", false);
                    throw;
                }
            } catch (System.Exception e) {
                Asn1Exception.AppendContext(e, "", "AddDataProviderResp", null, "AddDataProviderResp", false);
                throw;
            }
        }
        
        /// <summary>
        /// Reads the fields in the same order that EncodePer writes them. The value is decoded into
        /// a fresh object and stored only after decoding succeeds, so a failing field leaves the
        /// previous value in place.
        /// </summary>
        protected override void DecodePer(PerDecoder dec) {
            try {
                try {
                    VarLengthNumber tmp;
                    tmp = new VarLengthNumber();
                    dec.DecodeType(tmp);
                    this.applicationId = tmp;
                } catch (System.Exception e) {
                    Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
                try {
                    this.dataObjectID = dec.DecodeUnconstrainedInteger();
                } catch (System.Exception e) {
                    Asn1Exception.AppendContext(e, "dataObjectID", "int", "dataObjectID", "DataObjectID", false);
                    throw;
                }
            } catch (System.Exception e) {
                Asn1Exception.AppendContext(e, "", "AddDataProviderResp", null, "AddDataProviderResp", false);
                throw;
            }
        }
        
        /// <summary>
        /// When encodeContentOnly is true, the record's own wrapping tag is skipped, for callers
        /// that have already written an enclosing element. The field tags are always written.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
            try {
                if (!encodeContentOnly) {
                    enc.StartTag("AddDataProviderResp");
                }
                try {
                    enc.StartTag("applicationId");
                    enc.EncodeType(this.applicationId, true);
                    enc.EndTag("applicationId");
                } catch (System.Exception e) {
                    Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
                try {
                    enc.StartTag("dataObjectID");
                    enc.EncodeInteger(this.dataObjectID);
                    enc.EndTag("dataObjectID");
                } catch (System.Exception e) {
                    Asn1Exception.AppendContext(e, "dataObjectID", "int", "dataObjectID", "DataObjectID", false);
                    throw;
                }
                if (!encodeContentOnly) {
                    enc.EndTag("AddDataProviderResp");
                }
            } catch (System.Exception e) {
                Asn1Exception.AppendContext(e, "", "AddDataProviderResp", null, "AddDataProviderResp", false);
                throw;
            }
        }
        
        /// <summary>
        /// Expects the field elements in order. The outer handler catches only Asn1Exception, so
        /// other exception types leave here without the record context.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
            try {
                if (!decodeContentOnly) {
                    dec.StartTag("AddDataProviderResp");
                }
                dec.StartTag("applicationId");
                try {
                    VarLengthNumber tmp;
                    tmp = new VarLengthNumber();
                    dec.DecodeType(tmp, true);
                    this.applicationId = tmp;
                } catch (System.Exception e) {
                    Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
                dec.EndTag("applicationId");
                dec.StartTag("dataObjectID");
                try {
                    this.dataObjectID = dec.DecodeInt();
                } catch (System.Exception e) {
                    Asn1Exception.AppendContext(e, "dataObjectID", "int", "dataObjectID", "DataObjectID", false);
                    throw;
                }
                dec.EndTag("dataObjectID");
                // Any element left after dataObjectID is rejected as an unknown field, and the
                // message names its tag.
                if(dec.HasMoreItems()) {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                if (!decodeContentOnly) {
                    dec.EndTag("AddDataProviderResp");
                }
            } catch (Asn1Exception e) {
                Asn1Exception.AppendContext(e, "", "AddDataProviderResp", null, "AddDataProviderResp", false);
                throw;
            }
        }
    }
} // end of namespace ITS_Application.ITSldm

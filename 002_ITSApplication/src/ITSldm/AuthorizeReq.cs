/*
 * Holds a request record pairing a required applicationId with a required PermissionsList, and
 * implements equality, hashing, validation, copying, printing, and PER and XER coding for it. The
 * list is compared and hashed through the Comparer helpers and encoded, decoded, copied and
 * printed through its own methods, while applicationId goes through the encoder, decoder and
 * CopyUtil. Every codec method handles applicationId before accessPermissions, and each field
 * failure gains field context and then record context on its way out.
 */
using System;
using System.Collections.Generic;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Runtime.Serialization;
using ITS_Application.ITSaid0v0;

namespace ITS_Application.ITSldm {
    [Serializable]
    [DataContract(Namespace="ITSldm", Name="AuthorizeReq")]
    public class AuthorizeReq : BasePdu  {

        /// <summary>
        /// Required: Validate rejects a null value, while equality, hashing, copying and printing
        /// accept null.
        /// </summary>
        [DataMember(Name="applicationId", IsRequired=true)]
        public VarLengthNumber applicationId { get; set; }

        /// <summary>
        /// Required as well. The PER and XER encoders call methods on this value directly, so a
        /// null list fails there, with the field context added.
        /// </summary>
        [DataMember(Name="accessPermissions", IsRequired=true)]
        public PermissionsList accessPermissions { get; set; }

        /// <summary>
        /// The runtime types must match exactly, and a null field matches only a null field.
        /// accessPermissions is compared with Comparer.CompareSeqOf instead of the list's own
        /// Equals.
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
            AuthorizeReq rightCast = right as AuthorizeReq;

            if (this.applicationId != null) {
                if (!this.applicationId.Equals(rightCast.applicationId)) {
                    return false;
                }
            } else if (rightCast.applicationId != null) {
                return false;
            }
            if (this.accessPermissions != null) {
                if (!Comparer.CompareSeqOf(this.accessPermissions, rightCast.accessPermissions)) {
                    return false;
                }
            } else if (rightCast.accessPermissions != null) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// XOR of the type hash, applicationId's hash and Comparer.HashSeqOf of the list. A null
        /// field adds nothing, so a record with both fields null hashes to the type hash alone.
        /// </summary>
        public override int GetHashCode() {
            int ret = this.GetType().GetHashCode();
            if (applicationId != null) {
                ret ^= this.applicationId.GetHashCode();
            }
            if (this.accessPermissions != null) {
                ret ^= Comparer.HashSeqOf(this.accessPermissions);
            }
            return ret;
        }

        public override string GetAsn1TypeName() {
            return("AuthorizeReq");
        }
        /// <summary>
        /// Both fields must be non-null and must pass their own Validate. applicationId is checked
        /// first, so when both fields are bad, only the applicationId error is reported.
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
                try {
                    if (accessPermissions == null) {
                    throw new Asn1InvalidDataException(
                    ExceptionDescriptor._null_component_element);
                    }
                    this.accessPermissions.Validate();
                } catch (System.Exception e) {
                    Asn1Exception.AppendContext(e, "accessPermissions", "PermissionsList", "accessPermissions", "PermissionsList", false);
                    throw;
                }
            } catch (System.Exception e) {
                Asn1Exception.AppendContext(e, "", "AuthorizeReq", null, "AuthorizeReq", false);
                throw;
            }
        }
        
        /// <summary>
        /// The list is copied through its own Copy and cast back to PermissionsList; a null list
        /// stays null.
        /// </summary>
        public override object Copy() {
            AuthorizeReq copy = new AuthorizeReq();
            copy.applicationId = CopyUtil.CopyType<VarLengthNumber>(this.applicationId);
            copy.accessPermissions = (null == this.accessPermissions ? null : (PermissionsList)this.accessPermissions.Copy());
            return copy;
        }
        
        /// <summary>
        /// Prints applicationId and then the list, using the list's own printer. A null field
        /// prints as a marker, and a comma line separates the two fields.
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
                prt.Write("accessPermissions ");
                if (this.accessPermissions == null) {
                    prt.Write("<<<NULL>>>");
                } else {
                    this.accessPermissions.PrintAsn1ValueNotation(prt);
                } prt.EndConstructedValue();
            } catch (System.Exception) {
                // Restores the helper's indentation before rethrowing, so a failed print does not
                // leave later output nested.
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// Fields are written in declaration order with no presence bits, since both fields are
        /// required. The list writes itself through its own EncodePer instead of enc.EncodeType; if
        /// the list is null, that call throws a NullReferenceException, which the field catch tags
        /// with context before rethrowing.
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
                    this.accessPermissions.EncodePer(enc);
                } catch (System.Exception e) {
                    Asn1Exception.AppendContext(e, "accessPermissions", "PermissionsList", "accessPermissions", "PermissionsList", false);
                    throw;
                }
            } catch (System.Exception e) {
                Asn1Exception.AppendContext(e, "", "AuthorizeReq", null, "AuthorizeReq", false);
                throw;
            }
        }
        
        /// <summary>
        /// Reads the fields in the order EncodePer wrote them. Each value is decoded into a new
        /// object and stored only after decoding succeeds, so a failure leaves the old value in the
        /// field.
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
                    PermissionsList tmp;
                    tmp = new PermissionsList();
                    tmp.DecodePer(dec);
                    this.accessPermissions = tmp;
                } catch (System.Exception e) {
                    Asn1Exception.AppendContext(e, "accessPermissions", "PermissionsList", "accessPermissions", "PermissionsList", false);
                    throw;
                }
            } catch (System.Exception e) {
                Asn1Exception.AppendContext(e, "", "AuthorizeReq", null, "AuthorizeReq", false);
                throw;
            }
        }
        
        /// <summary>
        /// Each field is wrapped in its own element. The list is encoded content-only because its
        /// element tag has just been written here.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
            try {
                if (!encodeContentOnly) {
                    enc.StartTag("AuthorizeReq");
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
                    enc.StartTag("accessPermissions");
                    this.accessPermissions.EncodeXer(enc, true);
                    enc.EndTag("accessPermissions");
                } catch (System.Exception e) {
                    Asn1Exception.AppendContext(e, "accessPermissions", "PermissionsList", "accessPermissions", "PermissionsList", false);
                    throw;
                }
                if (!encodeContentOnly) {
                    enc.EndTag("AuthorizeReq");
                }
            } catch (System.Exception e) {
                Asn1Exception.AppendContext(e, "", "AuthorizeReq", null, "AuthorizeReq", false);
                throw;
            }
        }
        
        /// <summary>
        /// The StartTag call for each field runs outside that field's try block, so a missing or
        /// misnamed tag gets no field context, only the record context when it is an Asn1Exception.
        /// Any element left after accessPermissions is rejected through HasMoreItems.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
            try {
                if (!decodeContentOnly) {
                    dec.StartTag("AuthorizeReq");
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
                dec.StartTag("accessPermissions");
                try {
                    PermissionsList tmp;
                    tmp = new PermissionsList();
                    // Content-only, because the accessPermissions element was already opened just
                    // above.
                    tmp.DecodeXer(dec, true);
                    this.accessPermissions = tmp;
                } catch (System.Exception e) {
                    Asn1Exception.AppendContext(e, "accessPermissions", "PermissionsList", "accessPermissions", "PermissionsList", false);
                    throw;
                }
                dec.EndTag("accessPermissions");
                if(dec.HasMoreItems()) {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                if (!decodeContentOnly) {
                    dec.EndTag("AuthorizeReq");
                }
            } catch (Asn1Exception e) {
                Asn1Exception.AppendContext(e, "", "AuthorizeReq", null, "AuthorizeReq", false);
                throw;
            }
        }
    }
} // end of namespace ITS_Application.ITSldm

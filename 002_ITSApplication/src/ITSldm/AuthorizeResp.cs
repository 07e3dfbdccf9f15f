/*
 * Holds a response record with a required applicationId, an optional PermissionsList and a
 * required AuthorizationResult, and implements equality, hashing, validation, copying, printing,
 * and PER and XER coding for it. The optional list is what sets this record apart. PER sends a
 * one-bit presence flag ahead of the fields, XER omits the element when the list is absent, and
 * decoding sets the field back to null when the list is missing. The result enum maps between C#
 * members and ASN.1 names in the printer and in XER, and through a shared metadata table in PER.
 */
using System;
using System.Collections.Generic;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Runtime.Serialization;
using ITS_Application.ITSaid0v0;

namespace ITS_Application.ITSldm {
    [Serializable]
    [DataContract(Namespace="ITSldm", Name="AuthorizeResp")]
    public class AuthorizeResp : BasePdu  {

        [DataMember(Name="applicationId", IsRequired=true)]
        public VarLengthNumber applicationId { get; set; }

        /// <summary>
        /// Optional, with no IsRequired flag. Null means the list is absent, and every method here
        /// treats null as absent instead of as an error.
        /// </summary>
        [DataMember(Name="accessPermissions")]
        public PermissionsList accessPermissions { get; set; }

        /// <summary>
        /// An enum, so it is never null; Validate accepts only its four named members.
        /// </summary>
        [DataMember(Name="result", IsRequired=true)]
        public AuthorizationResult result { get; set; }

        /// <summary>
        /// Same pattern as the other records: runtime types must match, and nullable fields match
        /// only when both are null or when they compare equal. The list uses Comparer.CompareSeqOf,
        /// and the enum uses Equals.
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
            AuthorizeResp rightCast = right as AuthorizeResp;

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
            if (!this.result.Equals(rightCast.result)) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// XORs the type hash with each present field's hash. An absent list adds nothing, and
        /// result always contributes.
        /// </summary>
        public override int GetHashCode() {
            int ret = this.GetType().GetHashCode();
            if (applicationId != null) {
                ret ^= this.applicationId.GetHashCode();
            }
            if (this.accessPermissions != null) {
                ret ^= Comparer.HashSeqOf(this.accessPermissions);
            }
            ret ^= this.result.GetHashCode();
            return ret;
        }

        public override string GetAsn1TypeName() {
            return("AuthorizeResp");
        }
        /// <summary>
        /// applicationId must be present and valid. The list is validated only when present. result
        /// must be one of the named members.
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
                    if (null != accessPermissions)  {
                    this.accessPermissions.Validate();
                    }
                } catch (System.Exception e) {
                    Asn1Exception.AppendContext(e, "accessPermissions", "PermissionsList", "accessPermissions", "PermissionsList", false);
                    throw;
                }
                try {
                    // A result made by casting an integer that no listed member matches falls to
                    // the default case and fails as not enumerated.
                    switch (result) {
                        case AuthorizationResult.successful: break;
                        case AuthorizationResult.invalidITS_AID: break;
                        case AuthorizationResult.authenticationFailure: break;
                        case AuthorizationResult.applicationNotAuthorized: break;
                        default:
                        throw new Asn1InvalidDataException(
                        ExceptionDescriptor._not_enumerated);
                    }
                } catch (System.Exception e) {
                    Asn1Exception.AppendContext(e, "result", "AuthorizationResult", "result", "AuthorizationResult", false);
                    throw;
                }
            } catch (System.Exception e) {
                Asn1Exception.AppendContext(e, "", "AuthorizeResp", null, "AuthorizeResp", false);
                throw;
            }
        }
        
        /// <summary>
        /// The list is copied through its own Copy, or left null. The enum is a value type and is
        /// assigned directly.
        /// </summary>
        public override object Copy() {
            AuthorizeResp copy = new AuthorizeResp();
            copy.applicationId = CopyUtil.CopyType<VarLengthNumber>(this.applicationId);
            copy.accessPermissions = (null == this.accessPermissions ? null : (PermissionsList)this.accessPermissions.Copy());
            copy.result = this.result;
            return copy;
        }
        
        /// <summary>
        /// A null applicationId prints as a marker. The list is printed only when present.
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
                }
                // Commas are arranged so the output stays well formed either way. With the list
                // present, the lines read "applicationId X," then "accessPermissions Y," then
                // "result successful". With the list absent, the accessPermissions line is simply
                // skipped.
                PermissionsList tmp___accessPermissions = this.accessPermissions;
                if (null != tmp___accessPermissions) {
                    prt.WriteLine(",");
                    prt.Write("accessPermissions ");
                    tmp___accessPermissions.PrintAsn1ValueNotation(prt);
                } prt.WriteLine(",");
                prt.Write("result ");
                // An unknown value prints as its integer instead of throwing, so a record holding
                // a bad result can still be displayed even though Validate and EncodeXer reject
                // it.
                switch (this.result) {
                    case AuthorizationResult.successful:
                    prt.Write("successful");
                    break;
                    case AuthorizationResult.invalidITS_AID:
                    // The ASN.1 name contains a hyphen, which a C# identifier cannot, so the
                    // member is spelled invalidITS_AID in code.
                    prt.Write("invalidITS-AID");
                    break;
                    case AuthorizationResult.authenticationFailure:
                    prt.Write("authenticationFailure");
                    break;
                    case AuthorizationResult.applicationNotAuthorized:
                    prt.Write("applicationNotAuthorized");
                    break;
                    default:
                    prt.Write((int)this.result);
                    break;
                } prt.EndConstructedValue();
            } catch (System.Exception) {
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// The output starts with a one-bit bitmap for the optional list, followed by
        /// applicationId, the list when present, and result. DecodePer must read these pieces in
        /// exactly this order.
        /// </summary>
        protected override void EncodePer(PerEncoder enc) {
            try {
                byte[] ___astn_data = new byte[1];
                // 0x80 is the top bit of the byte, and WriteBits(data, 0, 1) emits only that bit.
                // Example: with the list present the byte is 0x80 and a 1 is written; with the
                // list absent the byte stays 0 and a 0 is written.
                ___astn_data[0] |= (byte)(null != this.accessPermissions ? 0x80 : 0);
                enc.Output.WriteBits(___astn_data, 0, 1);
                try {
                    enc.EncodeType(this.applicationId);
                } catch (System.Exception e) {
                    Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
                // The list is written only when its presence bit was 1, so the decoder's test of
                // that bit stays in step with the data.
                if (null != this.accessPermissions) {
                    try {
                        this.accessPermissions.EncodePer(enc);
                    } catch (System.Exception e) {
                        Asn1Exception.AppendContext(e, "accessPermissions", "PermissionsList", "accessPermissions", "PermissionsList", false);
                        throw;
                    }
                }
                try {
                    // The enum goes out as an index through the SortedEnum60 metadata. DecodePer
                    // uses the same table, so both sides map values the same way.
                    enc.EncodeEnum((int)this.result, _InternalMetadata.PerCodecMetaData.SortedEnum60);
                } catch (System.Exception e) {
                    Asn1Exception.AppendContext(e, "result", "AuthorizationResult", "result", "AuthorizationResult", false);
                    throw;
                }
            } catch (System.Exception e) {
                Asn1Exception.AppendContext(e, "", "AuthorizeResp", null, "AuthorizeResp", false);
                throw;
            }
        }
        
        protected override void DecodePer(PerDecoder dec) {
            try {
                byte[] ___astn_data = new byte[1];
                // Reads the single presence bit before anything else, matching the encoder. The
                // 0x80 test below relies on the bit landing in the top position of the byte.
                dec.Input.ReadBits(___astn_data, 1);
                try {
                    VarLengthNumber tmp;
                    tmp = new VarLengthNumber();
                    dec.DecodeType(tmp);
                    this.applicationId = tmp;
                } catch (System.Exception e) {
                    Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
                // The optional value is present.
                // Go into decoding it.
                if ((___astn_data[0] & 0x80) != 0) {
                    // The list is decoded only when the flag was set; otherwise the stream holds
                    // no bytes for it.
                    try {
                        PermissionsList tmp;
                        tmp = new PermissionsList();
                        tmp.DecodePer(dec);
                        this.accessPermissions = tmp;
                    } catch (System.Exception e) {
                        Asn1Exception.AppendContext(e, "accessPermissions", "PermissionsList", "accessPermissions", "PermissionsList", false);
                        throw;
                    }
                } else {
                    // Cleared explicitly, so that decoding into a reused object does not keep a
                    // list from an earlier value.
                    this.accessPermissions = null;
                }
                try {
                    this.result = (AuthorizationResult)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum60);
                } catch (System.Exception e) {
                    Asn1Exception.AppendContext(e, "result", "AuthorizationResult", "result", "AuthorizationResult", false);
                    throw;
                }
            } catch (System.Exception e) {
                Asn1Exception.AppendContext(e, "", "AuthorizeResp", null, "AuthorizeResp", false);
                throw;
            }
        }
        
        /// <summary>
        /// The accessPermissions element is left out when the list is null, which DecodeXer reads
        /// as absent. result is written under its ASN.1 name.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
            try {
                if (!encodeContentOnly) {
                    enc.StartTag("AuthorizeResp");
                }
                try {
                    enc.StartTag("applicationId");
                    enc.EncodeType(this.applicationId, true);
                    enc.EndTag("applicationId");
                } catch (System.Exception e) {
                    Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
                    throw;
                }
                if (null != this.accessPermissions) {
                    try {
                        enc.StartTag("accessPermissions");
                        this.accessPermissions.EncodeXer(enc, true);
                        enc.EndTag("accessPermissions");
                    } catch (System.Exception e) {
                        Asn1Exception.AppendContext(e, "accessPermissions", "PermissionsList", "accessPermissions", "PermissionsList", false);
                        throw;
                    }
                }
                try {
                    enc.StartTag("result");
                    // Any value outside the named members throws here, so XER never carries a bare
                    // number for result.
                    switch (result) {
                        case AuthorizationResult.successful:
                        enc.EncodeEnumerated("successful", false);
                        break;
                        case AuthorizationResult.invalidITS_AID:
                        enc.EncodeEnumerated("invalidITS-AID", false);
                        break;
                        case AuthorizationResult.authenticationFailure:
                        enc.EncodeEnumerated("authenticationFailure", false);
                        break;
                        case AuthorizationResult.applicationNotAuthorized:
                        enc.EncodeEnumerated("applicationNotAuthorized", false);
                        break;
                        default:
                        throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                    }
                    enc.EndTag("result");
                } catch (System.Exception e) {
                    Asn1Exception.AppendContext(e, "result", "AuthorizationResult", "result", "AuthorizationResult", false);
                    throw;
                }
                if (!encodeContentOnly) {
                    enc.EndTag("AuthorizeResp");
                }
            } catch (System.Exception e) {
                Asn1Exception.AppendContext(e, "", "AuthorizeResp", null, "AuthorizeResp", false);
                throw;
            }
        }
        
        /// <summary>
        /// Follows the EncodeXer layout. The optional list is decoded only when HasStartTag reports
        /// its element; otherwise the field is set to null and decoding moves on to result.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
            try {
                if (!decodeContentOnly) {
                    dec.StartTag("AuthorizeResp");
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
                if (dec.HasStartTag("accessPermissions", false)) {
                    try {
                        PermissionsList tmp;
                        tmp = new PermissionsList();
                        tmp.DecodeXer(dec, true);
                        this.accessPermissions = tmp;
                    } catch (System.Exception e) {
                        Asn1Exception.AppendContext(e, "accessPermissions", "PermissionsList", "accessPermissions", "PermissionsList", false);
                        throw;
                    }
                    dec.EndTag("accessPermissions");
                } else {
                    this.accessPermissions = null;
                }
                dec.StartTag("result");
                try {
                    // Reads the named value from the element through EmptyTag and maps the ASN.1
                    // spelling back to the enum. Any other name fails with a not-named-value error
                    // that quotes the text.
                    string tmp = dec.EmptyTag();
                    switch (tmp) {
                        case "successful": result = AuthorizationResult.successful; break;
                        case "invalidITS-AID": result = AuthorizationResult.invalidITS_AID; break;
                        case "authenticationFailure": result = AuthorizationResult.authenticationFailure; break;
                        case "applicationNotAuthorized": result = AuthorizationResult.applicationNotAuthorized; break;
                        default: throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value, ": '" + tmp + "'");
                    }
                } catch (System.Exception e) {
                    Asn1Exception.AppendContext(e, "result", "AuthorizationResult", "result", "AuthorizationResult", false);
                    throw;
                }
                dec.EndTag("result");
                // Any element after result is rejected as an unknown field, and the message names
                // its tag.
                if(dec.HasMoreItems()) {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                if (!decodeContentOnly) {
                    dec.EndTag("AuthorizeResp");
                }
            } catch (Asn1Exception e) {
                Asn1Exception.AppendContext(e, "", "AuthorizeResp", null, "AuthorizeResp", false);
                throw;
            }
        }
    }
} // end of namespace ITS_Application.ITSldm

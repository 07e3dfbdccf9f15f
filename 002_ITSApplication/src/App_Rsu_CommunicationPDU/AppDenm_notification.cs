/*
 * Holds an ASN.1 SEQUENCE that pairs a required DENM container with three optional gn-prefixed
 * components: a report code, a certificate ID octet string and a Permissions list. It converts
 * that value to and from PER bits and XER elements, and prints it in value notation. Every codec
 * method walks the components in the same fixed order: denm, gnSecurityReport, gnCertificateID,
 * gnPermissions. A null optional component is left out on output and set back to null on input
 * when it is absent. Failures are tagged with AppendContext at the component level and again at
 * the type level before being rethrown, so the exception carries a path down to the failing field.
 */
using System;
using Lanviria.Asn1;
using Asn1 = Lanviria.Asn1;

namespace ITS_Application.App_Rsu_CommunicationPDU
{
    /// <summary>
    /// The DataContract and DataMember names use the hyphenated ASN.1 spellings. Only denm is
    /// marked IsRequired, which matches it being the one component that every codec method writes
    /// unconditionally.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Namespace="App-Rsu-CommunicationPDU", Name="AppDenm-notification")]
    public class AppDenm_notification : BasePdu
    {
        // SEQUENCE components
        
        [System.Runtime.Serialization.DataMember(Name="denm", IsRequired=true)]
        public ITS_Application.DENM_PDU_Descriptions.DENMContainer denm { get; set; }
        
        /// <summary>
        /// Null means the component is absent. Validate and the PER encoder accept only 0..255. The
        /// value-notation printer gives names to 0..13 and prints any other value as a plain
        /// number.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="gnSecurityReport")]
        public System.Nullable<int> gnSecurityReport { get; set; }
        
        /// <summary>
        /// Null means the component is absent. Equals, GetHashCode and Copy all work on the bytes'
        /// content, not on the array reference.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="gnCertificateID")]
        public byte[] gnCertificateID { get; set; }

        /// <summary>
        /// Null means the component is absent. When present, it is validated, encoded, decoded and
        /// printed through its own Permissions methods.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="gnPermissions")]
        public Permissions gnPermissions { get; set; }



        // methods
        
        public override bool Equals(object right)
        {
            // Null never equals an instance, so the later dereferences of t are only reached with
            // a real object.
            if (right == null)
                return false;
            if (ReferenceEquals(this, right))
                return true;
            // This requires the exact runtime type, so an instance of a derived class never equals
            // a plain AppDenm_notification, even with identical fields.
            if (GetType() != right.GetType())
                return false;
                
            // The cast cannot yield null here because the runtime type check above has already
            // passed.
            AppDenm_notification t = right as AppDenm_notification;
            // Both sides are checked for null before delegating, so two missing denm values count
            // as equal, while one missing and one present do not.
            if (this.denm != null)
            {
                if (!this.denm.Equals(t.denm))
                    return false;
            }
            else if (t.denm != null)
                return false;
            // The lifted != on Nullable<int> treats null vs null as equal and null vs 0 as
            // different, which keeps an absent report apart from a report of 0.
            if (this.gnSecurityReport != t.gnSecurityReport)
                return false;
            // compare ASN.1 OCTET STRING
            if (this.gnCertificateID != null)
            {
                // This compares by content, so two distinct arrays holding the same bytes count as
                // equal.
                if (!Asn1.Internal.Comparer.CompareArrays(this.gnCertificateID, t.gnCertificateID))
                    return false;
            }
            else if (t.gnCertificateID != null)
                return false;
            // compare ASN.1 SEQUENCE OF
            if (this.gnPermissions != null)
            {
                // The Permissions lists are compared element by element through the library
                // comparer rather than by reference.
                if (!Asn1.Internal.Comparer.CompareSeqOf(this.gnPermissions, t.gnPermissions))
                    return false;
            }
            else if (t.gnPermissions != null)
                return false;
            
            // All four components matched under the rules above.
            return true;
        }

        /// <summary>
        /// The hash starts from the type's hash and XORs in the hash of each present component.
        /// Arrays and lists use the content-based library hashes, so two objects that Equals calls
        /// equal also get the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            int ret = GetType().GetHashCode();
            if (this.denm != null)
                ret ^= this.denm.GetHashCode();
            // An absent report adds nothing, which matches Equals treating two nulls as equal.
            if (this.gnSecurityReport.HasValue)
                ret ^= this.gnSecurityReport.GetHashCode();
            if (this.gnCertificateID != null)
            {
                ret ^= Asn1.Internal.Comparer.HashArray(this.gnCertificateID);
            }
            if (this.gnPermissions != null)
            {
                ret ^= Asn1.Internal.Comparer.HashSeqOf(this.gnPermissions);
            }
            return ret;
        }
        
        /// <summary>
        /// Returns the hyphenated ASN.1 type name, not the underscored C# class name.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            return "AppDenm-notification";
        }

        /// <summary>
        /// Each component check sits in its own try so a failure gains that component's context,
        /// and the outer try then adds the type's context. For example, a bad Permissions entry
        /// ends up with two layers of context on top of whatever the nested Validate added.
        /// </summary>
        public override void Validate()
        {
            try
            {
            try {
                // validate this.denm
                if (this.denm == null)
                    throw new Asn1InvalidDataException(Asn1.Internal.ExceptionDescriptor._null_component_element);
                this.denm.Validate();
            }
            catch (Exception e)
            {
                 Asn1Exception.AppendContext(e, "denm", "DENM_PDU_Descriptions.DENMContainer", "denm", "DENM", false);
                 throw;
            }
            try {
                // validate this.gnSecurityReport
                if (this.gnSecurityReport != null)
                {
                    // The allowed range is 0..255 inclusive. For example, -1 fails here and 256
                    // fails on the next check.
                    if (this.gnSecurityReport.Value < 0)
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                    if (this.gnSecurityReport.Value > 255)
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                }
            }
            catch (Exception e)
            {
                 Asn1Exception.AppendContext(e, "gnSecurityReport.Value", "int", "gnSecurityReport", "SecurityReport", false);
                 throw;
            }
            try {
                // validate this.gnCertificateID
            }
            catch (Exception e)
            {
                 Asn1Exception.AppendContext(e, "gnCertificateID", "byte[]", "gnCertificateID", "OCTET STRING", false);
                 throw;
            }
            try {
                // validate this.gnPermissions
                if (this.gnPermissions != null)
                {
                    // The list is validated only when present; an absent list is allowed.
                    this.gnPermissions.Validate();
                }
            }
            catch (Exception e)
            {
                 Asn1Exception.AppendContext(e, "gnPermissions", "Permissions", "gnPermissions", "Permissions", false);
                 throw;
            }
            }
            catch (Exception e)
            {
                 // The empty first argument marks this as the type-level frame, not a field frame.
                 Asn1Exception.AppendContext(e, "", "AppDenm_notification", null, "AppDenm-notification", false);
                 throw;
            }
        }



        // copy method
        public override object Copy()
        {
            // Builds a deep copy, so changing nested objects or the byte array in the copy never
            // changes this instance.
            AppDenm_notification t = new AppDenm_notification();
            // CopyType produces an independent copy of the DENM container instead of sharing the
            // reference.
            t.denm = Asn1.Internal.CopyUtil.CopyType<ITS_Application.DENM_PDU_Descriptions.DENMContainer>(this.denm);
            // Nullable<int> is a value type, so plain assignment already copies it.
            t.gnSecurityReport = this.gnSecurityReport;
            // Copies the byte array so the two instances do not share the same buffer.
            t.gnCertificateID = Asn1.Internal.CopyUtil.CopyByteArray(this.gnCertificateID);
            // The null check avoids calling Copy on an absent list; Copy returns object, so the
            // result is cast back to Permissions.
            t.gnPermissions = this.gnPermissions == null ? null :
                                (Permissions) this.gnPermissions.Copy();
            return t;
        }
        
        // ASN.1 Value Notation printing
        protected override void PrintAsn1ValueNotation(Asn1.Internal.ValueNotationHelper prt)
        {
            // Any failure below goes through the catch that resets the helper's indentation before
            // rethrowing.
            try {
                prt.BeginConstructedValue();
                // this._denm 
                prt.WriteLine();
                prt.Write("denm ");
                // A missing denm is printed as a visible marker instead of throwing, so a
                // half-built value can still be displayed.
                ITS_Application.DENM_PDU_Descriptions.DENMContainer _optr_1 = this.denm;
                if (_optr_1 == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintContent(_optr_1);
                // this._gnSecurityReport 
                if (this.gnSecurityReport.HasValue)
                {
                    prt.WriteLine(",");
                    prt.Write("gnSecurityReport ");
                    int _enum_val = this.gnSecurityReport.Value;
                    // Codes 0 through 13 are printed by name. Any other code falls to the default
                    // case and is printed as a number; for example, 20 prints as 20.
                    switch (_enum_val)
                    {
                        case 0:
                            prt.Write("success");
                            break;
                        case 1:
                            prt.Write("false-signature");
                            break;
                        case 2:
                            prt.Write("invalid-certificate");
                            break;
                        case 3:
                            prt.Write("revoked-certificate");
                            break;
                        case 4:
                            prt.Write("inconsistent-chain");
                            break;
                        case 5:
                            prt.Write("invalid-timestamp");
                            break;
                        case 6:
                            prt.Write("duplicate-message");
                            break;
                        case 7:
                            prt.Write("invalid-mobility-data");
                            break;
                        case 8:
                            prt.Write("unsigned-message");
                            break;
                        case 9:
                            prt.Write("signer-certificate-not-found");
                            break;
                        case 10:
                            prt.Write("unsupported-signer-identifier-type");
                            break;
                        case 11:
                            prt.Write("incompatible-protocol");
                            break;
                        case 12:
                            prt.Write("unencrypted-message");
                            break;
                        case 13:
                            prt.Write("decryption-error");
                            break;
                        default:
                            prt.Write(_enum_val);
                            break;
                    }
                }
                // this._gnCertificateID 
                byte[] _optr_2 = this.gnCertificateID;
                if (_optr_2 != null)
                {
                    prt.WriteLine(",");
                    prt.Write("gnCertificateID ");
                    prt.PrintOctetString(_optr_2);
                }
                // this._gnPermissions 
                if (this.gnPermissions != null)
                {
                    prt.WriteLine(",");
                    prt.Write("gnPermissions ");
                    this.gnPermissions.PrintAsn1ValueNotation(prt);
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Resets the indent so a failed print does not leave the helper's indentation in
                // the middle of a constructed value for its next use.
                prt.ResetIndent();
                throw;
            }
        }
        
        // PER encoding/decoding methods
        protected override void EncodePer(Asn1.Internal.PerEncoder enc)
        {
            // The output is laid out as one extension bit (always written as false here), then
            // three presence bits, then denm and each present optional component, in declaration
            // order.
            try {
                bool hasExtensions = false;
                // The presence flags are packed from the most significant bit down. For example, a
                // report and permissions with no certificate give 0x80 | 0x20 = 0xA0, and the
                // first three bits written are 1, 0, 1.
                byte[]  _opts = new byte[1];
                enc.Output.WriteBool(hasExtensions);
                _opts[0] |= (byte) ((this.gnSecurityReport != null) ? 0x80 : 0);
                _opts[0] |= (byte) ((this.gnCertificateID != null) ? 0x40 : 0);
                _opts[0] |= (byte) ((this.gnPermissions != null) ? 0x20 : 0);
                // write optionality
                enc.Output.WriteBits(_opts, 0, 3);
                // encoding denm
                try {
                    // encode denm
                    enc.EncodeType(this.denm);
                }
                catch (Exception e)
                {
                     Asn1Exception.AppendContext(e, "denm", "DENM_PDU_Descriptions.DENMContainer", "denm", "DENM", false);
                     throw;
                }
                // encoding gnSecurityReport
                try {
                    if (this.gnSecurityReport != null)
                    {
                        // Rejects negative values and values needing more than 8 bits, so only
                        // 0..255 reaches the one-octet field. For example, 300 needs 9 bits and
                        // throws with the value in the message.
                        if (enc.BitCount(gnSecurityReport.Value) > 8  || gnSecurityReport.Value < 0)
                            throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange,
                                                              ", value = " + this.gnSecurityReport.Value.ToString());
                        // In aligned PER the octet starts on a byte boundary, so padding bits are
                        // written first. The decoder skips the same padding under the same
                        // condition.
                        if (enc.IsAligned)
                            enc.Output.WritePadding();
                        // encode gnSecurityReport
                        enc.Output.Write8BitInt(this.gnSecurityReport.Value);
                    }
                }
                catch (Exception e)
                {
                     Asn1Exception.AppendContext(e, "gnSecurityReport.Value", "int", "gnSecurityReport", "SecurityReport", false);
                     throw;
                }
                // encoding gnCertificateID
                try {
                    if (this.gnCertificateID != null)
                    {
                        // encode gnCertificateID
                        enc.EncodeOctetString(this.gnCertificateID);
                    }
                }
                catch (Exception e)
                {
                     Asn1Exception.AppendContext(e, "gnCertificateID", "byte[]", "gnCertificateID", "OCTET STRING", false);
                     throw;
                }
                // encoding gnPermissions
                try {
                    if (this.gnPermissions != null)
                    {
                        // encode gnPermissions
                        gnPermissions.EncodePer(enc);
                    }
                }
                catch (Exception e)
                {
                     Asn1Exception.AppendContext(e, "gnPermissions", "Permissions", "gnPermissions", "Permissions", false);
                     throw;
                }
            }
            catch (Exception e)
            {
                 Asn1Exception.AppendContext(e, "", "AppDenm_notification", null, "AppDenm-notification", false);
                 throw;
            }
        }

        /// <summary>
        /// Reads in exactly the encoder's order: the extension bit, the three presence bits, denm,
        /// then each optional component whose bit is set.
        /// </summary>
        protected override void DecodePer(Asn1.Internal.PerDecoder dec)
        {
            try {
                // A true value here means extension additions follow the root components; they are
                // consumed at the end.
                bool hasExtensions = dec.Input.ReadBool();
                byte[] _opts = new byte[1];
                // The three presence bits are tested below with the same 0x80, 0x40 and 0x20 masks
                // that the encoder set.
                dec.Input.ReadBits(_opts, 3);
                // decoding denm
                try {
                    // decode denm
                    ITS_Application.DENM_PDU_Descriptions.DENMContainer ntmp_1 = new ITS_Application.DENM_PDU_Descriptions.DENMContainer();
                    dec.DecodeType(ntmp_1);
                    // denm is assigned only after a successful decode, so a failure leaves the
                    // previous value of the field in place.
                    this.denm = ntmp_1;
                }
                catch (Exception e)
                {
                     Asn1Exception.AppendContext(e, "denm", "DENM_PDU_Descriptions.DENMContainer", "denm", "DENM", false);
                     throw;
                }
                // decoding gnSecurityReport
                if ((_opts[0] & (0x80)) != 0)
                {
                    try {
                        // Mirrors the padding the encoder writes before the octet in aligned mode;
                        // without it, the read would start in the wrong bit position.
                        if (dec.IsAligned)
                            dec.Input.SkipPadding();
                        // decode gnSecurityReport
                        this.gnSecurityReport = dec.Input.Read8BitInt();
                    }
                    catch (Exception e)
                    {
                         Asn1Exception.AppendContext(e, "gnSecurityReport", "int", "gnSecurityReport", "SecurityReport", false);
                         throw;
                    }
                }
                else
                    this.gnSecurityReport = null;
                // decoding gnCertificateID
                if ((_opts[0] & (0x40)) != 0)
                {
                    try {
                        // decode gnCertificateID
                        this.gnCertificateID = dec.DecodeOctetString();
                    }
                    catch (Exception e)
                    {
                         Asn1Exception.AppendContext(e, "gnCertificateID", "byte[]", "gnCertificateID", "OCTET STRING", false);
                         throw;
                    }
                }
                else
                    this.gnCertificateID = null;
                // decoding gnPermissions
                if ((_opts[0] & (0x20)) != 0)
                {
                    try {
                        // decode gnPermissions
                        Permissions ntmp_2 = new Permissions();
                        ntmp_2.DecodePer(dec);
                        this.gnPermissions = ntmp_2;
                    }
                    catch (Exception e)
                    {
                         Asn1Exception.AppendContext(e, "gnPermissions", "Permissions", "gnPermissions", "Permissions", false);
                         throw;
                    }
                }
                else
                    this.gnPermissions = null;
                // Reads the extension preamble and discards any additions this type does not
                // define, so the decoder ends up positioned after the whole value.
                if (hasExtensions)
                {
                    int _num_opts;
                    byte[] _ext_opts = dec.DecodeExtensionPreamble(out _num_opts);
                    dec.SkipUnknownExtensions(_ext_opts, _num_opts, 0);
                }
            }
            catch (Exception e)
            {
                 Asn1Exception.AppendContext(e, "", "AppDenm_notification", null, "AppDenm-notification", false);
                 throw;
            }
        }

        // XER encoding/decoding methods
        protected override void EncodeXer(Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            // When encodeContentOnly is true, the caller supplies the enclosing tag, as this
            // method does itself for gnPermissions. Only the component elements are written in
            // that case.
            try {
                if (!encodeContentOnly)
                    enc.StartTag("AppDenm-notification");
                // encoding denm
                try {
                    // encode denm
                    enc.StartTag("denm");
                    // The second argument requests content only, since the denm element tags are
                    // written around this call.
                    enc.EncodeType(this.denm, true);
                    enc.EndTag("denm");
                }
                catch (Exception e)
                {
                     Asn1Exception.AppendContext(e, "denm", "DENM_PDU_Descriptions.DENMContainer", "denm", "DENM", false);
                     throw;
                }
                // encoding gnSecurityReport
                if (this.gnSecurityReport != null)
                {
                    try {
                        // encode gnSecurityReport
                        enc.StartTag("gnSecurityReport");
                        enc.EncodeInteger(this.gnSecurityReport.Value);
                        enc.EndTag("gnSecurityReport");
                    }
                    catch (Exception e)
                    {
                         Asn1Exception.AppendContext(e, "gnSecurityReport.Value", "int", "gnSecurityReport", "SecurityReport", false);
                         throw;
                    }
                }
                // encoding gnCertificateID
                if (this.gnCertificateID != null)
                {
                    try {
                        // encode gnCertificateID
                        enc.StartTag("gnCertificateID");
                        enc.EncodeOctetString(this.gnCertificateID);
                        enc.EndTag("gnCertificateID");
                    }
                    catch (Exception e)
                    {
                         Asn1Exception.AppendContext(e, "gnCertificateID", "byte[]", "gnCertificateID", "OCTET STRING", false);
                         throw;
                    }
                }
                // encoding gnPermissions
                if (this.gnPermissions != null)
                {
                    try {
                        // encode gnPermissions
                        enc.StartTag("gnPermissions");
                        gnPermissions.EncodeXer(enc, true);
                        enc.EndTag("gnPermissions");
                    }
                    catch (Exception e)
                    {
                         Asn1Exception.AppendContext(e, "gnPermissions", "Permissions", "gnPermissions", "Permissions", false);
                         throw;
                    }
                }
                if (!encodeContentOnly)
                    enc.EndTag("AppDenm-notification");
            }
            catch (Exception e)
            {
                 Asn1Exception.AppendContext(e, "", "AppDenm_notification", null, "AppDenm-notification", false);
                 throw;
            }
        }

        /// <summary>
        /// Expects the child elements in sequence order. denm must appear first, and each optional
        /// element is checked for by name before it is decoded.
        /// </summary>
        protected override void DecodeXer(Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try {
                if (!decodeContentOnly)
                    dec.StartTag("AppDenm-notification");
                // denm is required, so its start tag is read unconditionally, and a missing
                // element fails here.
                dec.StartTag("denm");
                // decoding denm
                try {
                    // decode denm
                    ITS_Application.DENM_PDU_Descriptions.DENMContainer ntmp_1 = new ITS_Application.DENM_PDU_Descriptions.DENMContainer();
                    dec.DecodeType(ntmp_1, true);
                    this.denm = ntmp_1;
                }
                catch (Exception e)
                {
                     Asn1Exception.AppendContext(e, "denm", "DENM_PDU_Descriptions.DENMContainer", "denm", "DENM", false);
                     throw;
                }
                dec.EndTag("denm");
                // decoding gnSecurityReport
                if (dec.HasStartTag("gnSecurityReport", false))
                {
                    try {
                        // decode gnSecurityReport
                        this.gnSecurityReport = dec.DecodeInt();
                    }
                    catch (Exception e)
                    {
                         Asn1Exception.AppendContext(e, "gnSecurityReport.Value", "int", "gnSecurityReport", "SecurityReport", false);
                         throw;
                    }
                    dec.EndTag("gnSecurityReport");
                }
                else
                    this.gnSecurityReport = null;
                // decoding gnCertificateID
                if (dec.HasStartTag("gnCertificateID", false))
                {
                    try {
                        // decode gnCertificateID
                        this.gnCertificateID = dec.DecodeOctetString();
                    }
                    catch (Exception e)
                    {
                         Asn1Exception.AppendContext(e, "gnCertificateID", "byte[]", "gnCertificateID", "OCTET STRING", false);
                         throw;
                    }
                    dec.EndTag("gnCertificateID");
                }
                else
                    this.gnCertificateID = null;
                // decoding gnPermissions
                if (dec.HasStartTag("gnPermissions", false))
                {
                    try {
                        // decode gnPermissions
                        Permissions ntmp_2 = new Permissions();
                        ntmp_2.DecodeXer(dec, true);
                        this.gnPermissions = ntmp_2;
                    }
                    catch (Exception e)
                    {
                         Asn1Exception.AppendContext(e, "gnPermissions", "Permissions", "gnPermissions", "Permissions", false);
                         throw;
                    }
                    dec.EndTag("gnPermissions");
                }
                else
                    this.gnPermissions = null;
                // Any remaining child elements this type does not define are read and discarded
                // before the closing tag is expected.
                while (dec.HasMoreItems())
                    dec.SkipElement(dec.StartTag());
                if (!decodeContentOnly)
                    dec.EndTag("AppDenm-notification");
            }
            catch (Asn1Exception e)
            {
                 Asn1Exception.AppendContext(e, "", "AppDenm_notification", null, "AppDenm-notification", false);
                 throw;
            }
        }
    }
}

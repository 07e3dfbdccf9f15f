/*
 * Holds one message made of a required CAM container and three optional fields (a security report
 * code kept as a nullable int, a certificate ID byte array and a Permissions value), and gives it
 * value equality, hashing, validation, copying, readable value-notation printing and PER and XER
 * encoding and decoding. Every codec method walks the fields in the same fixed order (cam,
 * gnSecurityReport, gnCertificateID, gnPermissions), so the encoder and decoder of each format
 * must keep that order in step. A field that is null counts as absent: the encoders skip it, and
 * the decoders set it back to null when the input does not carry it. Each method catches a field's
 * failure, attaches that field's context, and rethrows. An outer handler then attaches the whole
 * type's context, so an error names both the field and the message.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application
{
    namespace App_Rsu_CommunicationPDU
    {
            /// <summary> LANVIRIA_grammar_prologue_DERIVED_BASE
            /// </summary>
            /// <remarks><code>
            /// AppCam-notification ::= SEQUENCE {
            ///         cam              CAM ({ CAM-PDU-Descriptions }),
            ///         gnSecurityReport SecurityReport OPTIONAL,
            ///         gnCertificateID  OCTET STRING OPTIONAL,
            ///         gnPermissions    Permissions OPTIONAL
            /// }
            /// </code></remarks>
            [Serializable]
            [DataContract(Namespace = "App-Rsu-CommunicationPDU", Name = "AppCam-notification")]
            public class AppCam_notification : BasePdu
            {
                /// <summary> LANVIRIA_type_DECLARATION           
                /// </summary>
                [DataMember(Name = "cam", IsRequired = true)]
                public ITS_Application.CAM_PDU_Descriptions.CAMContainer cam { get; set; }
                /// <summary> LANVIRIA_type_DECLARATION           
                /// </summary>
                [DataMember(Name = "gnSecurityReport")]
                public System.Nullable<System.Int32> gnSecurityReport { get; set; }
                /// <summary> LANVIRIA_type_DECLARATION           
                /// </summary>
                [DataMember(Name = "gnCertificateID")]
                public System.Byte[] gnCertificateID { get; set; }
                /// <summary> LANVIRIA_type_DECLARATION           
                /// </summary>
                [DataMember(Name = "gnPermissions")]
                public Permissions gnPermissions { get; set; }
                /// <summary> LANVIRIA_virtual_equals_IMPLEMENTATION     
                /// </summary>
                public override bool Equals(Object right)
                {
                    // A null argument can never equal an existing instance, so this returns at
                    // once before any cast.
                    if (right == null)
                        return false;
                    // Comparing an instance with itself skips the field-by-field work.
                    if (System.Object.ReferenceEquals(this, right))
                        return true;
                    // An exact runtime type match is required, so an instance of a derived class
                    // never equals a base instance even when all fields match. This also makes the
                    // cast below succeed.
                    if (GetType() != right.GetType())
                        return false;
                    AppCam_notification casted = (AppCam_notification)right;
                    // Each field follows the same null pattern: if this side has a value, the
                    // other side is compared with it; if this side is null, the other side must
                    // also be null. Two absent optional fields therefore count as equal.
                    if (this.cam != null)
                    {
                        if (!(this.cam.Equals(casted.cam)))
                            return false;
                    }
                    else if (casted.cam != null)
                        return false;
                    if (this.gnSecurityReport != null)
                    {
                        // Because both values are nullable ints, the == operator compares the
                        // wrapped values, and a null on the other side makes it false.
                        if (!(this.gnSecurityReport == casted.gnSecurityReport))
                            return false;
                    }
                    else if (casted.gnSecurityReport != null)
                        return false;
                    if (this.gnCertificateID != null)
                    {
                        // The byte array is compared through a helper rather than with Equals,
                        // which for arrays would only compare references.
                        if (!(Comparer.CompareArrays(this.gnCertificateID, casted.gnCertificateID)))
                            return false;
                    }
                    else if (casted.gnCertificateID != null)
                        return false;
                    if (this.gnPermissions != null)
                    {
                        // Permissions is compared with the sequence-of helper, which Equals
                        // elsewhere in this class treats as the matching pair of HashSeqOf.
                        if (!(Comparer.CompareSeqOf(this.gnPermissions, casted.gnPermissions)))
                            return false;
                    }
                    else if (casted.gnPermissions != null)
                        return false;
                    // All four fields matched, or were absent on both sides.
                    return true;
                }
              
                /// <summary> LANVIRIA_virtual_GetHashCode_IMPLEMENTATION
                /// </summary>
                public override int GetHashCode()
                {
                    // The hash starts from the runtime type, in line with Equals requiring
                    // identical types, and each present field is folded in with XOR.
                    int result = GetType().GetHashCode();
                    // Absent fields add nothing, so two instances that Equals treats as equal
                    // (same fields present, same values) produce the same hash.
                    if (this.cam != null)
                    {
                        result ^= this.cam.GetHashCode();
                    }
                    if (this.gnSecurityReport != null)
                    {
                        result ^= this.gnSecurityReport.GetHashCode();
                    }
                    if (this.gnCertificateID != null)
                    {
                        // The array goes through the helper paired with CompareArrays, so that
                        // arrays equal by content also hash alike.
                        result ^= Comparer.HashArray(this.gnCertificateID);
                    }
                    if (this.gnPermissions != null)
                    {
                        result ^= Comparer.HashSeqOf(this.gnPermissions);
                    }
                    // With XOR, the order in which fields are folded does not change the result.
                    return result;
                }
                
    
                /// <summary> LANVIRIA_virtual_GetAsn1TypeName_IMPLEMENTATION 
                /// </summary>
                public override string GetAsn1TypeName()
                {
                    // This is the ASN.1 name of the type, with a hyphen, which differs from the C#
                    // class name. The same text appears as the outer XER tag and in the error
                    // context.
                    return "AppCam-notification";
                }
    
                /// <summary> LANVIRIA_virtual_validate_IMPLEMENTATION 
                /// </summary>
                public override void Validate()
                {
                    // The outer try adds the type-level context to any failure. Each inner try
                    // first adds the context of the field that failed, so a message carries both
                    // layers.
                    try
                    {
                    try
                    {
                        // cam is the only required component, so a null here is rejected before
                        // its own Validate is called.
                        if (this.cam == null)
                            throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                        this.cam.Validate();
                    }
                    catch (System.Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "cam", "CAM_PDU_Descriptions.CAMContainer", "cam", "CAM", false);
                        throw;
                    }
    
                    try
                    {
                        // The report code must lie in 0..255. For example, 255 passes while 256 or
                        // -1 throws a range error. An absent report is not checked.
                        if (this.gnSecurityReport != null)
                        {
                            if (this.gnSecurityReport.Value < 0)
                                throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                            if (this.gnSecurityReport.Value > 255)
                                throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // The first argument names the path that was tested,
                        // gnSecurityReport.Value, because the range check reads the unwrapped
                        // value.
                        Asn1Exception.AppendContext(ex, "gnSecurityReport.Value", "int", "gnSecurityReport", "SecurityReport", false);
                        throw;
                    }
    
                    try
                    {
                        if (this.gnCertificateID != null)
                        {
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "gnCertificateID", "byte[]", "gnCertificateID", "OCTET STRING", false);
                        throw;
                    }
    
                    try
                    {
                        // Permissions validates itself only when present, since the field is
                        // optional.
                        if (this.gnPermissions != null)
                        {
                            this.gnPermissions.Validate();
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "gnPermissions", "Permissions", "gnPermissions", "Permissions", false);
                        throw;
                    }
                    }
                    catch (System.Exception ex)
                    {
                        // An empty path and a null component name mark this as the type-level
                        // context rather than a field's.
                        Asn1Exception.AppendContext(ex, "", "AppCam_notification", null, "AppCam-notification", false);
                        throw;
                    }
    
                }
                
            
                /// <summary> LANVIRIA_virtual_copy_IMPLEMENTATION   
                /// </summary>
                /// <remarks>This method creates a deep copy of the current instance.</remarks>
                public override System.Object Copy()
                {
                    // Fields are copied one by one into a fresh instance, so the copy keeps the
                    // same presence pattern, with nulls staying null.
                    AppCam_notification result = new AppCam_notification();
    
                    result.cam = CopyUtil.CopyType(this.cam);
    
                    // A nullable int is a value type, so plain assignment already gives an
                    // independent copy.
                    result.gnSecurityReport = this.gnSecurityReport;
    
                    result.gnCertificateID = CopyUtil.CopyByteArray(this.gnCertificateID);
    
                    // Permissions is copied only when present, and the result is cast back from
                    // the object that Copy returns.
                    result.gnPermissions = ((this.gnPermissions != null) ? (Permissions)this.gnPermissions.Copy() : null);
    
                    return result;
                }
    
                /// <summary> LANVIRIA_grammar_prologue_APN_NOTATION
                /// </summary>
                protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
                {
                    try
                    {
                        // Components are printed in declaration order, each optional one prefixed
                        // by a comma and a line break only when present. The first item, cam,
                        // therefore never has a leading comma.
                        prt.BeginConstructedValue();
                        prt.WriteLine();
                        prt.Write("cam ");
                        // A missing required cam is printed as a marker instead of throwing, so a
                        // half-built value can still be shown.
                        if (cam == null)
                            prt.Write("<<<NULL>>>");
                        else
                            prt.PrintContent(cam);
                        if (this.gnSecurityReport != null)
                        {
                            prt.WriteLine(",");
                            prt.Write("gnSecurityReport ");
                            // Codes 0 through 13 are printed as their names. Any other value is
                            // printed as a number: for example, 20 prints as 20. Printing does not
                            // enforce the 0..255 range.
                            switch(this.gnSecurityReport.Value)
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
                                    prt.Write(this.gnSecurityReport.Value);
                                    break;
                            } // switch named int
                        }
                        if (gnCertificateID != null)
                        {
                            prt.WriteLine(",");
                            prt.Write("gnCertificateID ");
                            prt.PrintOctetString(gnCertificateID);
                        }
                        if (gnPermissions != null)
                        {
                            prt.WriteLine(",");
                            prt.Write("gnPermissions ");
                            // Permissions prints its own content through the same helper, so its
                            // indentation nests inside this value.
                            gnPermissions.PrintAsn1ValueNotation(prt);
                        }
                        prt.EndConstructedValue();
                    }
                    catch (System.Exception)
                    {
                        // When printing fails, the indent is reset before rethrowing so that the
                        // shared helper is not left indented for later output.
                        prt.ResetIndent();
                        throw;
                    }
                }
                
                /// <summary> LANVIRIA_grammar_prologue_PER
                /// </summary>
                /// <remarks>This method performs per encoding of the current instance.</remarks>
                protected override void EncodePer(PerEncoder enc)
                {            
                    try
                    {   
                        // The extension bit is always written as false: this encoder never emits
                        // extension additions.
                        Boolean extended = false;
                        // One byte holds the presence bitmap. Each optional field owns one bit,
                        // counted down from the top bit in declaration order.
                        byte[] optionals = new byte[1];
        
                        enc.Output.WriteBool(extended);
        
                        // For example, if only gnCertificateID is present the byte is 0x40 (binary
                        // 01000000), and the three bits written below are 010.
                        optionals[0] |= (byte)((gnSecurityReport != null) ? (1 << 7) : 0); // gnSecurityReport
                        optionals[0] |= (byte)((gnCertificateID != null) ? (1 << 6) : 0); // gnCertificateID
                        optionals[0] |= (byte)((gnPermissions != null) ? (1 << 5) : 0); // gnPermissions
            
                        // Only the first three bits of the byte go into the output, one per
                        // optional field. DecodePer reads them back into the same top three bit
                        // positions.
                        enc.Output.WriteBits(optionals, 0, 3);
            
                        try
                        {
                            // cam is encoded with no null check here, so a missing cam only fails
                            // inside the encoder. Validate reports it more clearly.
                            enc.EncodeType(this.cam);
                        }
                        catch(System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "cam", "CAM_PDU_Descriptions.CAMContainer", "cam", "CAM", false);
                            throw;
                        }
        
                        try
                        {
                            if (this.gnSecurityReport != null)
                            {
                                // The value must be non-negative and fit in 8 bits. For example,
                                // 255 needs 8 bits and passes, while 256 needs 9 bits and throws,
                                // with the value added to the message.
                                if (enc.BitCount(this.gnSecurityReport.Value) > 8 || this.gnSecurityReport.Value < 0)
                                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.gnSecurityReport.Value.ToString());
                                // In the aligned variant, the writer moves to the next octet
                                // boundary before the fixed 8-bit field. The decoder skips the
                                // same padding before reading.
                                if (enc.IsAligned)
                                    enc.Output.WritePadding();
                                enc.Output.Write8BitInt(this.gnSecurityReport.Value);
                            }
                        }
                        catch(System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "gnSecurityReport.Value", "int", "gnSecurityReport", "SecurityReport", false);
                            throw;
                        }
        
                        try
                        {
                            if (this.gnCertificateID != null)
                            {
                                // The octet string is written only when present. Its presence was
                                // already signalled by bit 6 of the bitmap.
                                enc.EncodeOctetString(this.gnCertificateID);
                            }
                        }
                        catch(System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "gnCertificateID", "byte[]", "gnCertificateID", "OCTET STRING", false);
                            throw;
                        }
        
                        try
                        {
                            if (this.gnPermissions != null)
                            {
                                // Permissions writes its own PER encoding straight into the same
                                // encoder stream.
                                this.gnPermissions.EncodePer(enc);
                            }
                        }
                        catch(System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "gnPermissions", "Permissions", "gnPermissions", "Permissions", false);
                            throw;
                        }
        
                    }
                    catch(System.Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "", "AppCam_notification", null, "AppCam-notification", false);
                        throw;
                    }  
                } // Encode
                    
                /// <summary> LANVIRIA_grammar_epilogue_PER
                /// </summary>
                /// <remarks>This method performs per decoding of the current instance.</remarks>
                protected override void DecodePer(PerDecoder dec)
                {
                    try
                    {
                        // The extension bit is read first. If it is set, any extensions are
                        // handled after all root fields have been read.
                        Boolean extended = dec.Input.ReadBool();
            
                        byte[] optionals = new byte[1];
            
                        // Three presence bits are read into the top of the byte, matching the
                        // layout that EncodePer writes.
                        dec.Input.ReadBits(optionals, 3);
            
                        try
                        {
                            // cam is decoded into a fresh object and assigned only after decoding
                            // succeeds, so a failure leaves the previous cam in place.
                            ITS_Application.CAM_PDU_Descriptions.CAMContainer vcam = new ITS_Application.CAM_PDU_Descriptions.CAMContainer();
                            dec.DecodeType(vcam);
                            this.cam = vcam;
                        }
                        catch(System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "cam", "CAM_PDU_Descriptions.CAMContainer", "cam", "CAM", false);
                            throw;
                        }
        
                        // Bit 7 is the presence flag for gnSecurityReport. Padding and the 8-bit
                        // read must mirror the encoder exactly, or every later field would be read
                        // from the wrong bit position.
                        if ((optionals[0] & (1 << 7)) != 0)
                        // field gnSecurityReport exists
                        {
                            try
                            {
                                if (dec.IsAligned)
                                    dec.Input.SkipPadding();
                                this.gnSecurityReport = dec.Input.Read8BitInt();
                            }
                            catch(System.Exception ex)
                            {
                                Asn1Exception.AppendContext(ex, "gnSecurityReport", "int", "gnSecurityReport", "SecurityReport", false);
                                throw;
                            }
                        }
                        else
                        {
                            // An absent field is set to null explicitly, so decoding into a reused
                            // instance does not keep a stale value from earlier.
                            this.gnSecurityReport = null;
                        }
        
                        if ((optionals[0] & (1 << 6)) != 0)
                        // field gnCertificateID exists
                        {
                            try
                            {
                                // Bit 6 marks the certificate ID. Its length and content are read
                                // by the decoder's octet-string routine.
                                this.gnCertificateID = dec.DecodeOctetString();
                            }
                            catch(System.Exception ex)
                            {
                                Asn1Exception.AppendContext(ex, "gnCertificateID", "byte[]", "gnCertificateID", "OCTET STRING", false);
                                throw;
                            }
                        }
                        else
                        {
                            this.gnCertificateID = null;
                        }
        
                        if ((optionals[0] & (1 << 5)) != 0)
                        // field gnPermissions exists
                        {
                            try
                            {
                                // Permissions is also built separately and assigned only once its
                                // own DecodePer returns.
                                Permissions var_gnPermissions = new Permissions();
                                var_gnPermissions.DecodePer(dec);
                                this.gnPermissions = var_gnPermissions;
                            }
                            catch(System.Exception ex)
                            {
                                Asn1Exception.AppendContext(ex, "gnPermissions", "Permissions", "gnPermissions", "Permissions", false);
                                throw;
                            }
                        }
                        else
                        {
                            this.gnPermissions = null;
                        }
        
                        // When the extension bit is set, the extension preamble is read and every
                        // extension is skipped unread. This lets newer encodings with added fields
                        // still decode into this type.
                        if (extended)
                        {
                            int newBitPosn = 0;
                            byte[] extn = dec.DecodeExtensionPreamble(out newBitPosn);
                            dec.SkipUnknownExtensions(extn, newBitPosn, 0);
                        }
                    }
                    catch(System.Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "", "AppCam_notification", null, "AppCam-notification", false);
                        throw;
                    }
    
                }  
                
                /// <summary> LANVIRIA_grammar_prologue_XER
                /// </summary>
                /// <remarks>This method performs xer encoding of the current instance.</remarks>
                protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
                {            
                    try
                    {
                        // When encodeContentOnly is true, the caller supplies the surrounding
                        // element, and only the inner field elements are written here.
                        if (!encodeContentOnly)
                            enc.StartTag("AppCam-notification");
        
                        try
                        {
                            enc.StartTag("cam");
                            // This method writes the cam element tags itself, so the nested type
                            // is asked for its content only, by passing true.
                            enc.EncodeType(this.cam, true);
                            enc.EndTag("cam");
                        }
                        catch(System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "cam", "CAM_PDU_Descriptions.CAMContainer", "cam", "CAM", false);
                            throw;
                        }
        
                        if (this.gnSecurityReport != null)
                        {
                            try
                            {
                                enc.StartTag("gnSecurityReport");
                                // In XER the report code is written as a plain integer, unlike the
                                // named form used in value notation.
                                enc.EncodeInteger(this.gnSecurityReport.Value);
                                enc.EndTag("gnSecurityReport");
                            }
                            catch(System.Exception ex)
                            {
                                Asn1Exception.AppendContext(ex, "gnSecurityReport.Value", "int", "gnSecurityReport", "SecurityReport", false);
                                throw;
                            }
                        }
        
                        // Absent optional fields produce no element at all, which is how DecodeXer
                        // tells that they are missing.
                        if (this.gnCertificateID != null)
                        {
        
                            try
                            {
                                enc.StartTag("gnCertificateID");
                                enc.EncodeOctetString(this.gnCertificateID);
                                enc.EndTag("gnCertificateID");
                            }
                            catch(System.Exception ex)
                            {
                                Asn1Exception.AppendContext(ex, "gnCertificateID", "byte[]", "gnCertificateID", "OCTET STRING", false);
                                throw;
                            }
                        }
        
                        if (this.gnPermissions != null)
                        {
        
                            try
                            {
                                enc.StartTag("gnPermissions");
                                // Permissions is encoded content-only, inside the gnPermissions
                                // tags written around it.
                                this.gnPermissions.EncodeXer(enc, true);
                                enc.EndTag("gnPermissions");
                            }
                            catch(System.Exception ex)
                            {
                                Asn1Exception.AppendContext(ex, "gnPermissions", "Permissions", "gnPermissions", "Permissions", false);
                                throw;
                            }
                        }
        
                        // This closes the outer element only when it was opened above, keeping the
                        // tags balanced in both modes.
                        if (!encodeContentOnly)
                            enc.EndTag("AppCam-notification");
                    }
                    catch(System.Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "", "AppCam_notification", null, "AppCam-notification", false);
                        throw;
                    }
    
                } // EncodeXer
                    
                /// <summary> LANVIRIA_grammar_epilogue_XER
                /// </summary>
                /// <remarks>This method performs xer decoding of the current instance.</remarks>
                protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
                {
                    try
                    {
                        if (!decodeContentOnly)
                            dec.StartTag("AppCam-notification");
        
                        // The cam element must come first and is required. A missing or misplaced
                        // cam tag fails here.
                        dec.StartTag("cam");
                        try
                        {
                            ITS_Application.CAM_PDU_Descriptions.CAMContainer vcam = new ITS_Application.CAM_PDU_Descriptions.CAMContainer();
                            dec.DecodeType((BaseType)vcam, true);
                            this.cam = vcam;
                        }
                        catch(System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "cam", "CAM_PDU_Descriptions.CAMContainer", "cam", "CAM", false);
                            throw;
                        }
                        dec.EndTag("cam");
        
                        // Optional elements are recognised by name in declaration order. An
                        // element that appears out of order is not matched here and is left for
                        // the skip loop below.
                        if (dec.HasStartTag("gnSecurityReport", false))
                        {
                            try
                            {
                                // The decoded integer is stored without a range check. Validate is
                                // where the 0..255 rule is enforced.
                                this.gnSecurityReport = dec.DecodeInt();
                            }
                            catch(System.Exception ex)
                            {
                                Asn1Exception.AppendContext(ex, "gnSecurityReport.Value", "int", "gnSecurityReport", "SecurityReport", false);
                                throw;
                            }
                            dec.EndTag("gnSecurityReport");
                        }
                        else
                        {
                            this.gnSecurityReport = null;
                        }
        
                        if (dec.HasStartTag("gnCertificateID", false))
                        {
                            try
                            {
                                this.gnCertificateID = dec.DecodeOctetString();
                            }
                            catch(System.Exception ex)
                            {
                                Asn1Exception.AppendContext(ex, "gnCertificateID", "byte[]", "gnCertificateID", "OCTET STRING", false);
                                throw;
                            }
                            dec.EndTag("gnCertificateID");
                        }
                        else
                        {
                            this.gnCertificateID = null;
                        }
        
                        if (dec.HasStartTag("gnPermissions", false))
                        {
                            try
                            {
                                Permissions var_gnPermissions = new Permissions();
                                // Permissions reads its content only, because the gnPermissions
                                // tags are handled here.
                                var_gnPermissions.DecodeXer(dec, true);
                                this.gnPermissions = var_gnPermissions;
                            }
                            catch(System.Exception ex)
                            {
                                Asn1Exception.AppendContext(ex, "gnPermissions", "Permissions", "gnPermissions", "Permissions", false);
                                throw;
                            }
                            dec.EndTag("gnPermissions");
                        }
                        else
                        {
                            this.gnPermissions = null;
                        }
        
                        // Any remaining unknown elements are skipped, so extra content inside this
                        // element does not stop decoding.
                        while (dec.HasMoreItems())
                        {
                            dec.SkipElement(dec.StartTag());
                        }
        
                        // The closing outer tag is expected only when the opening tag was consumed
                        // above.
                        if (!decodeContentOnly)
                            dec.EndTag("AppCam-notification");
                    }
                    catch(Asn1Exception ex)
                    {
                        // Only Asn1Exception receives the type-level context here. Other exception
                        // types pass up unchanged.
                        Asn1Exception.AppendContext(ex, "", "AppCam_notification", null, "AppCam-notification", false);
                        throw;
                    }
    
                } // DecodeXer
            } // LANVIRIA_class_DEFINITION
    } // App_Rsu_CommunicationPDU namespace
}

/*
 * Defines the message record that carries a BTP port, a GeoNetworking destination and source
 * position, optional security details, a traffic class, a remaining packet life and an
 * octet-string payload. The record converts to and from PER bits and XER elements, and it can also
 * be printed as ASN.1 value notation. Field-by-field equality, hashing, copying and range
 * validation are included. Every encoder, decoder and printer walks the fields in the same fixed
 * order, and each step wraps its own exceptions. A failure deep inside a nested component
 * therefore reaches the caller tagged first with the field name and then with this type's ASN.1
 * name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.App_Rsu_CommunicationPDU
{
/// <summary>
/// The data contract exposes each property under its own name, so JSON or XML produced by
/// DataContractSerializer mirrors the ASN.1 component names. The properties marked IsRequired make
/// the serializer reject input that lacks them.
/// </summary>
[Serializable, DataContract(Namespace="App-Rsu-CommunicationPDU", Name="BTP-Data-indication")]
public class BTP_Data_indication : BasePdu
{
    /// <summary>
    /// Required component that comes first in every encoding; Validate rejects null and then
    /// delegates to the port info's own Validate.
    /// </summary>
    [DataMember(Name="btpPortInfo", IsRequired=true)]
    public BtpPortInfo btpPortInfo { get; set; }

    /// <summary>
    /// Required component; Validate rejects null, and the PER and XER decoders always build a fresh
    /// instance for it.
    /// </summary>
    [DataMember(Name="gnDestinationAddress", IsRequired=true)]
    public DestinationAddress gnDestinationAddress { get; set; }

    /// <summary>
    /// Required component; the property name keeps its spelling because the same string is the XER
    /// element name and the data-contract member name.
    /// </summary>
    [DataMember(Name="gnSourcePositonVector", IsRequired=true)]
    public LongPositionVector gnSourcePositonVector { get; set; }

    /// <summary>
    /// Optional; null means absent. In PER its presence is flag 0x80 of the option bitmap. Validate
    /// accepts 0 to 255, and the printer shows 0 through 13 by name.
    /// </summary>
    [DataMember(Name="gnSecurityReport")]
    public int? gnSecurityReport { get; set; }

    /// <summary>
    /// Optional; presence is PER flag 0x40. Validate applies no length or content check to it.
    /// </summary>
    [DataMember(Name="gnCertificateID")]
    public byte[] gnCertificateID { get; set; }

    /// <summary>
    /// Optional; presence is PER flag 0x20, and it is compared and hashed as a sequence rather than
    /// by reference.
    /// </summary>
    [DataMember(Name="gnPermissions")]
    public Permissions gnPermissions { get; set; }

    /// <summary>
    /// Required; Validate allows 0 to 255, and PER writes it as a plain 8-bit integer.
    /// </summary>
    [DataMember(Name="gnTrafficClass", IsRequired=true)]
    public int gnTrafficClass { get; set; }

    /// <summary>
    /// Required; Validate allows 0 to 6300, and PER writes it as a 13-bit constrained integer
    /// because 2^13 = 8192 is the smallest power of two covering 6301 values.
    /// </summary>
    [DataMember(Name="gnRemainingPacketLife", IsRequired=true)]
    public int gnRemainingPacketLife { get; set; }

    /// <summary>
    /// Required payload; Validate rejects null, but an empty array passes.
    /// </summary>
    [DataMember(Name="data", IsRequired=true)]
    public byte[] data { get; set; }

    /// <summary>
    /// Two instances are equal when every component matches: reference members by their own Equals,
    /// byte arrays and the permission list by content, and value members directly. Each
    /// null-or-absent component matches only another null-or-absent one.
    /// </summary>
    public override bool Equals(object right)
    {
        if (right == null) return false;
        if (ReferenceEquals(this, right)) return true;
        // The exact runtime type must match, so an instance of a derived class never equals a base
        // instance even if every field agrees.
        if (this.GetType() != right.GetType()) return false;
        BTP_Data_indication tt = (BTP_Data_indication)right;
        // If this side is null, the other side must be null too; if this side is non-null, its
        // Equals handles a null on the other side.
        if (this.btpPortInfo != null)
        {
            if (!this.btpPortInfo.Equals(tt.btpPortInfo)) return false;
        }
        else
        {
            if (tt.btpPortInfo != null) return false;
        }
        if (this.gnDestinationAddress != null)
        {
            if (!this.gnDestinationAddress.Equals(tt.gnDestinationAddress)) return false;
        }
        else
        {
            if (tt.gnDestinationAddress != null) return false;
        }
        if (this.gnSourcePositonVector != null)
        {
            if (!this.gnSourcePositonVector.Equals(tt.gnSourcePositonVector)) return false;
        }
        else
        {
            if (tt.gnSourcePositonVector != null) return false;
        }
        // Nullable ints compare by presence and value, so 0 and absent are different.
        if (this.gnSecurityReport.HasValue)
        {
            if (!this.gnSecurityReport.Equals(tt.gnSecurityReport)) return false;
        }
        else
        {
            if (tt.gnSecurityReport.HasValue) return false;
        }
        if (this.gnCertificateID != null)
        {
            // Byte arrays compare by content, so two distinct arrays holding the same bytes are
            // equal.
            if (!Comparer.CompareArrays(this.gnCertificateID, tt.gnCertificateID)) return false;
        }
        else
        {
            if (tt.gnCertificateID != null) return false;
        }
        if (this.gnPermissions != null)
        {
            if (!Comparer.CompareSeqOf(this.gnPermissions, tt.gnPermissions)) return false;
        }
        else
        {
            if (tt.gnPermissions != null) return false;
        }
        // The two required ints are compared unconditionally because they cannot be absent.
        if (!this.gnTrafficClass.Equals(tt.gnTrafficClass)) return false;
        if (!this.gnRemainingPacketLife.Equals(tt.gnRemainingPacketLife)) return false;
        if (this.data != null)
        {
            if (!Comparer.CompareArrays(this.data, tt.data)) return false;
        }
        else
        {
            if (tt.data != null) return false;
        }
        return true;
    }

    /// <summary>
    /// The hash combines the type's hash with the hash of each present component using XOR. Absent
    /// optional fields contribute nothing, so an instance with an absent field and one with a field
    /// whose hash is 0 can collide.
    /// </summary>
    public override int GetHashCode()
    {
        // Seeding with the type hash keeps the result aligned with Equals' exact-type rule.
        int result = GetType().GetHashCode();
        if (this.btpPortInfo != null)
        {
            result ^= this.btpPortInfo.GetHashCode();
        }
        if (this.gnDestinationAddress != null)
        {
            result ^= this.gnDestinationAddress.GetHashCode();
        }
        if (this.gnSourcePositonVector != null)
        {
            result ^= this.gnSourcePositonVector.GetHashCode();
        }
        if (this.gnSecurityReport != null)
        {
            result ^= this.gnSecurityReport.GetHashCode();
        }
        if (this.gnCertificateID != null)
        {
            result ^= Comparer.HashArray(this.gnCertificateID);
        }
        if (this.gnPermissions != null)
        {
            result ^= Comparer.HashSeqOf(this.gnPermissions);
        }
            // XOR ignores order, so gnTrafficClass 3 with gnRemainingPacketLife 5 hashes the same
            // as 5 with 3, because an int's hash is its own value (3 ^ 5 == 5 ^ 3).
            result ^= this.gnTrafficClass.GetHashCode();
            result ^= this.gnRemainingPacketLife.GetHashCode();
        if (this.data != null)
        {
            result ^= Comparer.HashArray(this.data);
        }
        return (result);
    }

    /// <summary>
    /// The hyphenated ASN.1 name is returned here; the same string is the outer XER tag and the
    /// type label in error context.
    /// </summary>
    public override string GetAsn1TypeName()
    {
        return ("BTP-Data-indication");
    }

    /// <summary>
    /// Checks that required references are present and that the integers are in range, recursing
    /// into the nested components. It throws on the first violation and does not report every
    /// failure.
    /// </summary>
    public override void Validate()
    {
        // Each inner catch adds the field name and rethrows; this outer catch then adds the type
        // name. A failure inside the destination address therefore carries both levels of context.
        try
        {
            try
            {
                // A missing required component raises the invalid-data error before Validate could
                // be called on null.
                if (this.btpPortInfo == null)
                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                this.btpPortInfo.Validate();
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "btpPortInfo", "App_Rsu_CommunicationPDU.BtpPortInfo", "btpPortInfo", "BtpPortInfo", false);
                throw;
            }
            try
            {
                if (this.gnDestinationAddress == null)
                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                this.gnDestinationAddress.Validate();
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "gnDestinationAddress", "DestinationAddress", "gnDestinationAddress", "DestinationAddress", false);
                throw;
            }
            try
            {
                if (this.gnSourcePositonVector == null)
                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                this.gnSourcePositonVector.Validate();
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "gnSourcePositonVector", "LongPositionVector", "gnSourcePositonVector", "LongPositionVector", false);
                throw;
            }
            try
            {
                // An absent report is valid; only a present value is range-checked, for example
                // 256 fails and 255 passes.
                if (this.gnSecurityReport.HasValue)
                {
                    if (this.gnSecurityReport.Value < 0)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    if (this.gnSecurityReport.Value > 255)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "gnSecurityReport.Value", "int", "gnSecurityReport", "SecurityReport", false);
                throw;
            }
            try
            {
                // Permissions are checked only when present, since the field is optional.
                if (this.gnPermissions != null)
                    this.gnPermissions.Validate();
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "gnPermissions", "Permissions", "gnPermissions", "Permissions", false);
                throw;
            }
            // The traffic class must fit in one unsigned byte, which matches the 8-bit PER
            // encoding.
            try
            {
                if (this.gnTrafficClass < 0)
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                if (this.gnTrafficClass > 255)
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "gnTrafficClass", "int", "gnTrafficClass", "TrafficClass", false);
                throw;
            }
            try
            {
                // The upper bound 6300 is narrower than the 13-bit PER field, which could hold up
                // to 8191; this method is where the 6300 limit is enforced.
                if (this.gnRemainingPacketLife < 0)
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                if (this.gnRemainingPacketLife > 6300)
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "gnRemainingPacketLife", "int", "gnRemainingPacketLife", "INTEGER", false);
                throw;
            }
            try
            {
                // Only nullness is checked for the payload; its length is not limited here.
                if (this.data == null)
                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "data", "byte[]", "data", "OCTET STRING", false);
                throw;
            }
        }
        catch (Exception ex)
        {
            // The empty field name with the type name marks this level as the whole record in the
            // accumulated context.
            Asn1Exception.AppendContext(ex, "", "BTP_Data_indication", null, "BTP-Data-indication", false);
            throw;
        }
    }

    /// <summary>
    /// Builds a new instance field by field. Reference members go through CopyUtil or, for
    /// permissions, their own Copy, while ints and the nullable report are assigned by value.
    /// </summary>
    public override object Copy()
    {
        BTP_Data_indication o = new BTP_Data_indication();
        o.btpPortInfo = CopyUtil.CopyType(this.btpPortInfo);
        o.gnDestinationAddress = CopyUtil.CopyType(this.gnDestinationAddress);
        o.gnSourcePositonVector = CopyUtil.CopyType(this.gnSourcePositonVector);
        o.gnSecurityReport = this.gnSecurityReport;
        o.gnCertificateID = CopyUtil.CopyByteArray(this.gnCertificateID);
        // The null check is needed because Copy is called on the instance itself; the result is
        // cast back from object.
        o.gnPermissions = (Permissions) (this.gnPermissions == null ? null : this.gnPermissions.Copy());
        o.gnTrafficClass = this.gnTrafficClass;
        o.gnRemainingPacketLife = this.gnRemainingPacketLife;
        o.data = CopyUtil.CopyByteArray(this.data);
        return (o);
    }

    /// <summary>
    /// Writes the record as a braced list of "name value" pairs separated by commas. A missing
    /// required reference prints a placeholder instead of failing, and an absent optional field is
    /// left out entirely.
    /// </summary>
    protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
    {
        try
        {
            // btpPortInfo is always printed first, so every later field starts with a comma and
            // line break, and the list never gets a leading comma.
            prt.BeginConstructedValue();
            prt.WriteLine();
            prt.Write("btpPortInfo ");
                if (this.btpPortInfo == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintContent(this.btpPortInfo);
            // Each property is read into a local once, so the null check and the print use the
            // same value.
            DestinationAddress gnDestinationAddress_copy = this.gnDestinationAddress;
            prt.WriteLine(",");
            prt.Write("gnDestinationAddress ");
                if (gnDestinationAddress_copy == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintContent(gnDestinationAddress_copy);
            LongPositionVector gnSourcePositonVector_copy = this.gnSourcePositonVector;
            prt.WriteLine(",");
            prt.Write("gnSourcePositonVector ");
                if (gnSourcePositonVector_copy == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintContent(gnSourcePositonVector_copy);
            // The comma is written only inside the presence check; an absent report leaves no
            // empty entry behind.
            int? gnSecurityReport_copy = this.gnSecurityReport;
            if (gnSecurityReport_copy.HasValue)
            {
                prt.WriteLine(",");
                prt.Write("gnSecurityReport ");
                // Codes 0 through 13 print as their named values, for example 5 prints
                // invalid-timestamp.
                switch(gnSecurityReport_copy.Value)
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
                    // Any other in-range code, such as 200, prints as the bare number.
                    default:
                        prt.Write(gnSecurityReport_copy.Value);
                        break;
                }
            }
            byte[] gnCertificateID_copy = this.gnCertificateID;
            if (gnCertificateID_copy != null)
            {
                prt.WriteLine(",");
                prt.Write("gnCertificateID ");
                prt.PrintOctetString(gnCertificateID_copy);
            }
            Permissions gnPermissions_copy = this.gnPermissions;
            if (gnPermissions_copy != null)
            {
                prt.WriteLine(",");
                prt.Write("gnPermissions ");
                gnPermissions_copy.PrintAsn1ValueNotation(prt);
            }
            // The required ints are always printed because they have no absent state.
            int gnTrafficClass_copy = this.gnTrafficClass;
            prt.WriteLine(",");
            prt.Write("gnTrafficClass ");
            prt.Write(gnTrafficClass_copy);
            int gnRemainingPacketLife_copy = this.gnRemainingPacketLife;
            prt.WriteLine(",");
            prt.Write("gnRemainingPacketLife ");
            prt.Write(gnRemainingPacketLife_copy);
            byte[] data_copy = this.data;
            prt.WriteLine(",");
            prt.Write("data ");
                // A null payload prints the placeholder so the output stays readable even for a
                // record that would fail Validate.
                if (data_copy == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintOctetString(data_copy);
            prt.EndConstructedValue();
        }
        catch (Exception)
        {
            // Restores the helper's indentation after a partial print, so later output on the same
            // helper is not shifted, and then rethrows.
            prt.ResetIndent();
            throw;
        }
    }

    /// <summary>
    /// Writes the extension bit, a 3-bit presence bitmap for the optional fields, and then each
    /// field in declaration order. DecodePer must read the same layout in the same order, or every
    /// later field would be misread.
    /// </summary>
    protected override void EncodePer(PerEncoder enc)
    {
        try
        {
            // The extension bit is always written as false, so this encoder never emits extension
            // additions.
            bool extBit = false;
            byte[] optionBits = new byte[1];
            enc.Output.WriteBool(extBit);
            // The bitmap packs the presence flags from the top bit down: report 0x80, certificate
            // 0x40, permissions 0x20. For example, only a certificate gives 0x40, which is written
            // as the three bits 010.
            optionBits[0] |= (byte)((this.gnSecurityReport != null) ? 0x80 : 0);
            optionBits[0] |= (byte)((this.gnCertificateID != null) ? 0x40 : 0);
            optionBits[0] |= (byte)((this.gnPermissions != null) ? 0x20 : 0);
            // Only the top 3 bits of the byte are written, one per optional field.
            enc.Output.WriteBits(optionBits, 0, 3);
            try
            {
                // Required components are encoded without a presence bit; the decoder always
                // expects them.
                enc.EncodeType(this.btpPortInfo);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "btpPortInfo", "App_Rsu_CommunicationPDU.BtpPortInfo", "btpPortInfo", "BtpPortInfo", false);
                throw;
            }
            try
            {
                enc.EncodeType(this.gnDestinationAddress);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "gnDestinationAddress", "DestinationAddress", "gnDestinationAddress", "DestinationAddress", false);
                throw;
            }
            try
            {
                enc.EncodeType(this.gnSourcePositonVector);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "gnSourcePositonVector", "LongPositionVector", "gnSourcePositonVector", "LongPositionVector", false);
                throw;
            }
            try
            { if (this.gnSecurityReport != null)
                {
                    // Any value that needs more than 8 bits, or any negative value, is rejected
                    // here even if Validate was never called.
                    if (enc.BitCount(this.gnSecurityReport.Value) > 8 || this.gnSecurityReport.Value < 0)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.gnSecurityReport.Value.ToString());
                    // In the aligned PER variant, the byte-sized value starts on an octet
                    // boundary; the unaligned variant writes it straight after the previous bit.
                    if (enc.IsAligned) enc.Output.WritePadding();
                    enc.Output.Write8BitInt(this.gnSecurityReport.Value);
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "gnSecurityReport.Value", "int", "gnSecurityReport", "SecurityReport", false);
                throw;
            }
            try
            { if (this.gnCertificateID != null)
                {
                    // The certificate is written only when its bitmap flag was set, keeping the
                    // bitmap and the body in step.
                    enc.EncodeOctetString(this.gnCertificateID);
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "gnCertificateID", "byte[]", "gnCertificateID", "OCTET STRING", false);
                throw;
            }
            // Permissions encode through their own PER method and write into the same encoder.
            try
            { if (this.gnPermissions != null)
                    this.gnPermissions.EncodePer(enc);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "gnPermissions", "Permissions", "gnPermissions", "Permissions", false);
                throw;
            }
            try
            {
                // Same one-byte rule as the report, but without a presence check because the field
                // is required.
                if (enc.BitCount(this.gnTrafficClass) > 8 || this.gnTrafficClass < 0)
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.gnTrafficClass.ToString());
                if (enc.IsAligned) enc.Output.WritePadding();
                enc.Output.Write8BitInt(this.gnTrafficClass);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "gnTrafficClass", "int", "gnTrafficClass", "TrafficClass", false);
                throw;
            }
            try
            {
                // The check here is only that the value fits 13 bits; for example, 7000 passes
                // this line and Validate is what rejects it. A negative value is rejected here.
                if (enc.BitCount(this.gnRemainingPacketLife) > 13 || this.gnRemainingPacketLife < 0)
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.gnRemainingPacketLife.ToString());
                // Written as a fixed 13-bit field with no length prefix and no padding.
                enc.EncodeConstrainedInteger(this.gnRemainingPacketLife, 13);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "gnRemainingPacketLife", "int", "gnRemainingPacketLife", "INTEGER", false);
                throw;
            }
            try
            {
                // The payload is always written last among the root fields.
                enc.EncodeOctetString(this.data);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "data", "byte[]", "data", "OCTET STRING", false);
                throw;
            }
        }
        catch (Exception ex)
        {
            Asn1Exception.AppendContext(ex, "", "BTP_Data_indication", null, "BTP-Data-indication", false);
            throw;
        }
    }

    /// <summary>
    /// Mirrors EncodePer: it reads the extension bit and the 3-bit bitmap, then the required and
    /// optional fields in the same order. Extension additions that follow are skipped. Each
    /// optional field absent from the bitmap is explicitly set to null, so reusing an instance
    /// leaves no stale values.
    /// </summary>
    protected override void DecodePer(PerDecoder dec)
    {
        try
        {
            // The extension bit is kept until the root fields are read, because the extension
            // preamble follows them in the stream.
            bool extBit = dec.Input.ReadBool();
            byte[] optionBits = new byte[1];
            // The bits land in the top of optionBits[0], so the masks 0x80, 0x40 and 0x20 line up
            // with the encoder's flags.
            dec.Input.ReadBits(optionBits, 3);
            try
            {
                // Decoding into a temporary and assigning it only on success leaves the property
                // unchanged when decoding throws.
                BtpPortInfo tmpField = new BtpPortInfo();
                dec.DecodeType(tmpField);
                this.btpPortInfo = tmpField;
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "btpPortInfo", "App_Rsu_CommunicationPDU.BtpPortInfo", "btpPortInfo", "BtpPortInfo", false);
                throw;
            }
            try
            {
                DestinationAddress tmpField = new DestinationAddress();
                dec.DecodeType(tmpField);
                this.gnDestinationAddress = tmpField;
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "gnDestinationAddress", "DestinationAddress", "gnDestinationAddress", "DestinationAddress", false);
                throw;
            }
            try
            {
                LongPositionVector tmpField = new LongPositionVector();
                dec.DecodeType(tmpField);
                this.gnSourcePositonVector = tmpField;
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "gnSourcePositonVector", "LongPositionVector", "gnSourcePositonVector", "LongPositionVector", false);
                throw;
            }
            // A set 0x80 flag means a report byte follows; otherwise nothing for it is in the
            // stream.
            if ((optionBits[0] & 0x80) != 0)
            {
                try
                {
                    // Skipping padding in aligned mode matches the padding the encoder wrote
                    // before each 8-bit integer.
                    if (dec.IsAligned) dec.Input.SkipPadding();
                    this.gnSecurityReport = dec.Input.Read8BitInt();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "gnSecurityReport", "int", "gnSecurityReport", "SecurityReport", false);
                    throw;
                }
            }
            else
            {
                // Clearing the report here is needed because the instance may hold a value from an
                // earlier decode.
                this.gnSecurityReport = null;
            }
            if ((optionBits[0] & 0x40) != 0)
            {
                try
                {
                    this.gnCertificateID = dec.DecodeOctetString();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "gnCertificateID", "byte[]", "gnCertificateID", "OCTET STRING", false);
                    throw;
                }
            }
            else
            {
                this.gnCertificateID = null;
            }
            if ((optionBits[0] & 0x20) != 0)
            {
                try
                {
                    // Permissions decode themselves directly into a new instance.
                    Permissions tmpField = new Permissions();
                    tmpField.DecodePer(dec);
                    this.gnPermissions = tmpField;
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "gnPermissions", "Permissions", "gnPermissions", "Permissions", false);
                    throw;
                }
            }
            else
            {
                this.gnPermissions = null;
            }
            try
            {
                // The traffic class is always present, so its padding and byte are read
                // unconditionally.
                if (dec.IsAligned) dec.Input.SkipPadding();
                this.gnTrafficClass = dec.Input.Read8BitInt();
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "gnTrafficClass", "int", "gnTrafficClass", "TrafficClass", false);
                throw;
            }
            try
            {
                // Reads back the 13-bit field; the result is cast to int, matching the property
                // type.
                this.gnRemainingPacketLife = (int) dec.DecodeConstrainedInteger(13, 0);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "gnRemainingPacketLife", "int", "gnRemainingPacketLife", "INTEGER", false);
                throw;
            }
            try
            {
                this.data = dec.DecodeOctetString();
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "data", "byte[]", "data", "OCTET STRING", false);
                throw;
            }
            // When a sender set the extension bit, the preamble lists which additions follow, and
            // each one is skipped. This lets the decoder accept messages from senders that added
            // fields.
            if (extBit)
            {
                int numberOfUnknownExtensions;
                byte[] unknownExtensionsBitMap = dec.DecodeExtensionPreamble(out numberOfUnknownExtensions);
                dec.SkipUnknownExtensions(unknownExtensionsBitMap, numberOfUnknownExtensions, 0);
            }
        }
        catch (Exception ex)
        {
            Asn1Exception.AppendContext(ex, "", "BTP_Data_indication", null, "BTP-Data-indication", false);
            throw;
        }
    }

    /// <summary>
    /// Writes each component as a child element named after the field, required ones always and
    /// optional ones only when present. The encodeContentOnly argument lets a parent that already
    /// wrote this value's tag suppress the outer element.
    /// </summary>
    protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
    {
        try
        {
            // The outer tag uses the hyphenated ASN.1 name, and it is paired with the end tag at
            // the bottom under the same condition.
            if (!encodeContentOnly) enc.StartTag("BTP-Data-indication");
            try
            {
            enc.StartTag("btpPortInfo");
                // Nested types are encoded content-only because the field element written just
                // above already serves as their wrapper.
                enc.EncodeType(this.btpPortInfo, true);
            enc.EndTag("btpPortInfo");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "btpPortInfo", "App_Rsu_CommunicationPDU.BtpPortInfo", "btpPortInfo", "BtpPortInfo", false);
                throw;
            }
            try
            {
            enc.StartTag("gnDestinationAddress");
                enc.EncodeType(this.gnDestinationAddress, true);
            enc.EndTag("gnDestinationAddress");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "gnDestinationAddress", "DestinationAddress", "gnDestinationAddress", "DestinationAddress", false);
                throw;
            }
            try
            {
            enc.StartTag("gnSourcePositonVector");
                enc.EncodeType(this.gnSourcePositonVector, true);
            enc.EndTag("gnSourcePositonVector");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "gnSourcePositonVector", "LongPositionVector", "gnSourcePositonVector", "LongPositionVector", false);
                throw;
            }
            // Absent optional fields produce no element at all, rather than an empty one.
            if (this.gnSecurityReport != null)
            {
                try
                {
                enc.StartTag("gnSecurityReport");
                enc.EncodeInteger(this.gnSecurityReport.Value);
                enc.EndTag("gnSecurityReport");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "gnSecurityReport.Value", "int", "gnSecurityReport", "SecurityReport", false);
                    throw;
                }
            }
            if (this.gnCertificateID != null)
            {
                try
                {
                    enc.StartTag("gnCertificateID");
                    enc.EncodeOctetString(this.gnCertificateID);
                    enc.EndTag("gnCertificateID");
                }
                catch (Exception ex)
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
                    this.gnPermissions.EncodeXer(enc, true);
                enc.EndTag("gnPermissions");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "gnPermissions", "Permissions", "gnPermissions", "Permissions", false);
                    throw;
                }
            }
            try
            {
            enc.StartTag("gnTrafficClass");
            enc.EncodeInteger(this.gnTrafficClass);
            enc.EndTag("gnTrafficClass");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "gnTrafficClass", "int", "gnTrafficClass", "TrafficClass", false);
                throw;
            }
            try
            {
            enc.StartTag("gnRemainingPacketLife");
            enc.EncodeInteger(this.gnRemainingPacketLife);
            enc.EndTag("gnRemainingPacketLife");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "gnRemainingPacketLife", "int", "gnRemainingPacketLife", "INTEGER", false);
                throw;
            }
            try
            {
            enc.StartTag("data");
                enc.EncodeOctetString(this.data);
            enc.EndTag("data");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "data", "byte[]", "data", "OCTET STRING", false);
                throw;
            }
            // The closing tag depends on the same flag as the opening tag, so the element stays
            // balanced.
            if (!encodeContentOnly) enc.EndTag("BTP-Data-indication");
        }
        catch (Exception ex)
        {
            Asn1Exception.AppendContext(ex, "", "BTP_Data_indication", null, "BTP-Data-indication", false);
            throw;
        }
    }

    /// <summary>
    /// Reads the required elements strictly in order and detects each optional element by peeking
    /// at the next tag. Any unrecognised trailing elements are skipped before the outer tag is
    /// closed.
    /// </summary>
    protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
    {
        try
        {
            if (!decodeContentOnly) dec.StartTag("BTP-Data-indication");
        // Required elements are opened with StartTag, which expects exactly this name next; a
        // reordered or missing element makes decoding fail.
        dec.StartTag("btpPortInfo");
            try
            {
                BtpPortInfo tmpField = new BtpPortInfo();
                dec.DecodeType(tmpField, true);
                this.btpPortInfo = tmpField;
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "btpPortInfo", "App_Rsu_CommunicationPDU.BtpPortInfo", "btpPortInfo", "BtpPortInfo", false);
                throw;
            }
        dec.EndTag("btpPortInfo");
        dec.StartTag("gnDestinationAddress");
            try
            {
                DestinationAddress tmpField = new DestinationAddress();
                dec.DecodeType(tmpField, true);
                this.gnDestinationAddress = tmpField;
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "gnDestinationAddress", "DestinationAddress", "gnDestinationAddress", "DestinationAddress", false);
                throw;
            }
        dec.EndTag("gnDestinationAddress");
        dec.StartTag("gnSourcePositonVector");
            try
            {
                LongPositionVector tmpField = new LongPositionVector();
                dec.DecodeType(tmpField, true);
                this.gnSourcePositonVector = tmpField;
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "gnSourcePositonVector", "LongPositionVector", "gnSourcePositonVector", "LongPositionVector", false);
                throw;
            }
        dec.EndTag("gnSourcePositonVector");
            // HasStartTag checks whether the next element is the optional report; when it is not,
            // the field is cleared and the reader stays put for the next element.
            if (dec.HasStartTag("gnSecurityReport", false))
            {
                try
                {
                // The integer text is read as is; no 0 to 255 check is done here, so Validate is
                // needed to catch out-of-range input.
                this.gnSecurityReport = dec.DecodeInt();
                }
                catch (Exception ex)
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
                catch (Exception ex)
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
                    Permissions tmpField = new Permissions();
                    tmpField.DecodeXer(dec, true);
                    this.gnPermissions = tmpField;
                }
                catch (Exception ex)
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
        // After the optional elements, the required traffic class must follow, whichever optional
        // elements were present.
        dec.StartTag("gnTrafficClass");
            try
            {
            this.gnTrafficClass = dec.DecodeInt();
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "gnTrafficClass", "int", "gnTrafficClass", "TrafficClass", false);
                throw;
            }
        dec.EndTag("gnTrafficClass");
        dec.StartTag("gnRemainingPacketLife");
            try
            {
            this.gnRemainingPacketLife = dec.DecodeInt();
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "gnRemainingPacketLife", "int", "gnRemainingPacketLife", "INTEGER", false);
                throw;
            }
        dec.EndTag("gnRemainingPacketLife");
        dec.StartTag("data");
            try
            {
                this.data = dec.DecodeOctetString();
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "data", "byte[]", "data", "OCTET STRING", false);
                throw;
            }
        dec.EndTag("data");
            // Elements left after the payload are consumed and discarded, so XER input with extra
            // trailing components still decodes.
            while (dec.HasMoreItems())
                dec.SkipElement(dec.StartTag());
            if (!decodeContentOnly) dec.EndTag("BTP-Data-indication");
        }
        catch (Asn1Exception ex)
        {
            // This outer handler catches only Asn1Exception, so other exception types leave
            // without the type-level context.
            Asn1Exception.AppendContext(ex, "", "BTP_Data_indication", null, "BTP-Data-indication", false);
            throw;
        }
    }
}
}

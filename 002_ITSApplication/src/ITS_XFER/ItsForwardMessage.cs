/*
 * Models one forwarded message as an ASN.1 SEQUENCE with three optional parts (fwd_ip, fwd_gn,
 * fwd_flags), held as null when absent, and two required parts (fwd_btp and fwd_payload).
 * Equality, hashing, validation, copying, printing and both codecs visit the fields in one fixed
 * order: ip, gn, btp, payload, flags. That order is also the wire order, so the encode and decode
 * methods of each format must be changed together. PER writes a three-bit presence map for the
 * optional fields before any field, while XER marks presence by whether a field's tag appears. A
 * failure inside a field's step gets that field's names added to the exception context before it
 * is rethrown.
 */
using System;
using System.Numerics;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.ITS_XFER
{
    /// <summary>
    /// 转发数据.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "ITS-XFER", Name = "ItsForwardMessage")]
    public class ItsForwardMessage : Lanviria.Asn1.BaseType
    {
        /// <summary>
        /// 是否基于IP转发.
        /// </summary>
        [DataMember(Name = "fwd-ip")]
        public bool? fwd_ip { get; set; }

        /// <summary>
        /// 基于GeoNetworking转发数据.
        /// </summary>
        [DataMember(Name = "fwd-gn")]
        public ITS_Application.GEONETWORK.ItsXferGnData fwd_gn { get; set; }

        /// <summary>
        /// 传输层拓展头.
        /// </summary>
        [DataMember(Name = "fwd-btp", IsRequired = true)]
        public ITS_Application.GEONETWORK.ItsXferBtpData fwd_btp { get; set; }

        /// <summary>
        /// 转发的有效载荷.
        /// </summary>
        [DataMember(Name = "fwd-payload", IsRequired = true)]
        public byte[] fwd_payload { get; set; }

        /// <summary>
        /// 标志比特位.
        /// </summary>
        [DataMember(Name = "fwd-flags")]
        public int? fwd_flags { get; set; }

        /// <summary>
        /// Compares this object with another for equality.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)   // If the object is null, it's not equal
                return false;
            // If an object is compared with itself, it's always equal
            if (System.Object.ReferenceEquals(this, right))
                return true;
            // If the types of this object and the other object are different, they're not equal
            if (this.GetType() != right.GetType())
                return false;
            ItsForwardMessage rightAsn1Var = (ItsForwardMessage)right;
            bool equal = true;
            // Each field must be null on both sides or present on both. A null on one side only
            // returns false at once, while two nulls count as equal for that field.
            if (this.fwd_ip != null)
            {
                equal = equal && (this.fwd_ip == rightAsn1Var.fwd_ip);
            }
            else if (rightAsn1Var.fwd_ip != null)
                return false;
            if (this.fwd_gn != null)
            {
                equal = equal && (this.fwd_gn.Equals(rightAsn1Var.fwd_gn));
            }
            else if (rightAsn1Var.fwd_gn != null)
                return false;
            if (this.fwd_btp != null)
            {
                equal = equal && (this.fwd_btp.Equals(rightAsn1Var.fwd_btp));
            }
            else if (rightAsn1Var.fwd_btp != null)
                return false;
            if (this.fwd_payload != null)
            {
                // Payloads are compared by their bytes through Comparer.CompareArrays, not by
                // array reference.
                equal = equal && Comparer.CompareArrays<byte>(this.fwd_payload, rightAsn1Var.fwd_payload);
            }
            else if (rightAsn1Var.fwd_payload != null)
                return false;
            if (this.fwd_flags != null)
            {
                equal = equal && (this.fwd_flags == rightAsn1Var.fwd_flags);
            }
            else if (rightAsn1Var.fwd_flags != null)
                return false;
            return equal;
        }

        /// <summary>
        /// Determines the hash code for this object.
        /// </summary>
        public override int GetHashCode()
        {
            // Only present fields are mixed in. The payload is hashed by content through
            // Comparer.HashArray, matching how Equals compares it, so equal messages hash alike.
            int hash = this.GetType().GetHashCode();
            if (this.fwd_ip != null)
            {
                hash = hash ^ this.fwd_ip.GetHashCode();
            }
            if (this.fwd_gn != null)
            {
                hash = hash ^ this.fwd_gn.GetHashCode();
            }
            if (this.fwd_btp != null)
            {
                hash = hash ^ this.fwd_btp.GetHashCode();
            }
            if (this.fwd_payload != null)
            {
                hash = hash ^ Comparer.HashArray<byte>(this.fwd_payload);
            }
            if (this.fwd_flags != null)
            {
                hash = hash ^ this.fwd_flags.GetHashCode();
            }
            return hash;
        }

        public override string GetAsn1TypeName()
        {
            return "ItsForwardMessage";
        }

        /// <summary>
        /// Validates this object against the table of constraints that have been
        /// defined for the mapped ASN.1 type.  A LanviriaConstraintException is 
        /// thrown if the object does not satisfy the table's constraints.
        /// </summary>
        public override void Validate()
        {
            try
            {
                // fwd_ip and fwd_flags carry no constraints and are not checked. fwd_gn is
                // optional and is validated only when present.
                try
                {
                    if (this.fwd_gn != null) this.fwd_gn.Validate();
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "fwd_gn", "GEONETWORK.ItsXferGnData", "fwd-gn", "ItsXferGnData", false);
                    throw;
                }
                try
                {
                    // fwd_btp is required, so a null value fails here before any nested validation
                    // runs.
                    if (this.fwd_btp == null) throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    this.fwd_btp.Validate();
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "fwd_btp", "GEONETWORK.ItsXferBtpData", "fwd-btp", "ItsXferBtpData", false);
                    throw;
                }
                try
                {
                    if (this.fwd_payload == null) throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    // The payload must be 1 to 4048 bytes long. An empty array or a 4049-byte
                    // array raises a size-constraint error, while 1 or 4048 bytes passes. The PER
                    // encoder and decoder use the same bounds.
                    if (this.fwd_payload.Length < 1) throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    if (this.fwd_payload.Length > 4048) throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "fwd_payload", "byte[]", "fwd-payload", "OCTET STRING", false);
                    throw;
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "ItsForwardMessage", null, "ItsForwardMessage", false);
                throw;
            }
        }

        /// <summary>
        /// Makes a duplicate copy of this object, disconnected from any LANVIRIA encoder or decoder.
        /// </summary>
        public override object Copy()
        {
            // fwd_ip and fwd_flags are nullable value types, so plain assignment copies their
            // values. The nested objects and the payload go through CopyUtil.
            ItsForwardMessage newData = new ItsForwardMessage();
            newData.fwd_ip = this.fwd_ip;
            newData.fwd_gn = CopyUtil.CopyType(this.fwd_gn);
            newData.fwd_btp = CopyUtil.CopyType(this.fwd_btp);
            newData.fwd_payload = CopyUtil.CopyByteArray(this.fwd_payload);
            newData.fwd_flags = this.fwd_flags;
            return newData;
        }

        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                // omitComma stays true until some field has been printed, so the first printed
                // field gets no leading comma. For example, with fwd_ip unset and fwd_gn set,
                // fwd-gn comes first with no comma. fwd_btp is always printed, so every field
                // after it uses a comma unconditionally.
                Boolean omitComma = true;
                prt.BeginConstructedValue();
                if (fwd_ip != null)
                {
                    prt.WriteLine();
                    omitComma = false;
                    prt.Write("fwd-ip ");
                    prt.Write(fwd_ip.Value ? "TRUE" : "FALSE");
                }
                if (fwd_gn != null)
                {
                    prt.WriteLine(omitComma ? "" : ",");
                    omitComma = false;
                    prt.Write("fwd-gn ");
                    prt.PrintContent((Lanviria.Asn1.BaseType)fwd_gn);
                }
                prt.WriteLine(omitComma ? "" : ",");
                prt.Write("fwd-btp ");
                // Unset required fields print the <<<NULL>>> placeholder and do not fail, so an
                // object that would not validate can still be shown.
                if (fwd_btp == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent((Lanviria.Asn1.BaseType)fwd_btp);
                }
                prt.WriteLine(",");
                prt.Write("fwd-payload ");
                if (fwd_payload == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintOctetString(fwd_payload);
                }
                if (fwd_flags != null)
                {
                    prt.WriteLine(",");
                    prt.Write("fwd-flags ");
                    prt.Write(fwd_flags.Value);
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }

        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                // Builds the presence map for the optional fields in declaration order, one high
                // bit each: fwd_ip 0x80, fwd_gn 0x40, fwd_flags 0x20. For example, with fwd_ip and
                // fwd_flags set the byte is 0xA0, and only its first three bits, 101, are written.
                // DecodePer tests the same masks, so both the bits and the field order must match
                // there.
                byte[] optionsByte = new byte[1];
                optionsByte[0] |= (byte)((fwd_ip != null) ? 0x80 : 0x0);
                optionsByte[0] |= (byte)((fwd_gn != null) ? 0x40 : 0x0);
                optionsByte[0] |= (byte)((fwd_flags != null) ? 0x20 : 0x0);
                enc.Output.WriteBits(optionsByte, 0, 3);

                // Optional fields are encoded only when present, matching the bits just written.
                // The decoder skips a field when its bit is clear.
                if (this.fwd_ip != null)
                try
                {
                    enc.EncodeBool(this.fwd_ip.Value);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "fwd_ip.Value", "bool", "fwd-ip", "BOOLEAN", false);
                    throw;
                }
                finally { }
                if (this.fwd_gn != null)
                try
                {
                    enc.EncodeType(this.fwd_gn);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "fwd_gn", "GEONETWORK.ItsXferGnData", "fwd-gn", "ItsXferGnData", false);
                    throw;
                }
                finally { }
                try
                {
                    // Required fields have no presence bit and are always written, after the
                    // optional fields that precede them.
                    enc.EncodeType(this.fwd_btp);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "fwd_btp", "GEONETWORK.ItsXferBtpData", "fwd-btp", "ItsXferBtpData", false);
                    throw;
                }
                finally { }
                try
                {
                    // The 1 and 4048 bounds passed here shape the PER length encoding and must
                    // equal the bounds DecodePer reads with.
                    enc.EncodeOctetString(this.fwd_payload, 1, 4048);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "fwd_payload", "byte[]", "fwd-payload", "OCTET STRING", false);
                    throw;
                }
                finally { }
                if (this.fwd_flags != null)
                try
                {
                    // fwd_flags has no bounds, so it is written as an unconstrained integer and
                    // read back with DecodeUnconstrainedInteger.
                    enc.EncodeUnconstrainedInteger(this.fwd_flags.Value);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "fwd_flags.Value", "int", "fwd-flags", "INTEGER", false);
                    throw;
                }
                finally { }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "ItsForwardMessage", null, "ItsForwardMessage", false);
                throw;
            }
        }

        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                byte[] optionsByte = new byte[1];
                // Reads the three presence bits written by EncodePer and tests them with the same
                // masks.
                dec.Input.ReadBits(optionsByte, 3);
                    if ((optionsByte[0] & 0x80) != 0)
                    try
                    {
                        this.fwd_ip = dec.DecodeBool();
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "fwd_ip", "bool", "fwd-ip", "BOOLEAN", false);
                        throw;
                    }
                    finally { }
                    else
                    {
                        // An absent field is set to null, so an instance decoded into again does
                        // not keep an earlier value.
                        this.fwd_ip = null;
                    }
                    if ((optionsByte[0] & 0x40) != 0)
                    try
                    {
                        ITS_Application.GEONETWORK.ItsXferGnData type = new GEONETWORK.ItsXferGnData();
                        dec.DecodeType(type);
                        this.fwd_gn = type;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "fwd_gn", "GEONETWORK.ItsXferGnData", "fwd-gn", "ItsXferGnData", false);
                        throw;
                    }
                    finally { }
                    else
                    {
                        this.fwd_gn = null;
                    }
                // Required fields are read without a presence check, in the order EncodePer writes
                // them.
                try
                {
                    ITS_Application.GEONETWORK.ItsXferBtpData type = new GEONETWORK.ItsXferBtpData();
                    dec.DecodeType(type);
                    this.fwd_btp = type;
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "fwd_btp", "GEONETWORK.ItsXferBtpData", "fwd-btp", "ItsXferBtpData", false);
                    throw;
                }
                finally { }
                try
                {
                    this.fwd_payload = dec.DecodeOctetString(1, 4048);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "fwd_payload", "byte[]", "fwd-payload", "OCTET STRING", false);
                    throw;
                }
                finally { }
                    if ((optionsByte[0] & 0x20) != 0)
                    try
                    {
                        this.fwd_flags = dec.DecodeUnconstrainedInteger();
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "fwd_flags", "int", "fwd-flags", "INTEGER", false);
                        throw;
                    }
                    finally { }
                    else
                    {
                        this.fwd_flags = null;
                    }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "ItsForwardMessage", null, "ItsForwardMessage", false);
                throw;
            }
        }

        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // With encodeContentOnly set, the ItsForwardMessage tag is left out, as when an
                // enclosing list writes it. Nested types are likewise encoded content-only inside
                // the field tag written here.
                if (!encodeContentOnly) enc.StartTag("ItsForwardMessage");
                // A null optional field emits no element at all; in XER, the missing tag is what
                // marks the field as absent.
                if (this.fwd_ip != null)
                {
                    try
                    {
                        enc.StartTag("fwd-ip");
                        enc.EncodeBoolean(this.fwd_ip.Value,false);
                        enc.EndTag("fwd-ip");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "fwd_ip.Value", "bool", "fwd-ip", "BOOLEAN", false);
                        throw;
                    }
                    finally { }
                }
                if (this.fwd_gn != null)
                {
                    try
                    {
                        enc.StartTag("fwd-gn");
                        enc.EncodeType(this.fwd_gn, true);
                        enc.EndTag("fwd-gn");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "fwd_gn", "GEONETWORK.ItsXferGnData", "fwd-gn", "ItsXferGnData", false);
                        throw;
                    }
                    finally { }
                }
                try
                {
                    enc.StartTag("fwd-btp");
                    enc.EncodeType(this.fwd_btp, true);
                    enc.EndTag("fwd-btp");
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "fwd_btp", "GEONETWORK.ItsXferBtpData", "fwd-btp", "ItsXferBtpData", false);
                    throw;
                }
                finally { }
                try
                {
                    enc.StartTag("fwd-payload");
                    // The XER path passes no length bounds, so here the 1 to 4048 byte rule is
                    // enforced only by Validate.
                    enc.EncodeOctetString(this.fwd_payload);
                    enc.EndTag("fwd-payload");
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "fwd_payload", "byte[]", "fwd-payload", "OCTET STRING", false);
                    throw;
                }
                finally { }
                if (this.fwd_flags != null)
                {
                    try
                    {
                        enc.StartTag("fwd-flags");
                        enc.EncodeInteger(this.fwd_flags.Value);
                        enc.EndTag("fwd-flags");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "fwd_flags.Value", "int", "fwd-flags", "INTEGER", false);
                        throw;
                    }
                    finally { }
                }
                if (!encodeContentOnly) enc.EndTag("ItsForwardMessage");
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "ItsForwardMessage", null, "ItsForwardMessage", false);
                throw;
            }
        }

        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                // decodeContentOnly mirrors the encoder's flag and skips the outer tag.
                if (!decodeContentOnly) dec.StartTag("ItsForwardMessage");
                // Optional fields are tried with HasStartTag in the encoder's order. A field whose
                // tag is not found is set to null.
                if (dec.HasStartTag("fwd-ip",false))
                {
                    try
                    {
                        this.fwd_ip = dec.DecodeBoolean();
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "fwd_ip.Value", "bool", "fwd-ip", "BOOLEAN", false);
                        throw;
                    }
                    finally { }
                    dec.EndTag("fwd-ip");
                } else this.fwd_ip = null;
                if (dec.HasStartTag("fwd-gn",false))
                {
                    try
                    {
                        ITS_Application.GEONETWORK.ItsXferGnData type = new GEONETWORK.ItsXferGnData();
                        dec.DecodeType(type, true);
                        this.fwd_gn = type;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "fwd_gn", "GEONETWORK.ItsXferGnData", "fwd-gn", "ItsXferGnData", false);
                        throw;
                    }
                    finally { }
                    dec.EndTag("fwd-gn");
                } else this.fwd_gn = null;
                // fwd_btp and fwd_payload have no presence test, so their tags are required at
                // this point.
                dec.StartTag("fwd-btp");
                try
                {
                    ITS_Application.GEONETWORK.ItsXferBtpData type = new GEONETWORK.ItsXferBtpData();
                    dec.DecodeType(type, true);
                    this.fwd_btp = type;
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "fwd_btp", "GEONETWORK.ItsXferBtpData", "fwd-btp", "ItsXferBtpData", false);
                    throw;
                }
                finally { }
                dec.EndTag("fwd-btp");
                dec.StartTag("fwd-payload");
                try
                {
                    this.fwd_payload = dec.DecodeOctetString();
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "fwd_payload", "byte[]", "fwd-payload", "OCTET STRING", false);
                    throw;
                }
                finally { }
                dec.EndTag("fwd-payload");
                if (dec.HasStartTag("fwd-flags",false))
                {
                    try
                    {
                        this.fwd_flags = dec.DecodeInt();
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "fwd_flags.Value", "int", "fwd-flags", "INTEGER", false);
                        throw;
                    }
                    finally { }
                    dec.EndTag("fwd-flags");
                } else this.fwd_flags = null;
                // Any element left after fwd-flags is rejected as an unknown field, with its tag
                // name in the message.
                if (dec.HasMoreItems()) throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                if (!decodeContentOnly) dec.EndTag("ItsForwardMessage");
            }
            catch (Asn1Exception e)
            {
                Asn1Exception.AppendContext(e, "", "ItsForwardMessage", null, "ItsForwardMessage", false);
                throw;
            }
        }
    }
}

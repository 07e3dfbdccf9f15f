/*
 * Models an ASN.1 record with two optional fields, a geographic area and an address, where a null
 * property means the field is absent. Beyond value equality, hashing, constraint checks and
 * copying, it encodes and decodes the record as PER and XER and prints ASN.1 value notation. PER
 * writes a 2-bit presence map and then each present field, and the decoder reads them back in the
 * same order. XER writes one child element per present field, and the decoder takes them only in
 * the order area then addr. Each failing step adds its field and then the type to the exception's
 * context before rethrowing.
 */
namespace ITS_Application.ITS_XFER_Gateway {
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

// Definition of ASN.1 type ItsXferDestination
[Serializable()]
[DataContract(Namespace="ITS-XFER-Gateway", Name="ItsXferDestination")]
public class ItsXferDestination : Lanviria.Asn1.BaseType {

    /// <summary>
    /// Optional; null means absent, and in PER its presence is bit 0x80 of the bitmap.
    /// </summary>
    [DataMember(Name="area")]
    public ItsXferGeoArea area { get; set; }

    /// <summary>
    /// Optional; null means absent. When set, Validate requires exactly 8 bytes, and PER is given
    /// size 8 for it.
    /// </summary>
    [DataMember(Name="addr")]
    public byte[] addr { get; set; }

    public override bool Equals(object right)
    {
        if (right == null) {
            return false;
        }
        // Same reference is trivially equal, so the field comparisons are skipped.
        if (((object)this) == right) {
            return true;
        }
        // Exact runtime type match is required, so an instance of a derived type never equals a
        // base instance.
        if (GetType() != right.GetType()) {
            return false;
        }

        // The cast cannot yield null here because the types were just checked to be identical.
        ItsXferDestination casted_right = right as ItsXferDestination;
        // A null area is equal only to another null area, and the same rule applies to addr below.
        if (area != null) {
            if (!area.Equals(casted_right.area)) {
                return false;
            }
        }
        else if (casted_right.area != null) {
            return false;
        }
        if (addr != null) {
            // Arrays are compared through the library helper instead of by reference.
            if (!Lanviria.Asn1.Internal.Comparer.CompareArrays(addr, casted_right.addr)) {
                return false;
            }
        }
        else if (casted_right.addr != null) {
            return false;
        }
        return true;
    }

    public override int GetHashCode()
    {
        // Absent fields contribute nothing, so an instance with both fields null hashes to the
        // type's hash alone.
        int hash = GetType().GetHashCode();
        if (area != null) {
            hash ^= area.GetHashCode();
        }
        if (addr != null) {
            hash ^= Lanviria.Asn1.Internal.Comparer.HashArray(addr);
        }
        return hash;
    }

    public override string GetAsn1TypeName()
    {
        return "ItsXferDestination";
    }

    public override void Validate()
    {
        // Inner catches add the field name first and this outer catch then adds the type name, so
        // the context reads as a field within ItsXferDestination.
        try {
            if (area != null) {
                try {
                    area.Validate();
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "area", "ItsXferGeoArea", "area", "ItsXferGeoArea", false);
                    throw;
                }
            }

            if (addr != null) {
                try {
                    // Any other length fails, e.g. 7 or 9 bytes, and so does a non-null empty
                    // array of length 0.
                    if (addr.Length != 8) {
                        throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                    }
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "addr", "byte[]", "addr", "OCTET STRING", false);
                    throw;
                }
            }
        }
        catch (Exception e) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "ItsXferDestination", null, "ItsXferDestination", false);
            throw;
        }
    }

    public override object Copy()
    {
        ItsXferDestination val = new ItsXferDestination();
        val.area = (ItsXferGeoArea)Lanviria.Asn1.Internal.CopyUtil.CopyType(area);
        val.addr = Lanviria.Asn1.Internal.CopyUtil.CopyByteArray(addr);
        return val;
    }

    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
    {
        try {
            // Tracks the separator. The first printed field is preceded only by a line break, and
            // each later one by a comma and a line break.
            bool first = true;
            prt.BeginConstructedValue();
            ItsXferGeoArea area_local = area;
            if (area_local != null) {
                prt.WriteLine();
                first = false;
                prt.Write("area ");
                prt.PrintContent(area_local);
            }
            byte[] addr_local = addr;
            if (addr_local != null) {
                prt.WriteLine(first ? "" : ",");
                first = false;
                prt.Write("addr ");
                prt.PrintOctetString(addr_local);
            }
            prt.EndConstructedValue();
        }
        catch (Exception) {
            // Restores indentation so the helper stays usable after a failed print.
            prt.ResetIndent();
            throw;
        }
    }

    protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
    {
        try {
            // Bit 0x80 marks area and bit 0x40 marks addr, and only the top 2 bits are written.
            // Example: only addr set gives 0x40, written as bits 01.
            byte[] bitmask = new byte[1];
            bitmask[0] |= (byte)(area != null ? 0x80 : 0);
            bitmask[0] |= (byte)(addr != null ? 0x40 : 0);
            enc.Output.WriteBits(bitmask, 0, 2);
            try {
                ItsXferGeoArea area_local = area;
                if (area_local != null) {
                    // Fields are emitted in the same order as the bitmap bits, which DecodePer
                    // relies on.
                    enc.EncodeType(area_local);
                }
            }
            catch (Exception e) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "area", "ItsXferGeoArea", "area", "ItsXferGeoArea", false);
                throw;
            }

            try {
                if (addr != null) {
                    // Size 8 is the same length that Validate enforces.
                    enc.EncodeOctetString(addr, 8);
                }
            }
            catch (Exception e) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "addr", "byte[]", "addr", "OCTET STRING", false);
                throw;
            }
        }
        catch (Exception e) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "ItsXferDestination", null, "ItsXferDestination", false);
            throw;
        }
    }

    protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
    {
        try {
            byte[] bitmask = new byte[1];
            // Reads the 2 presence bits written by EncodePer into the top of bitmask[0].
            dec.Input.ReadBits(bitmask, 2);
            if ((bitmask[0] & 0x80) != 0) {
                try {
                    ItsXferGeoArea area_local = new ItsXferGeoArea();
                    dec.DecodeType(area_local);
                    area = area_local;
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "area", "ItsXferGeoArea", "area", "ItsXferGeoArea", false);
                    throw;
                }
            } else {
                // Explicitly clears the field so a reused instance keeps no value from an earlier
                // decode.
                area = null;
            }
            if ((bitmask[0] & 0x40) != 0) {
                try {
                    addr = dec.DecodeOctetString(8);
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "addr", "byte[]", "addr", "OCTET STRING", false);
                    throw;
                }
            } else {
                addr = null;
            }
        }
        catch (Exception e) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "ItsXferDestination", null, "ItsXferDestination", false);
            throw;
        }
    }

    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
    {
        try {
            if (!encodeContentOnly) {
                // Callers that already wrote the enclosing element pass true, as this method does
                // for area below, so only the children are written.
                enc.StartTag("ItsXferDestination");
            }
            if (area != null) {
                try {
                    ItsXferGeoArea area_local = area;
                    enc.StartTag("area");
                    enc.EncodeType(area_local, true);
                    enc.EndTag("area");
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "area", "ItsXferGeoArea", "area", "ItsXferGeoArea", false);
                    throw;
                }
            }
            if (addr != null) {
                try {
                    enc.StartTag("addr");
                    // Written without the size argument, unlike the PER path.
                    enc.EncodeOctetString(addr);
                    enc.EndTag("addr");
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "addr", "byte[]", "addr", "OCTET STRING", false);
                    throw;
                }
            }
            if (!encodeContentOnly) {
                enc.EndTag("ItsXferDestination");
            }
        }
        catch (Exception e) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "ItsXferDestination", null, "ItsXferDestination", false);
            throw;
        }
    }

    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
    {
        try {
            if (!decodeContentOnly) {
                dec.StartTag("ItsXferDestination");
            }
            // An absent area element is not an error. If area appears after addr, it is left over
            // for the HasMoreItems check.
            if (dec.HasStartTag("area", false)) {
                try {
                    ItsXferGeoArea area_local = new ItsXferGeoArea();
                    dec.DecodeType(area_local, true);
                    area = area_local;
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "area", "ItsXferGeoArea", "area", "ItsXferGeoArea", false);
                    throw;
                }
                dec.EndTag("area");
            } else {
                area = null;
            }
            if (dec.HasStartTag("addr", false)) {
                try {
                    addr = dec.DecodeOctetString();
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "addr", "byte[]", "addr", "OCTET STRING", false);
                    throw;
                }
                dec.EndTag("addr");
            } else {
                addr = null;
            }
            // Any remaining child element, such as an unknown tag or an out-of-order area, is
            // rejected and its tag name is put in the message.
            if (dec.HasMoreItems()) {
                throw new global::Lanviria.Asn1.Asn1InvalidEncodingException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
            }
            if (!decodeContentOnly) {
                dec.EndTag("ItsXferDestination");
            }
        }
        catch (Lanviria.Asn1.Asn1Exception e) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "ItsXferDestination", null, "ItsXferDestination", false);
            throw;
        }
     }
}

}

/*
 * Defines an ASN.1 SEQUENCE with one mandatory field, an altitude, and converts it to and from
 * aligned PER and XER. It also provides equality, hashing, copying, validation and value-notation
 * printing. Because the field is required, PER writes no presence preamble: the extension marker
 * is followed directly by the altitude. In XER, the altitude element must appear. A null altitude
 * is rejected by Validate and printed as a placeholder, and all other operations assume the
 * altitude is set.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
namespace ITS_Application.AddGrpC
{
[Serializable]
[DataContract(Namespace="AddGrpC", Name="Position3D-addGrpC")]
public class Position3D_addGrpC : Lanviria.Asn1.BasePdu
{
    /// <summary>
    /// Required: it must be non-null for Validate to pass. It is a reference type, which is why the
    /// null checks throughout cast it to object.
    /// </summary>
    [DataMember(Name="altitude", IsRequired = true)]
    public ITS_Application.ITS_Container.Altitude altitude
    {
        get;
        set;
    }

    public override bool Equals(object right)
    {
        if (right == null) {
            return false;
        }
        if ((object)this == right) {
            return true;
        }
        if (GetType() != right.GetType()) {
            return false;
        }

        Position3D_addGrpC rightValue = right as Position3D_addGrpC;
        // Casting to object means the null tests use reference comparison and the Equals call
        // dispatches to the altitude's own virtual Equals, whatever operators Altitude defines.
        if ((object)altitude != null) {
            if (!((object)this.altitude).Equals(rightValue.altitude)) {
                return false;
            }
        }
        else if ((object)rightValue.altitude != null)  {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Equal values have equal altitudes, so the XORed altitude hash keeps this method consistent
    /// with Equals. A null altitude contributes only the type's hash.
    /// </summary>
    public override int GetHashCode()
    {
        int hashCode = GetType().GetHashCode();
        if ((object)altitude != null) {
            hashCode ^= this.altitude.GetHashCode();
        }
        return hashCode;
    }

    public override string GetAsn1TypeName()
    {
        return "Position3D-addGrpC";
    }

    public override void Validate()
    {
        try {
            try {
                // A missing altitude fails with a null-component error before the altitude's own
                // validation would be called on null.
                if ((object)altitude == null) {
                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                }
                altitude.Validate();
            }
            catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "altitude", "ITS_Container.Altitude", "altitude", "Altitude");
                throw;
            }
        }
        catch (Exception ex) {
            Asn1Exception.AppendContext(ex, "", "Position3D_addGrpC", null, "Position3D-addGrpC");
            throw;
        }
    }

    public override object Copy()
    {
        // CopyUtil.CopyType copies the altitude, so the new value is built from that copy rather
        // than from this instance's field.
        return new Position3D_addGrpC { altitude = CopyUtil.CopyType(this.altitude) };
    }
    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
    {
        try {
            prt.BeginConstructedValue();
            prt.WriteLine();
            prt.Write("altitude ");
            // A null altitude is printed as a visible placeholder rather than throwing, so
            // incomplete values can still be printed.
            if ((object)altitude == null) {
                prt.Write("<<<NULL>>>");
            }
            else {
                prt.PrintContent(altitude);
            }
            prt.EndConstructedValue();
        }
        catch (Exception) {
            prt.ResetIndent();
            throw;
        }
    }
    protected override void EncodePer(PerEncoder enc)
    {
        try {
            // There is no presence preamble because the sequence has no optional fields. Only the
            // extension marker, always false here, comes before the altitude.
            bool extensionBit = false;
            enc.Output.WriteBool(extensionBit);
            // encode root fields
            try {
                enc.EncodeType((BaseType)this.altitude);
            }
            catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "altitude", "ITS_Container.Altitude", "altitude", "Altitude");
                throw;
            }
        }
        catch (Exception ex) {
            Asn1Exception.AppendContext(ex, "", "Position3D_addGrpC", null, "Position3D-addGrpC");
            throw;
        }
    }

    protected override void DecodePer(PerDecoder dec)
    {
        try {
            // The altitude is always read, since it is mandatory. Any extension additions the
            // sender marked are skipped afterwards.
            bool extensionBit = dec.Input.ReadBool();
            // decode root fields
            try {
                ITS_Application.ITS_Container.Altitude item;
                item = new ITS_Application.ITS_Container.Altitude();
                dec.DecodeType(item);
                altitude = item;
            }
            catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "altitude", "ITS_Container.Altitude", "altitude", "Altitude");
                throw;
            }
            if (extensionBit) {
                int extCount;
                byte[] presentFlags = dec.DecodeExtensionPreamble(out extCount);
                dec.SkipUnknownExtensions(presentFlags, extCount);
            }
        }
        catch (Exception ex) {
            Asn1Exception.AppendContext(ex, "", "Position3D_addGrpC", null, "Position3D-addGrpC");
            throw;
        }
    }
    protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
    {
        try {
            // When encodeContentOnly is true, the caller writes the enclosing element itself, so
            // only the altitude element is produced here.
            if (!encodeContentOnly) {
                enc.StartTag("Position3D-addGrpC");
            }
            try {
                enc.StartTag("altitude");
                enc.EncodeType((BaseType)this.altitude, true);
                enc.EndTag("altitude");
            }
            catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "altitude", "ITS_Container.Altitude", "altitude", "Altitude");
                throw;
            }
            if (!encodeContentOnly) {
                enc.EndTag("Position3D-addGrpC");
            }
        }
        catch (Exception ex) {
            Asn1Exception.AppendContext(ex, "", "Position3D_addGrpC", null, "Position3D-addGrpC");
            throw;
        }
    }

    protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
    {
        try {
            if (!decodeContentOnly) {
                dec.StartTag("Position3D-addGrpC");
            }
            // StartTag without a presence test requires the altitude element, so a document that
            // lacks it fails to decode.
            dec.StartTag("altitude");
            try {
                ITS_Application.ITS_Container.Altitude item;
                item = new ITS_Application.ITS_Container.Altitude();
                dec.DecodeType(item, true);
                altitude = item;
            }
            catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "altitude", "ITS_Container.Altitude", "altitude", "Altitude");
                throw;
            }
            dec.EndTag("altitude");
            // Any further child elements, such as ones added by a newer schema, are read and
            // discarded so the closing tag can be matched.
            while (dec.HasMoreItems()) {
                dec.SkipElement(dec.StartTag());
            }
            if (!decodeContentOnly) {
                dec.EndTag("Position3D-addGrpC");
            }
        }
        catch (Asn1Exception ex) {
            Asn1Exception.AppendContext(ex, "", "Position3D_addGrpC", null, "Position3D-addGrpC");
            throw;
        }
    }
}
}

/*
 * Represents a choice of exactly one of six message containers and carries it through PER, XER,
 * value notation and data contract serialization. A single object field holds the chosen value,
 * and an Id field records which alternative it is. Each property setter writes both fields, and
 * each getter returns the value only when its own alternative is selected, otherwise null.
 * Validate, Copy and both encoders switch on that Id, so an alternative must be set before any of
 * them runs, or they throw a bad-choice error. The decoders build a new instance of the
 * alternative, decode into it, and only then select it.
 */
namespace ITS_Application.ITS_XFER
{
using System;
using System.Runtime.Serialization;

using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

[Serializable]
[DataContract(Namespace="ITS-XFER", Name="ItsXferPayload")]
public class ItsXferPayload : BaseType
{
    /// <summary>
    /// Unselected must stay first: PER writes each member's position minus one as the choice index,
    /// so camChosen is 0 and iviChosen is 5. Reordering or inserting members changes the wire
    /// encoding.
    /// </summary>
    public enum Id
    {
        Unselected,
        camChosen,
        denmChosen,
        spatChosen,
        mapChosen,
        samChosen,
        iviChosen
    };

    /// <summary>
    /// Which alternative _contained holds; it is Unselected until a setter runs and is reset by
    /// Clear.
    /// </summary>
    private Id _id;
    /// <summary>
    /// The chosen value, stored as object; a getter casts it back only when _id matches its
    /// alternative, and every setter assigns both fields together, so the cast always fits.
    /// </summary>
    private Object _contained;

    /// <summary>
    /// Read-only view of the selection; it changes only through the alternative setters and Clear.
    /// </summary>
    public Id Selected { get { return _id; } }

    /// <summary>
    /// With EmitDefaultValue false, data contract serialization writes only the member whose getter
    /// returns non-null, which is the selected one.
    /// </summary>
    [DataMember(Name="cam",EmitDefaultValue=false)]
    public ITS_Application.CAM_PDU_Descriptions.CAMContainer cam
    {
        get
        {
            if (_id == Id.camChosen) return (ITS_Application.CAM_PDU_Descriptions.CAMContainer)_contained;
            return null;
        }

        set
        {
            // Setting null still selects this alternative; Validate then reports a null element,
            // and the printer shows a NULL marker.
            _contained = value;
            _id = Id.camChosen;
        }
    }

    [DataMember(Name="denm",EmitDefaultValue=false)]
    public ITS_Application.DENM_PDU_Descriptions.DENMContainer denm
    {
        get
        {
            if (_id == Id.denmChosen) return (ITS_Application.DENM_PDU_Descriptions.DENMContainer)_contained;
            return null;
        }

        set
        {
            _contained = value;
            _id = Id.denmChosen;
        }
    }

    [DataMember(Name="spat",EmitDefaultValue=false)]
    public ITS_Application.MAP_SPAT_ETSI.SPAT_PDU spat
    {
        get
        {
            if (_id == Id.spatChosen) return (ITS_Application.MAP_SPAT_ETSI.SPAT_PDU)_contained;
            return null;
        }

        set
        {
            _contained = value;
            _id = Id.spatChosen;
        }
    }

    [DataMember(Name="map",EmitDefaultValue=false)]
    public ITS_Application.MAP_SPAT_ETSI.MAP_PDU map
    {
        get
        {
            if (_id == Id.mapChosen) return (ITS_Application.MAP_SPAT_ETSI.MAP_PDU)_contained;
            return null;
        }

        set
        {
            _contained = value;
            _id = Id.mapChosen;
        }
    }

    [DataMember(Name="sam",EmitDefaultValue=false)]
    public ITS_Application.SAM.SAMContainer sam
    {
        get
        {
            if (_id == Id.samChosen) return (ITS_Application.SAM.SAMContainer)_contained;
            return null;
        }

        set
        {
            _contained = value;
            _id = Id.samChosen;
        }
    }

    [DataMember(Name="ivi",EmitDefaultValue=false)]
    public ITS_Application.IVI.IVIContainerSequence ivi
    {
        get
        {
            if (_id == Id.iviChosen) return (ITS_Application.IVI.IVIContainerSequence)_contained;
            return null;
        }

        set
        {
            _contained = value;
            _id = Id.iviChosen;
        }
    }

    /// <summary>
    /// Returns to the unselected state; Validate, Copy and the encoders throw until an alternative
    /// is set again.
    /// </summary>
    public void Clear()
    {
        _id = Id.Unselected;
        _contained = null;
    }

    public override bool Equals(Object right)
    {
        if (right == null) return false;
        if ((Object)this == right) return true;
        // The check requires an exact type match, so subclass instances never compare equal to
        // this class.
        if (this.GetType() != right.GetType()) return false;
        ItsXferPayload r = right as ItsXferPayload;
        // Different alternatives never compare equal, even when both hold null.
        if (_id != r._id) return false;
        // When both sides are Unselected, _contained is null on both, and they compare equal.
        // The same applies to an alternative that was set to null.
        return Object.Equals(_contained, r._contained);
    }

    public override int GetHashCode()
    {
        // Every alternative is combined into the hash, so a value that equals another here also
        // hashes the same. A null _contained adds nothing to the hash, matching Equals.
        return this.GetType().GetHashCode() ^ _id.GetHashCode() ^ (_contained == null ? 0 : _contained.GetHashCode());
    }

    public override string GetAsn1TypeName() { return "ItsXferPayload"; }

    /// <summary>
    /// Checks only the selected alternative, by calling that container's own Validate; an
    /// unselected payload fails with a bad-choice error.
    /// </summary>
    public override void Validate()
    {
        try
        {
            switch (Selected)
            {
            case Id.camChosen:
                try
                {
                    // The getter can be null here only if its setter was given null, because this
                    // alternative is already known to be selected.
                    if (cam == null) throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    ((BaseType)cam).Validate();
                }
                catch (System.Exception __ex)
                {
                    // The inner context names the alternative, and the outer catch adds the
                    // payload's name, so an error deep inside a container is reported with both
                    // levels.
                    Asn1Exception.AppendContext(__ex, "cam", "CAM_PDU_Descriptions.CAMContainer", "cam", "CAM", false);
                    throw;
                }
                break;

            case Id.denmChosen:
                try
                {
                    if (denm == null) throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    ((BaseType)denm).Validate();
                }
                catch (System.Exception __ex)
                {
                    Asn1Exception.AppendContext(__ex, "denm", "DENM_PDU_Descriptions.DENMContainer", "denm", "DENM", false);
                    throw;
                }
                break;

            case Id.spatChosen:
                try
                {
                    if (spat == null) throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    ((BaseType)spat).Validate();
                }
                catch (System.Exception __ex)
                {
                    Asn1Exception.AppendContext(__ex, "spat", "MAP_SPAT_ETSI.SPAT_PDU", "spat", "SPAT-PDU", false);
                    throw;
                }
                break;

            case Id.mapChosen:
                try
                {
                    if (map == null) throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    ((BaseType)map).Validate();
                }
                catch (System.Exception __ex)
                {
                    Asn1Exception.AppendContext(__ex, "map", "MAP_SPAT_ETSI.MAP_PDU", "map", "MAP-PDU", false);
                    throw;
                }
                break;

            case Id.samChosen:
                try
                {
                    if (sam == null) throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    ((BaseType)sam).Validate();
                }
                catch (System.Exception __ex)
                {
                    Asn1Exception.AppendContext(__ex, "sam", "ITS_Application.SAM.SAMContainer", "sam", "SAM", false);
                    throw;
                }
                break;

            case Id.iviChosen:
                try
                {
                    if (ivi == null) throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    ((BaseType)ivi).Validate();
                }
                catch (System.Exception __ex)
                {
                    Asn1Exception.AppendContext(__ex, "ivi", "ITS_Application.IVI.IVIContainerSequence", "ivi", "IVI", false);
                    throw;
                }
                break;

            // Only Unselected reaches this point, because every Id a setter can store has its own
            // case.
            default:
                throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
            }
        }
        catch (System.Exception exc)
        {
            Asn1Exception.AppendContext(exc, "", "ItsXferPayload", (string)null, "ItsXferPayload", false);
            throw;
        }
    }

    public override object Copy()
    {
        ItsXferPayload copy = new ItsXferPayload();
        switch (Selected)
        {
        case Id.camChosen:
            // CopyType copies the contained value, and assigning it through the setter gives the
            // copy the same selection.
            copy.cam = CopyUtil.CopyType(cam);
            break;

        case Id.denmChosen:
            copy.denm = CopyUtil.CopyType(denm);
            break;

        case Id.spatChosen:
            copy.spat = CopyUtil.CopyType(spat);
            break;

        case Id.mapChosen:
            copy.map = CopyUtil.CopyType(map);
            break;

        case Id.samChosen:
            copy.sam = CopyUtil.CopyType(sam);
            break;

        case Id.iviChosen:
            copy.ivi = CopyUtil.CopyType(ivi);
            break;

        default:
            // Copying an unselected payload throws; no empty copy is returned.
            throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
        }
        return copy;
    }

    /*
     * Print out the ASN.1 object as ASN.1 value notation.
     */
    protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
    {
        try
        {
            // Unlike Validate and Copy, printing an unselected payload does not throw; it writes a
            // placeholder.
            switch (Selected)
            {
            case Id.iviChosen:
                prt.Write("ivi : ");
                // A selected alternative that holds null prints a marker without failing, so a
                // broken payload can still be inspected.
                if (ivi == null) prt.Write("<<<NULL>>>"); else prt.PrintContent(ivi);
                break;

            case Id.samChosen:
                prt.Write("sam : ");
                if (sam == null) prt.Write("<<<NULL>>>"); else prt.PrintContent(sam);
                break;

            case Id.mapChosen:
                prt.Write("map : ");
                if (map == null) prt.Write("<<<NULL>>>"); else prt.PrintContent(map);
                break;

            case Id.spatChosen:
                prt.Write("spat : ");
                if (spat == null) prt.Write("<<<NULL>>>"); else prt.PrintContent(spat);
                break;

            case Id.denmChosen:
                prt.Write("denm : ");
                if (denm == null) prt.Write("<<<NULL>>>"); else prt.PrintContent(denm);
                break;

            case Id.camChosen:
                prt.Write("cam : ");
                if (cam == null) prt.Write("<<<NULL>>>"); else prt.PrintContent(cam);
                break;

            default:
                prt.Write("<unknown choice>");
                break;
            }
        }
        catch (Exception)
        {
            // Resets the printer's indentation before the exception propagates, as the other
            // printers do.
            prt.ResetIndent();
            throw;
        }
    }

    /*
     * Encode ITS_Application.ITS_XFER.ItsXferPayload as PER.
     */
    protected override void EncodePer(PerEncoder enc)
    {
        try
        {
            // The choice index goes first, in 3 bits, which hold 0 to 7. For example, denmChosen
            // at position 2 is written as 1. The alternative's own encoding follows, and DecodePer
            // reads them in the same order.
            enc.Output.Write3BitInt((Int32)_id - 1);
            switch (Selected)
            {
            case Id.camChosen:
                try
                {
                    enc.EncodeType(cam);
                }
                catch (System.Exception __ex)
                {
                    Asn1Exception.AppendContext(__ex, "cam", "CAM_PDU_Descriptions.CAMContainer", "cam", "CAM", false);
                    throw;
                }
                break;

            case Id.denmChosen:
                try
                {
                    enc.EncodeType(denm);
                }
                catch (System.Exception __ex)
                {
                    Asn1Exception.AppendContext(__ex, "denm", "DENM_PDU_Descriptions.DENMContainer", "denm", "DENM", false);
                    throw;
                }
                break;

            case Id.spatChosen:
                try
                {
                    enc.EncodeType(spat);
                }
                catch (System.Exception __ex)
                {
                    Asn1Exception.AppendContext(__ex, "spat", "MAP_SPAT_ETSI.SPAT_PDU", "spat", "SPAT-PDU", false);
                    throw;
                }
                break;

            case Id.mapChosen:
                try
                {
                    enc.EncodeType(map);
                }
                catch (System.Exception __ex)
                {
                    Asn1Exception.AppendContext(__ex, "map", "MAP_SPAT_ETSI.MAP_PDU", "map", "MAP-PDU", false);
                    throw;
                }
                break;

            case Id.samChosen:
                try
                {
                    enc.EncodeType(sam);
                }
                catch (System.Exception __ex)
                {
                    Asn1Exception.AppendContext(__ex, "sam", "ITS_Application.SAM.SAMContainer", "sam", "SAM", false);
                    throw;
                }
                break;

            case Id.iviChosen:
                try
                {
                    enc.EncodeType(ivi);
                }
                catch (System.Exception __ex)
                {
                    Asn1Exception.AppendContext(__ex, "ivi", "ITS_Application.IVI.IVIContainerSequence", "ivi", "IVI", false);
                    throw;
                }
                break;

            default:
                throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
            }
        }
        catch (System.Exception exc)
        {
            // Adds the payload's name on top of any context from the alternative, the same
            // two-level reporting that Validate uses.
            Asn1Exception.AppendContext(exc, "", "ItsXferPayload", (string)null, "ItsXferPayload", false);
            throw;
        }
    }

    /*
     * Decode ITS_Application.ITS_XFER.ItsXferPayload from PER.
     */
    protected override void DecodePer(PerDecoder dec)
    {
        try
        {
            // Adds back the offset the encoder removed: a read of 0 gives camChosen and 5 gives
            // iviChosen. A read of 6 or 7 casts to an Id with no member and lands in the default
            // case.
            switch ((Id)(1 + dec.Input.Read3BitInt()))
            {
            case Id.camChosen:
                try
                {
                    // The value is decoded into a fresh object and assigned only after DecodeType
                    // returns, so a failure partway through leaves the previous selection and
                    // value unchanged.
                    ITS_Application.CAM_PDU_Descriptions.CAMContainer cam__v = new ITS_Application.CAM_PDU_Descriptions.CAMContainer();
                    dec.DecodeType(cam__v);
                    cam = cam__v;
                }
                catch (System.Exception __ex)
                {
                    Asn1Exception.AppendContext(__ex, "cam", "CAM_PDU_Descriptions.CAMContainer", "cam", "CAM", false);
                    throw;
                }
                break;

            case Id.denmChosen:
                try
                {
                    ITS_Application.DENM_PDU_Descriptions.DENMContainer denm__v = new ITS_Application.DENM_PDU_Descriptions.DENMContainer();
                    dec.DecodeType(denm__v);
                    denm = denm__v;
                }
                catch (System.Exception __ex)
                {
                    Asn1Exception.AppendContext(__ex, "denm", "DENM_PDU_Descriptions.DENMContainer", "denm", "DENM", false);
                    throw;
                }
                break;

            case Id.spatChosen:
                try
                {
                    ITS_Application.MAP_SPAT_ETSI.SPAT_PDU spat__v = new ITS_Application.MAP_SPAT_ETSI.SPAT_PDU();
                    dec.DecodeType(spat__v);
                    spat = spat__v;
                }
                catch (System.Exception __ex)
                {
                    Asn1Exception.AppendContext(__ex, "spat", "MAP_SPAT_ETSI.SPAT_PDU", "spat", "SPAT-PDU", false);
                    throw;
                }
                break;

            case Id.mapChosen:
                try
                {
                    ITS_Application.MAP_SPAT_ETSI.MAP_PDU map__v = new ITS_Application.MAP_SPAT_ETSI.MAP_PDU();
                    dec.DecodeType(map__v);
                    map = map__v;
                }
                catch (System.Exception __ex)
                {
                    Asn1Exception.AppendContext(__ex, "map", "MAP_SPAT_ETSI.MAP_PDU", "map", "MAP-PDU", false);
                    throw;
                }
                break;

            case Id.samChosen:
                try
                {
                    ITS_Application.SAM.SAMContainer sam__v = new ITS_Application.SAM.SAMContainer();
                    dec.DecodeType(sam__v);
                    sam = sam__v;
                }
                catch (System.Exception __ex)
                {
                    Asn1Exception.AppendContext(__ex, "sam", "ITS_Application.SAM.SAMContainer", "sam", "SAM", false);
                    throw;
                }
                break;

            case Id.iviChosen:
                try
                {
                    ITS_Application.IVI.IVIContainerSequence ivi__v = new ITS_Application.IVI.IVIContainerSequence();
                    dec.DecodeType(ivi__v);
                    ivi = ivi__v;
                }
                catch (System.Exception __ex)
                {
                    Asn1Exception.AppendContext(__ex, "ivi", "ITS_Application.IVI.IVIContainerSequence", "ivi", "IVI", false);
                    throw;
                }
                break;

            default:
                // This is reported as an invalid encoding because the bad index came from the
                // input, not from the object's state.
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._bad_choice);
            }
        }
        catch (System.Exception exc)
        {
            Asn1Exception.AppendContext(exc, "", "ItsXferPayload", (string)null, "ItsXferPayload", false);
            throw;
        }
    }

    /*
     * Encode ITS_Application.ITS_XFER.ItsXferPayload as XER.
     */
    protected override void EncodeXer(XerEncoder enc, Boolean encodeContentOnly)
    {
        try
        {
            // The outer element is left out when a parent has already written the tag for this
            // value.
            if (!encodeContentOnly) enc.StartTag("ItsXferPayload");
            switch (Selected)
            {
            case Id.camChosen:
                try
                {
                    // The alternative is wrapped in an element named after it, and its content is
                    // encoded without its own type tag, so the output nests ItsXferPayload, then
                    // cam, then the container's fields.
                    enc.StartTag("cam");
                    enc.EncodeType(cam, true);
                    enc.EndTag("cam");
                }
                catch (System.Exception __ex)
                {
                    Asn1Exception.AppendContext(__ex, "cam", "CAM_PDU_Descriptions.CAMContainer", "cam", "CAM", false);
                    throw;
                }
                break;

            case Id.denmChosen:
                try
                {
                    enc.StartTag("denm");
                    enc.EncodeType(denm, true);
                    enc.EndTag("denm");
                }
                catch (System.Exception __ex)
                {
                    Asn1Exception.AppendContext(__ex, "denm", "DENM_PDU_Descriptions.DENMContainer", "denm", "DENM", false);
                    throw;
                }
                break;

            case Id.spatChosen:
                try
                {
                    enc.StartTag("spat");
                    enc.EncodeType(spat, true);
                    enc.EndTag("spat");
                }
                catch (System.Exception __ex)
                {
                    Asn1Exception.AppendContext(__ex, "spat", "MAP_SPAT_ETSI.SPAT_PDU", "spat", "SPAT-PDU", false);
                    throw;
                }
                break;

            case Id.mapChosen:
                try
                {
                    enc.StartTag("map");
                    enc.EncodeType(map, true);
                    enc.EndTag("map");
                }
                catch (System.Exception __ex)
                {
                    Asn1Exception.AppendContext(__ex, "map", "MAP_SPAT_ETSI.MAP_PDU", "map", "MAP-PDU", false);
                    throw;
                }
                break;

            case Id.samChosen:
                try
                {
                    enc.StartTag("sam");
                    enc.EncodeType(sam, true);
                    enc.EndTag("sam");
                }
                catch (System.Exception __ex)
                {
                    Asn1Exception.AppendContext(__ex, "sam", "ITS_Application.SAM.SAMContainer", "sam", "SAM", false);
                    throw;
                }
                break;

            case Id.iviChosen:
                try
                {
                    enc.StartTag("ivi");
                    enc.EncodeType(ivi, true);
                    enc.EndTag("ivi");
                }
                catch (System.Exception __ex)
                {
                    Asn1Exception.AppendContext(__ex, "ivi", "ITS_Application.IVI.IVIContainerSequence", "ivi", "IVI", false);
                    throw;
                }
                break;

            default:
                throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
            }
            if (!encodeContentOnly) enc.EndTag("ItsXferPayload");
        }
        catch (System.Exception exc)
        {
            Asn1Exception.AppendContext(exc, "", "ItsXferPayload", (string)null, "ItsXferPayload", false);
            throw;
        }
    }

    /*
     * Decode ITS_Application.ITS_XFER.ItsXferPayload from XER.
     */
    protected override void DecodeXer(XerDecoder dec, Boolean decodeContentOnly)
    {
        try
        {
            if (!decodeContentOnly) dec.StartTag("ItsXferPayload");
            // Reads whichever child element comes next and picks the alternative by its name; the
            // name is kept so the matching end tag can be checked afterwards.
            String __tag = dec.StartTag();
            switch (__tag)
            {
            case "cam":
                try
                {
                    ITS_Application.CAM_PDU_Descriptions.CAMContainer cam__v = new ITS_Application.CAM_PDU_Descriptions.CAMContainer();
                    // The content-only flag is set because StartTag above has already opened the
                    // alternative's element, and EndTag after the switch closes it.
                    dec.DecodeType(cam__v, true);
                    cam = cam__v;
                }
                catch (System.Exception __ex)
                {
                    Asn1Exception.AppendContext(__ex, "cam", "CAM_PDU_Descriptions.CAMContainer", "cam", "CAM", false);
                    throw;
                }
                break;

            case "denm":
                try
                {
                    ITS_Application.DENM_PDU_Descriptions.DENMContainer denm__v = new ITS_Application.DENM_PDU_Descriptions.DENMContainer();
                    dec.DecodeType(denm__v, true);
                    denm = denm__v;
                }
                catch (System.Exception __ex)
                {
                    Asn1Exception.AppendContext(__ex, "denm", "DENM_PDU_Descriptions.DENMContainer", "denm", "DENM", false);
                    throw;
                }
                break;

            case "spat":
                try
                {
                    ITS_Application.MAP_SPAT_ETSI.SPAT_PDU spat__v = new ITS_Application.MAP_SPAT_ETSI.SPAT_PDU();
                    dec.DecodeType(spat__v, true);
                    spat = spat__v;
                }
                catch (System.Exception __ex)
                {
                    Asn1Exception.AppendContext(__ex, "spat", "MAP_SPAT_ETSI.SPAT_PDU", "spat", "SPAT-PDU", false);
                    throw;
                }
                break;

            case "map":
                try
                {
                    ITS_Application.MAP_SPAT_ETSI.MAP_PDU map__v = new ITS_Application.MAP_SPAT_ETSI.MAP_PDU();
                    dec.DecodeType(map__v, true);
                    map = map__v;
                }
                catch (System.Exception __ex)
                {
                    Asn1Exception.AppendContext(__ex, "map", "MAP_SPAT_ETSI.MAP_PDU", "map", "MAP-PDU", false);
                    throw;
                }
                break;

            case "sam":
                try
                {
                    ITS_Application.SAM.SAMContainer sam__v = new ITS_Application.SAM.SAMContainer();
                    dec.DecodeType(sam__v, true);
                    sam = sam__v;
                }
                catch (System.Exception __ex)
                {
                    Asn1Exception.AppendContext(__ex, "sam", "ITS_Application.SAM.SAMContainer", "sam", "SAM", false);
                    throw;
                }
                break;

            case "ivi":
                try
                {
                    ITS_Application.IVI.IVIContainerSequence ivi__v = new ITS_Application.IVI.IVIContainerSequence();
                    dec.DecodeType(ivi__v, true);
                    ivi = ivi__v;
                }
                catch (System.Exception __ex)
                {
                    Asn1Exception.AppendContext(__ex, "ivi", "ITS_Application.IVI.IVIContainerSequence", "ivi", "IVI", false);
                    throw;
                }
                break;

            default:
                // An unknown element name is reported with that name added to the message.
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + __tag + "'");
            }
            // Closes the alternative's element before the optional outer one, mirroring the order
            // that EncodeXer writes them.
            dec.EndTag(__tag);
            if (!decodeContentOnly) dec.EndTag("ItsXferPayload");
        }
        catch (Lanviria.Asn1.Asn1Exception exc)
        {
            // Only ASN.1 exceptions get the payload context here; other exception types leave
            // without it, while the PER decoder adds context to every exception.
            Asn1Exception.AppendContext(exc, "", "ItsXferPayload", (string)null, "ItsXferPayload", false);
            throw;
        }
    }

}

}

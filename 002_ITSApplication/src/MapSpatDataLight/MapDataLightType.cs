/*
 * Models a message record with an optional timestamp, a required revision counter and an optional
 * list of intersections. It converts the record between object form and two ASN.1 encodings:
 * packed bits (PER) and XML (XER). Validate checks value ranges and list size. Every encoder and
 * decoder handles the fields in one fixed order: timeStamp, msgIssueRevision, intersections. Work
 * on the nested list is handed to the list type's own Validate, Copy, PER and XER methods. Each
 * failure is rethrown after Asn1Exception.AppendContext adds first the field and then the type, so
 * an error message carries a path down to the bad value.
 */
namespace ITS_Application.MapSpatDataLight
{
    using System;
    using System.Runtime.Serialization;
	using System.Collections.Generic;
	using Lanviria.Asn1;
	using Asn1 = Lanviria.Asn1;


[Serializable]
[DataContract(Namespace="MapSpatDataLight", Name="MapDataLightType")]
public class MapDataLightType : BasePdu
{
    #region Public Properties
    /// <summary>
    /// Optional: null means absent, and every encoder tests for null to decide whether to write it.
    /// When it is set, Validate accepts 0 to 527040.
    /// </summary>
    [DataMember(Name="timeStamp")]
    public int? timeStamp { get; set; }

    /// <summary>
    /// Required and always written. Validate and the PER encoder both limit it to 0 to 127, which
    /// is what the 7-bit PER field can hold.
    /// </summary>
    [DataMember(Name="msgIssueRevision", IsRequired=true)]
    public int msgIssueRevision { get; set; }

    /// <summary>
    /// Optional list; when it is present, Validate requires 1 to 32 entries.
    /// </summary>
    [DataMember(Name="intersections")]
    public IntersectionGeometryLightList intersections { get; set; }
    #endregion

    /// <summary>
    /// Two values are equal only when their runtime types match exactly, so a subclass instance
    /// never equals a base instance. A null timeStamp matches only null, and the lists are compared
    /// through Comparer.CompareSeqOf.
    /// </summary>
    public override bool Equals(Object right)
    {
        if (right == null)
            return false;
        if(Object.ReferenceEquals(this, right))
            return true;
        if (this.GetType() != right.GetType())
            return false;
        MapDataLightType rightCast = right as MapDataLightType;
        if (this.timeStamp == null) {
            if (rightCast.timeStamp != null)
                return false;
        } else {
            if (!this.timeStamp.Equals(rightCast.timeStamp))
                return false;
        }
        if (!this.msgIssueRevision.Equals(rightCast.msgIssueRevision))
            return false;
        if (this.intersections == null) {
            if (rightCast.intersections != null)
                return false;
        } else {
            if (!Asn1.Internal.Comparer.CompareSeqOf(intersections, rightCast.intersections))
                return false;
        }
        return true;
    }

    /// <summary>
    /// Mixes the type hash with each field by XOR. Null fields add nothing, which keeps the result
    /// consistent with Equals, where two nulls compare equal.
    /// </summary>
    public override int GetHashCode()
    {
        int ret = this.GetType().GetHashCode();
        if (this.timeStamp != null)
            ret ^= this.timeStamp.GetHashCode();
        ret ^= this.msgIssueRevision.GetHashCode();
        if (this.intersections != null)
            ret ^= Asn1.Internal.Comparer.HashSeqOf(intersections);
        return ret;
    }

    public override string GetAsn1TypeName()
    {
        return "MapDataLightType";
    }

    /// <summary>
    /// Checks fields in declaration order and stops at the first breach. The inner catch names the
    /// field and the outer catch names this type, so the message reads from type down to field. The
    /// bare throw keeps the original exception and its stack trace.
    /// </summary>
    public override void Validate()
    {
        try {
            try {
                if (this.timeStamp != null)
                {
                    if (this.timeStamp < 0)
                        throw new Asn1.Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                    if (this.timeStamp > 527040)
                        throw new Asn1.Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                }
            } catch (Exception ee) {
                Asn1.Asn1Exception.AppendContext(ee, "timeStamp.Value", "int", "timeStamp", "MinuteOfTheYear");
                throw;
            }
            try {
                if (this.msgIssueRevision < 0)
                    throw new Asn1.Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                if (this.msgIssueRevision > 127)
                    throw new Asn1.Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
            } catch (Exception ee) {
                Asn1.Asn1Exception.AppendContext(ee, "msgIssueRevision", "int", "msgIssueRevision", "MsgCount");
                throw;
            }
            try {
                // The list's own element checks run before its size is tested, so a bad element is
                // reported ahead of a wrong count.
                if (this.intersections != null)
                {
                    this.intersections.Validate();
                    if (this.intersections.Count < 1)
                        throw new Asn1.Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                    if (this.intersections.Count > 32)
                        throw new Asn1.Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                }
            } catch (Exception ee) {
                Asn1.Asn1Exception.AppendContext(ee, "intersections", "IntersectionGeometryLightList", "intersections", "IntersectionGeometryLightList");
                throw;
            }
        } catch (Exception ee) {
            Asn1.Asn1Exception.AppendContext(ee, "", "MapDataLightType", null, "MapDataLightType");
            throw;
        }
    }

    /// <summary>
    /// Builds a new instance: the value fields are assigned directly and the list is copied through
    /// its own Copy, with a null list staying null.
    /// </summary>
    public override System.Object Copy()
    {
        return new MapDataLightType {
            timeStamp = this.timeStamp,
            msgIssueRevision = this.msgIssueRevision,
            intersections = (IntersectionGeometryLightList)this.intersections?.Copy()};
    }


    #region PrintAsn1ValueNotation
    /// <summary>
    /// Prints ASN.1 value notation inside the helper's constructed-value brackets, one field per
    /// line and comma-separated, leaving out absent optional fields.
    /// </summary>
    protected override void PrintAsn1ValueNotation(Asn1.Internal.ValueNotationHelper prt)
    {
        try {
            // Despite its name, this flag ends up false only when timeStamp was printed. In that
            // case the line break after it carries the separating comma; otherwise
            // msgIssueRevision starts on a fresh line with no comma.
            bool needComma = true;
            prt.BeginConstructedValue();
            if (timeStamp != null) {
                prt.WriteLine();
                needComma = false;
                prt.Write("timeStamp ");
                prt.Write(timeStamp.Value);
            }
            prt.WriteLine(needComma ? "" : ",");
            prt.Write("msgIssueRevision ");
            prt.Write(this.msgIssueRevision);
            if (intersections != null) {
                prt.WriteLine(",");
                prt.Write("intersections ");
                intersections.PrintAsn1ValueNotation(prt);
            }
            prt.EndConstructedValue();
        } catch(Exception) {
            // Resets the helper's indentation so a failed print does not leave later output
            // indented inside this unfinished value.
            prt.ResetIndent();
            throw;
        }
    }
    #endregion


    #region PerEncoding
    /// <summary>
    /// Writes, in order: one extension bit, always 0 here; a two-bit presence bitmap; then each
    /// field that is present.
    /// </summary>
    protected override void EncodePer(Asn1.Internal.PerEncoder enc)
    {
        try {
            bool hasExtensionMarker = false;
            byte[] optMask = new byte[1];

            enc.Output.WriteBool(hasExtensionMarker);
            // Bit 0x80 marks timeStamp and 0x40 marks intersections, so with only timeStamp set
            // the byte is 0x80. DecodePer tests the same two masks, so both sides must agree on
            // them.
            optMask[0] |= (byte)((timeStamp != null) ? 0x80 : 0);
            optMask[0] |= (byte)((intersections != null) ? 0x40 : 0);

            enc.Output.WriteBits(optMask, 0, 2);

            try {
                if (this.timeStamp != null) {
                    // Rejects values that are negative or do not fit in 20 bits. This guards only
                    // the field width; the narrower 0 to 527040 range is applied by Validate.
                    if ((enc.BitCount(this.timeStamp.Value) > 20) ||
                        (this.timeStamp.Value < 0)) {
                        throw new Asn1.Asn1ConstraintException(
                            Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.timeStamp.Value.ToString());
                    }
                    enc.EncodeConstrainedInteger(this.timeStamp.Value, 20);
                }
            } catch (Exception ee) {
                Asn1.Asn1Exception.AppendContext(ee, "timeStamp.Value", "int", "timeStamp", "MinuteOfTheYear");
                throw;
            }
            try {
                if ((enc.BitCount(this.msgIssueRevision) > 7) ||
                    (this.msgIssueRevision < 0)) {
                    throw new Asn1.Asn1ConstraintException(
                        Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.msgIssueRevision.ToString());
                }
                // The check above ensures the value fits the 7 bits written here.
                enc.Output.Write7BitInt(this.msgIssueRevision);
            } catch (Exception ee) {
                Asn1.Asn1Exception.AppendContext(ee, "msgIssueRevision", "int", "msgIssueRevision", "MsgCount");
                throw;
            }
            try {
                if (this.intersections != null) {
                    // The list writes its own length and elements. Nothing is written when it is
                    // null, since the bitmap already marks it absent.
                    this.intersections.EncodePer((Asn1.Internal.PerEncoder)enc);
                }
            } catch (Exception ee) {
                Asn1.Asn1Exception.AppendContext(ee, "intersections", "IntersectionGeometryLightList", "intersections", "IntersectionGeometryLightList");
                throw;
            }
        } catch (Exception ee) {
            Asn1.Asn1Exception.AppendContext(ee, "", "MapDataLightType", null, "MapDataLightType");
            throw;
        }
    }

    /// <summary>
    /// Reads fields in the order EncodePer wrote them. Optional fields that the bitmap marks absent
    /// are set to null, so no value from earlier use of this object survives.
    /// </summary>
    protected override void DecodePer(Asn1.Internal.PerDecoder dec)
    {
        try {
            bool hasExtensionMarker = dec.Input.ReadBool();

            byte[] optMask = new byte[1];
            dec.Input.ReadBits(optMask, 2);

            if ((optMask[0] & 0x80) != 0) {
                try {
                    // Reads the 20-bit value written by EncodePer. No 0 to 527040 check happens
                    // here; that limit comes only from Validate.
                    this.timeStamp = (int?)dec.DecodeConstrainedInteger(20,
                        0);
                } catch (Exception ee) {
                    Asn1.Asn1Exception.AppendContext(ee, "timeStamp", "int", "timeStamp", "MinuteOfTheYear");
                    throw;
                }
            } else
                this.timeStamp = null;
            try {
                this.msgIssueRevision = dec.Input.Read7BitInt();
            } catch (Exception ee) {
                Asn1.Asn1Exception.AppendContext(ee, "msgIssueRevision", "int", "msgIssueRevision", "MsgCount");
                throw;
            }
            if ((optMask[0] & 0x40) != 0) {
                try {
                    IntersectionGeometryLightList val;
                    val = new IntersectionGeometryLightList();
                    val.DecodePer((Asn1.Internal.PerDecoder)dec);
                    this.intersections = val;
                } catch (Exception ee) {
                    Asn1.Asn1Exception.AppendContext(ee, "intersections", "IntersectionGeometryLightList", "intersections", "IntersectionGeometryLightList");
                    throw;
                }
            } else
                this.intersections = null;

            // When the sender set the extension bit, the extension preamble is read and the
            // additions it lists are skipped. This keeps the data after this value aligned, even
            // though this type defines no additions of its own.
            if (hasExtensionMarker) {
                int extAdditionCount;
                byte[] extensions = dec.DecodeExtensionPreamble(out extAdditionCount);
                dec.SkipUnknownExtensions(extensions, extAdditionCount, 0);
            }
        } catch (Exception ee) {
            Asn1.Asn1Exception.AppendContext(ee, "", "MapDataLightType", null, "MapDataLightType");
            throw;
        }
    }
    #endregion


    #region XerEncoding

    /// <summary>
    /// With encodeContentOnly true, the outer MapDataLightType tag is left out so an enclosing
    /// element can supply it. The nested list is always written that way, inside its own
    /// intersections element.
    /// </summary>
    protected override void EncodeXer(Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
    {
        try {
            if (!encodeContentOnly) {
                enc.StartTag("MapDataLightType");
            }
            if (this.timeStamp != null) {
                try {
                    enc.StartTag("timeStamp");
                    enc.EncodeInteger((long)this.timeStamp.Value);
                    enc.EndTag("timeStamp");
                    
                } catch (Exception ee) {
                    Asn1.Asn1Exception.AppendContext(ee, "timeStamp.Value", "int", "timeStamp", "MinuteOfTheYear");
                    throw;
                }
            }
            try {
                enc.StartTag("msgIssueRevision");
                enc.EncodeInteger((long)this.msgIssueRevision);
                enc.EndTag("msgIssueRevision");
                
            } catch (Exception ee) {
                Asn1.Asn1Exception.AppendContext(ee, "msgIssueRevision", "int", "msgIssueRevision", "MsgCount");
                throw;
            }
            if (this.intersections != null) {
                try {
                    IntersectionGeometryLightList seq = this.intersections;
                    enc.StartTag("intersections");
                    seq.EncodeXer(enc, true);
                    enc.EndTag("intersections");
                    
                } catch (Exception ee) {
                    Asn1.Asn1Exception.AppendContext(ee, "intersections", "IntersectionGeometryLightList", "intersections", "IntersectionGeometryLightList");
                    throw;
                }
            }
            if (!encodeContentOnly) {
                enc.EndTag("MapDataLightType");
            }
        } catch (Exception ee) {
            Asn1.Asn1Exception.AppendContext(ee, "", "MapDataLightType", null, "MapDataLightType");
            throw;
        }
    }

    /// <summary>
    /// Mirrors EncodeXer. Optional fields are read only when their start tag comes next and are
    /// otherwise set to null, while the msgIssueRevision element must be present.
    /// </summary>
    protected override void DecodeXer(
        Asn1.Internal.XerDecoder dec, 
        bool decodeContentOnly)
    {
        try {
            if (!decodeContentOnly) {
                dec.StartTag("MapDataLightType");
            }
            if (dec.HasStartTag("timeStamp", false)) {
                try {
                    this.timeStamp = dec.DecodeInt();
                } catch (Exception ee) {
                    Asn1.Asn1Exception.AppendContext(ee, "timeStamp.Value", "int", "timeStamp", "MinuteOfTheYear");
                    throw;
                }
                
                dec.EndTag("timeStamp");
            } else {
                this.timeStamp = null;
            }
            
            dec.StartTag("msgIssueRevision");
            try {
                this.msgIssueRevision = dec.DecodeInt();
            } catch (Exception ee) {
                Asn1.Asn1Exception.AppendContext(ee, "msgIssueRevision", "int", "msgIssueRevision", "MsgCount");
                throw;
            }
            
            dec.EndTag("msgIssueRevision");
            
            if (dec.HasStartTag("intersections", false)) { // optional
                // intersections
                try {
                    IntersectionGeometryLightList seq;
                    seq = new IntersectionGeometryLightList();
                    seq.DecodeXer(dec, true);
                    this.intersections = seq;
                } catch (Exception ee) {
                    Asn1.Asn1Exception.AppendContext(ee, "intersections", "IntersectionGeometryLightList", "intersections", "IntersectionGeometryLightList");
                    throw;
                }
                
                dec.EndTag("intersections");
            } else {
                this.intersections = null;
            }
            // Any further child elements are skipped rather than rejected, so input carrying extra
            // fields after the known ones still decodes.
            while (dec.HasMoreItems()) {
                // Future extension addition decoding
                dec.SkipElement(dec.StartTag());
            }
            if (!decodeContentOnly) {
                dec.EndTag("MapDataLightType");
            }
        } catch(Asn1Exception ee) {
            // Only an Asn1Exception gets the type context here, whereas the other methods of this
            // type catch every Exception.
            Asn1Exception.AppendContext(ee, "", "MapDataLightType", null, "MapDataLightType");
            throw;
        }
    }
    #endregion
}// end of class MapDataLightType
}

/*
 * Carries one optional list of ITS station positions as an extensible SEQUENCE and converts it
 * between its object form and PER, XER and ASN.1 value notation. The encoders and the printer
 * leave the field out when it is null. Both decoders set it to null when the input has none, so a
 * decode replaces whatever the instance held before. Validate and the coders add the field name
 * and then the type name to an exception before rethrowing it, so an error in a nested position
 * entry reports the path down to it.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
namespace ITS_Application.AddGrpC
{
/// <summary>
/// ConnectionManeuverAssist-addGrpC ::= SEQUENCE { itsStationPosition ItsStationPositionList OPTIONAL, ... }:
/// the regional add-on (id 3) of ConnectionManeuverAssist. PER and XML write the list only when
/// non-null, and decoding sets it back to null when the wire carries no such field.
/// </summary>
[Serializable]
[DataContract(Namespace="AddGrpC", Name="ConnectionManeuverAssist-addGrpC")]
public class ConnectionManeuverAssist_addGrpC : Lanviria.Asn1.BasePdu
{
    /// <summary>
    /// Null means the optional field is absent, and it is the only state in which no XER element
    /// and no list bits are written for it.
    /// </summary>
    [DataMember(Name="itsStationPosition")]
    public ITS_Application.AddGrpC.ItsStationPositionList itsStationPosition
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

        // The earlier GetType check makes this cast non-null; the lists are compared through their
        // List view with Comparer.CompareSeqOf, two nulls counting as equal and a null against a
        // non-null list as unequal.
        ConnectionManeuverAssist_addGrpC rightValue = right as ConnectionManeuverAssist_addGrpC;
        if (itsStationPosition != null) {
            if (!Comparer.CompareSeqOf((List<ITS_Application.AddGrpC.ItsStationPosition>)this.itsStationPosition, (List<ITS_Application.AddGrpC.ItsStationPosition>)rightValue.itsStationPosition)) {
                return false;
            }
        }
        else if (rightValue.itsStationPosition != null)  {
            return false;
        }
        return true;
    }

    public override int GetHashCode()
    {
        // Starting from the type's hash gives an absent list a value too, and mixing in the list
        // hash only when present keeps values that are equal under Equals hashing alike.
        int hashCode = GetType().GetHashCode();
        if (itsStationPosition != null) {
            hashCode ^= Comparer.HashSeqOf((List<ITS_Application.AddGrpC.ItsStationPosition>)this.itsStationPosition);
        }
        return hashCode;
    }

    public override string GetAsn1TypeName()
    {
        return "ConnectionManeuverAssist-addGrpC";
    }

    /// <summary>
    /// Validation checks the list contents first and then its size, which must be 1 to 5 when
    /// present; an empty list fails here even though a null list passes.
    /// </summary>
    public override void Validate()
    {
        try {
            try {
                if (itsStationPosition != null) {
                    itsStationPosition.Validate();
                    if (itsStationPosition.Count < 1) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                    if (itsStationPosition.Count > 5) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                }
            }
            catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "itsStationPosition", "ItsStationPositionList", "itsStationPosition", "ItsStationPositionList");
                throw;
            }
        }
        catch (Exception ex) {
            Asn1Exception.AppendContext(ex, "", "ConnectionManeuverAssist_addGrpC", null, "ConnectionManeuverAssist-addGrpC");
            throw;
        }
    }

    public override object Copy()
    {
        // The list's own Copy is used, so the copy shares no list with this instance; a null list
        // stays null.
        return new ConnectionManeuverAssist_addGrpC { itsStationPosition = (itsStationPosition == null) ? null : (ITS_Application.AddGrpC.ItsStationPositionList)itsStationPosition.Copy() };
    }
    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
    {
        try {
            prt.BeginConstructedValue();
            // The field is read once into a local, and only a non-null list is written, so an
            // absent list prints as an empty constructed value.
            ITS_Application.AddGrpC.ItsStationPositionList tmp_itsStationPosition = itsStationPosition;
            if (tmp_itsStationPosition != null) {
                prt.WriteLine();
                prt.Write("itsStationPosition ");
                tmp_itsStationPosition.PrintAsn1ValueNotation(prt);
            }
            prt.EndConstructedValue();
        }
        catch (Exception) {
            // Resets the helper's indent before rethrowing.
            prt.ResetIndent();
            throw;
        }
    }
    protected override void EncodePer(PerEncoder enc)
    {
        try {
            // The extension bit is written as 0 because this encoder emits no extension additions;
            // the decoder still handles a 1.
            bool extensionBit = false;
            byte[] content = new byte[1];
            enc.Output.WriteBool(extensionBit);
            // encode preamble
            content[0] |= (byte)(itsStationPosition != null ? 0x80 : 0x00);
            enc.Output.WriteBits(content, 0, 1);
            // encode root fields
            try {
                ITS_Application.AddGrpC.ItsStationPositionList tmp_itsStationPosition = itsStationPosition;
                if (tmp_itsStationPosition != null) {
                    // The list writes its own length and entries; an absent list costs only the 0
                    // preamble bit.
                    tmp_itsStationPosition.EncodePer(enc);
                }
            }
            catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "itsStationPosition", "ItsStationPositionList", "itsStationPosition", "ItsStationPositionList");
                throw;
            }
        }
        catch (Exception ex) {
            Asn1Exception.AppendContext(ex, "", "ConnectionManeuverAssist_addGrpC", null, "ConnectionManeuverAssist-addGrpC");
            throw;
        }
    }

    protected override void DecodePer(PerDecoder dec)
    {
        try {
            // The extension bit is read first, as the encoder wrote it, and decides whether an
            // extension preamble follows the root fields.
            bool extensionBit = dec.Input.ReadBool();
            // decode preamble
            byte[] content = new byte[1];
            // The single preamble bit lands in the top bit of content[0], which the test below
            // checks with 0x80.
            dec.Input.ReadBits(content, 1);
            // decode root fields
            if ((content[0] & 0x80) != 0) {
                try {
                    ITS_Application.AddGrpC.ItsStationPositionList item;
                    item = new ITS_Application.AddGrpC.ItsStationPositionList();
                    item.DecodePer(dec);
                    itsStationPosition = item;
                }
                catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "itsStationPosition", "ItsStationPositionList", "itsStationPosition", "ItsStationPositionList");
                    throw;
                }
            }
            else {
                // Resetting to null keeps a reused instance from holding a list left over from an
                // earlier decode.
                itsStationPosition = null;
            }
            if (extensionBit) {
                int extCount;
                // When the sender set the extension bit, the extension preamble gives the count
                // and presence flags of the additions, and SkipUnknownExtensions passes over each
                // present one, since this type decodes none.
                byte[] presentFlags = dec.DecodeExtensionPreamble(out extCount);
                dec.SkipUnknownExtensions(presentFlags, extCount, 0);
            }
        }
        catch (Exception ex) {
            Asn1Exception.AppendContext(ex, "", "ConnectionManeuverAssist_addGrpC", null, "ConnectionManeuverAssist-addGrpC");
            throw;
        }
    }
    protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
    {
        try {
            if (!encodeContentOnly) {
                // With encodeContentOnly the caller has already written the enclosing element, the
                // same way this method wraps the list before calling its EncodeXer with true.
                enc.StartTag("ConnectionManeuverAssist-addGrpC");
            }
            if (itsStationPosition != null) {
                try {
                    ITS_Application.AddGrpC.ItsStationPositionList item_tmp = itsStationPosition;
                    enc.StartTag("itsStationPosition");
                    item_tmp.EncodeXer(enc, true);
                    enc.EndTag("itsStationPosition");
                }
                catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "itsStationPosition", "ItsStationPositionList", "itsStationPosition", "ItsStationPositionList");
                    throw;
                }
            }
            if (!encodeContentOnly) {
                enc.EndTag("ConnectionManeuverAssist-addGrpC");
            }
        }
        catch (Exception ex) {
            Asn1Exception.AppendContext(ex, "", "ConnectionManeuverAssist_addGrpC", null, "ConnectionManeuverAssist-addGrpC");
            throw;
        }
    }

    protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
    {
        try {
            if (!decodeContentOnly) {
                dec.StartTag("ConnectionManeuverAssist-addGrpC");
            }
            // An itsStationPosition element, if it comes next, is decoded as content into a fresh
            // list and then closed; otherwise the optional field is absent.
            if (dec.HasStartTag("itsStationPosition", false)) {
                try {
                    ITS_Application.AddGrpC.ItsStationPositionList item;
                    item = new ITS_Application.AddGrpC.ItsStationPositionList();
                    item.DecodeXer(dec, true);
                    itsStationPosition = item;
                }
                catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "itsStationPosition", "ItsStationPositionList", "itsStationPosition", "ItsStationPositionList");
                    throw;
                }
                dec.EndTag("itsStationPosition");
            }
            else {
                itsStationPosition = null;
            }
            // Any elements left before the closing tag are skipped whole, so unknown additions do
            // not stop the decode.
            while (dec.HasMoreItems()) {
                dec.SkipElement(dec.StartTag());
            }
            if (!decodeContentOnly) {
                dec.EndTag("ConnectionManeuverAssist-addGrpC");
            }
        }
        catch (Asn1Exception ex) {
            // Only an Asn1Exception gets this type's context here; other exception types pass
            // through unchanged.
            Asn1Exception.AppendContext(ex, "", "ConnectionManeuverAssist_addGrpC", null, "ConnectionManeuverAssist-addGrpC");
            throw;
        }
    }
}
}

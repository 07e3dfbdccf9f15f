/*
 * Defines an ASN.1 SEQUENCE with one optional field, a list of signal head locations, and converts
 * it to and from aligned PER and XER. It also provides value equality, hashing, a deep copy,
 * constraint checks and a text printout in ASN.1 value notation. Each PER and XER encoder writes
 * in the order its decoder reads: the extension marker, then the presence bit, then the field.
 * Each operation wraps its failures twice, once with the field's name and once with the type's
 * name, so an error raised deep inside names the path that led to it.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
namespace ITS_Application.AddGrpC
{
[Serializable]
[DataContract(Namespace="AddGrpC", Name="MapData-addGrpC")]
public class MapData_addGrpC : Lanviria.Asn1.BasePdu
{
    /// <summary>
    /// Optional. Null means absent, so this field's presence bit is 0 in PER and its element is
    /// left out in XER.
    /// </summary>
    [DataMember(Name="signalHeadLocations")]
    public ITS_Application.AddGrpC.SignalHeadLocationList signalHeadLocations
    {
        get;
        set;
    }

    /// <summary>
    /// Equality follows the field's presence. Two absent lists are equal, one absent list makes the
    /// values unequal, and two present lists are compared as sequences.
    /// </summary>
    public override bool Equals(object right)
    {
        if (right == null) {
            return false;
        }
        if ((object)this == right) {
            return true;
        }
        // The exact type check also makes the cast on the next line non-null, so rightValue can be
        // used without a null test.
        if (GetType() != right.GetType()) {
            return false;
        }

        MapData_addGrpC rightValue = right as MapData_addGrpC;
        if (signalHeadLocations != null) {
            if (!Comparer.CompareSeqOf((List<ITS_Application.AddGrpC.SignalHeadLocation>)this.signalHeadLocations, (List<ITS_Application.AddGrpC.SignalHeadLocation>)rightValue.signalHeadLocations)) {
                return false;
            }
        }
        else if (rightValue.signalHeadLocations != null)  {
            return false;
        }
        return true;
    }

    /// <summary>
    /// This hash agrees with Equals. Two equal values have the same presence, so they XOR in the
    /// same sequence hash, or nothing when the field is absent.
    /// </summary>
    public override int GetHashCode()
    {
        int hashCode = GetType().GetHashCode();
        if (signalHeadLocations != null) {
            hashCode ^= Comparer.HashSeqOf((List<ITS_Application.AddGrpC.SignalHeadLocation>)this.signalHeadLocations);
        }
        return hashCode;
    }

    public override string GetAsn1TypeName()
    {
        return "MapData-addGrpC";
    }

    /// <summary>
    /// Runs the nested list's own checks first, then enforces a size of 1 to 64 on the list. For
    /// example, an empty list or a list of 65 entries throws, while a null field passes.
    /// </summary>
    public override void Validate()
    {
        try {
            try {
                if (signalHeadLocations != null) {
                    signalHeadLocations.Validate();
                    if (signalHeadLocations.Count < 1) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                    if (signalHeadLocations.Count > 64) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                }
            }
            catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "signalHeadLocations", "SignalHeadLocationList", "signalHeadLocations", "SignalHeadLocationList");
                throw;
            }
        }
        catch (Exception ex) {
            Asn1Exception.AppendContext(ex, "", "MapData_addGrpC", null, "MapData-addGrpC");
            throw;
        }
    }

    /// <summary>
    /// A deep copy made through the list's own Copy, so changing the copy's list leaves this value
    /// unchanged. Null stays null.
    /// </summary>
    public override object Copy()
    {
        return new MapData_addGrpC { signalHeadLocations = (signalHeadLocations == null) ? null : (ITS_Application.AddGrpC.SignalHeadLocationList)signalHeadLocations.Copy() };
    }
    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
    {
        try {
            prt.BeginConstructedValue();
            ITS_Application.AddGrpC.SignalHeadLocationList tmp_signalHeadLocations = signalHeadLocations;
            if (tmp_signalHeadLocations != null) {
                prt.WriteLine();
                prt.Write("signalHeadLocations ");
                tmp_signalHeadLocations.PrintAsn1ValueNotation(prt);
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
            // The extension marker is always written as false because this encoder emits no
            // extension additions. DecodePer still accepts a true marker from other senders.
            bool extensionBit = false;
            byte[] content = new byte[1];
            enc.Output.WriteBool(extensionBit);
            // encode preamble
            content[0] |= (byte)(signalHeadLocations != null ? 0x80 : 0x00);
            enc.Output.WriteBits(content, 0, 1);
            // encode root fields
            try {
                ITS_Application.AddGrpC.SignalHeadLocationList tmp_signalHeadLocations = signalHeadLocations;
                // The list's bits follow only when its presence bit is 1, which keeps the stream
                // in step with DecodePer.
                if (tmp_signalHeadLocations != null) {
                    tmp_signalHeadLocations.EncodePer(enc);
                }
            }
            catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "signalHeadLocations", "SignalHeadLocationList", "signalHeadLocations", "SignalHeadLocationList");
                throw;
            }
        }
        catch (Exception ex) {
            Asn1Exception.AppendContext(ex, "", "MapData_addGrpC", null, "MapData-addGrpC");
            throw;
        }
    }

    protected override void DecodePer(PerDecoder dec)
    {
        try {
            // Fields are read in the encoder's order: the extension marker, the 1-bit presence
            // preamble, and then the field when its bit is set.
            bool extensionBit = dec.Input.ReadBool();
            // decode preamble
            byte[] content = new byte[1];
            dec.Input.ReadBits(content, 1);
            // decode root fields
            if ((content[0] & 0x80) != 0) {
                try {
                    ITS_Application.AddGrpC.SignalHeadLocationList item;
                    item = new ITS_Application.AddGrpC.SignalHeadLocationList();
                    item.DecodePer(dec);
                    signalHeadLocations = item;
                }
                catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "signalHeadLocations", "SignalHeadLocationList", "signalHeadLocations", "SignalHeadLocationList");
                    throw;
                }
            }
            else {
                // Assigning null on absence clears any value left over from an earlier decode into
                // the same object.
                signalHeadLocations = null;
            }
            // When the sender set the extension marker, the extension preamble is read after the
            // root fields and every addition is skipped. Newer encodings therefore decode without
            // error, and their extra content is dropped.
            if (extensionBit) {
                int extCount;
                byte[] presentFlags = dec.DecodeExtensionPreamble(out extCount);
                dec.SkipUnknownExtensions(presentFlags, extCount);
            }
        }
        catch (Exception ex) {
            Asn1Exception.AppendContext(ex, "", "MapData_addGrpC", null, "MapData-addGrpC");
            throw;
        }
    }
    protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
    {
        try {
            // When encodeContentOnly is true, the caller writes the enclosing element itself, so
            // only the inner field element is produced here.
            if (!encodeContentOnly) {
                enc.StartTag("MapData-addGrpC");
            }
            if (signalHeadLocations != null) {
                try {
                    ITS_Application.AddGrpC.SignalHeadLocationList item_tmp = signalHeadLocations;
                    enc.StartTag("signalHeadLocations");
                    item_tmp.EncodeXer(enc, true);
                    enc.EndTag("signalHeadLocations");
                }
                catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "signalHeadLocations", "SignalHeadLocationList", "signalHeadLocations", "SignalHeadLocationList");
                    throw;
                }
            }
            if (!encodeContentOnly) {
                enc.EndTag("MapData-addGrpC");
            }
        }
        catch (Exception ex) {
            Asn1Exception.AppendContext(ex, "", "MapData_addGrpC", null, "MapData-addGrpC");
            throw;
        }
    }

    protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
    {
        try {
            if (!decodeContentOnly) {
                dec.StartTag("MapData-addGrpC");
            }
            // The field element is optional in XER. If it is missing, the field is set to null
            // rather than treated as an error.
            if (dec.HasStartTag("signalHeadLocations", false)) {
                try {
                    ITS_Application.AddGrpC.SignalHeadLocationList item;
                    item = new ITS_Application.AddGrpC.SignalHeadLocationList();
                    item.DecodeXer(dec, true);
                    signalHeadLocations = item;
                }
                catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "signalHeadLocations", "SignalHeadLocationList", "signalHeadLocations", "SignalHeadLocationList");
                    throw;
                }
                dec.EndTag("signalHeadLocations");
            }
            else {
                signalHeadLocations = null;
            }
            // Any further child elements, such as ones added by a newer schema, are read and
            // discarded so the closing tag can be matched.
            while (dec.HasMoreItems()) {
                dec.SkipElement(dec.StartTag());
            }
            if (!decodeContentOnly) {
                dec.EndTag("MapData-addGrpC");
            }
        }
        catch (Asn1Exception ex) {
            Asn1Exception.AppendContext(ex, "", "MapData_addGrpC", null, "MapData-addGrpC");
            throw;
        }
    }
}
}

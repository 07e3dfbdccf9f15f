/*
 * Represents an empty, extensible ASN.1 type with no fields. Every instance equals every other,
 * the hash is just the type's hash, and Validate and Copy have nothing to check or carry over. In
 * PER it takes up a single extension bit. In XER it is an empty element whose decoder skips any
 * children it finds instead of rejecting them.
 */
using System;
using Lanviria.Asn1;

namespace ITS_Application.ITS_XFER_Gateway {
//
// Represents the ASN.1 type 'ItsXferNeigh'
//
#region ItsXferNeigh

[System.Serializable]
[System.Runtime.Serialization.DataContract(
Name="ItsXferNeigh",
Namespace="ITS-XFER-Gateway")]
public class ItsXferNeigh : Lanviria.Asn1.BaseType
   {
    /// <summary>
    /// With no fields, any two instances of exactly this type are equal.
    /// </summary>
    public override bool Equals(System.Object right)
    {
        if (right == null)
        {
            return false;
        }

        if (System.Object.ReferenceEquals(this, right))
        {
            return true;
        }

        if (this.GetType() != right.GetType())
        {
            return false;
        }

        return true;
    }

    public override int GetHashCode()
    {
        int hash = GetType().GetHashCode();

        return hash;
    }

    public override string GetAsn1TypeName()
    {
        return "ItsXferNeigh";
    }

    public override void Validate()
    {
    }

    public override System.Object Copy()
    {
        return new ItsXferNeigh();
    }

    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
    {
        try
        {
            prt.BeginConstructedValue();
            prt.EndConstructedValue();
        }
        catch (System.Exception)
        {
            prt.ResetIndent();
            throw;
        }
    }

    protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
    {
        try
        {
            // Only the extension bit is written, and it is always false because this type adds no
            // extensions. The whole PER encoding is that one bit.
            bool has_extension = false;
            enc.Output.WriteBool(has_extension);
        }
        catch (System.Exception e)
        {
            Asn1Exception.AppendContext(e,"","ItsXferNeigh",null,"ItsXferNeigh",false);
            throw;
        }
    }

    protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
    {
        try
        {
            // When the bit is set, the extension preamble gives the count of unknown additions.
            // Each one is skipped so that the rest of the stream stays aligned for the caller.
            if (dec.Input.ReadBool())
            {
                Int32 unknown_count = 0;
                byte[] unknown_info = dec.DecodeExtensionPreamble(out unknown_count);
                dec.SkipUnknownExtensions(unknown_info, unknown_count, 0);
            }
        }
        catch (System.Exception e)
        {
            Asn1Exception.AppendContext(e,"","ItsXferNeigh",null,"ItsXferNeigh",false);
            throw;
        }
    }

    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
    {
        try
        {
            if (!encodeContentOnly)
            {
                enc.StartTag("ItsXferNeigh");
            }

            // With no content, a content-only encode writes nothing at all.
            if (!encodeContentOnly)
            {
                enc.EndTag("ItsXferNeigh");
            }
        }
        catch (System.Exception e)
        {
            Asn1Exception.AppendContext(e,"","ItsXferNeigh",null,"ItsXferNeigh",false);
            throw;
        }
    }

    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
    {
        try
        {
            if (!decodeContentOnly)
            {
                dec.StartTag("ItsXferNeigh");
            }

            // Unlike the other types, leftover child elements are skipped one by one rather than
            // raising an unknown-field error.
            while (dec.HasMoreItems())
            {
                dec.SkipElement(dec.StartTag());
            }

            if (!decodeContentOnly)
            {
                dec.EndTag("ItsXferNeigh");
            }
        }
        catch (Asn1Exception e)
        {
            Asn1Exception.AppendContext(e,"","ItsXferNeigh",null,"ItsXferNeigh",false);
            throw;
        }
    }
}//ItsXferNeigh

#endregion

}//namespace

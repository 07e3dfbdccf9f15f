/*
 * Carries two plain int values, user and kern, with value equality, copying, printing, and PER and
 * XER codecs. Neither field has a constraint, so Validate accepts every value, and PER writes each
 * one as an unconstrained integer. The fields are always handled in the order user then kern. Each
 * step wraps a failure with field context before an outer block adds the type name. ItsXferLogger
 * embeds this type as its optional level field.
 */
using System;
using Lanviria.Asn1;

namespace ITS_Application.ITS_XFER_Gateway {
//
// Represents the ASN.1 type 'ItsXferLevel'
//
#region ItsXferLevel

[System.Serializable]
[System.Runtime.Serialization.DataContract(
Name="ItsXferLevel",
Namespace="ITS-XFER-Gateway")]
public class ItsXferLevel : Lanviria.Asn1.BaseType
   {
    /// <summary>
    /// Required. An int defaults to 0 when never set, so an unset user cannot be told apart from
    /// one holding 0.
    /// </summary>
    [System.Runtime.Serialization.DataMember(
    IsRequired = true,
    Name="user")]
    public int user {get; set;}

    [System.Runtime.Serialization.DataMember(
    IsRequired = true,
    Name="kern")]
    public int kern {get; set;}

    /// <summary>
    /// Two instances are equal when their runtime types match and both ints are the same.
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

        ItsXferLevel asn1Right = (ItsXferLevel) right;

        if (!this.user.Equals(asn1Right.user))
        {
            return false;
        }

        if (!this.kern.Equals(asn1Right.kern))
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// XOR of the type hash and both field hashes. Int32.GetHashCode returns the value itself, so
    /// user 1 with kern 2 hashes the same as user 2 with kern 1, while Equals still tells them
    /// apart.
    /// </summary>
    public override int GetHashCode()
    {
        int hash = GetType().GetHashCode();

        hash = hash ^ this.user.GetHashCode();
        hash = hash ^ this.kern.GetHashCode();

        return hash;
    }

    public override string GetAsn1TypeName()
    {
        return "ItsXferLevel";
    }

    /// <summary>
    /// Empty because neither field has a range constraint; any int, negative ones included, is
    /// valid.
    /// </summary>
    public override void Validate()
    {
    }

    /// <summary>
    /// Ints are copied by value, so the new instance is independent of the source.
    /// </summary>
    public override System.Object Copy()
    {
        return new ItsXferLevel() {user=this.user, kern=this.kern};
    }

    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
    {
        try
        {
            // Prints user and kern as one constructed value. On failure the indentation is reset
            // before the exception is rethrown.
            prt.BeginConstructedValue();
            prt.WriteLine();
            prt.Write("user ");
            prt.Write(user);
            prt.WriteLine(",");
            prt.Write("kern ");
            prt.Write(kern);
            prt.EndConstructedValue();
        }
        catch (System.Exception)
        {
            prt.ResetIndent();
            throw;
        }
    }

    /// <summary>
    /// No presence bits are needed because both fields are required. Each field is written as an
    /// unconstrained integer, user first, and DecodePer reads them back in the same order.
    /// </summary>
    protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
    {
        try
        {
            try
            {
                enc.EncodeUnconstrainedInteger(this.user);
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e,"user","int","user","INTEGER",false);
                throw;
            }

            try
            {
                enc.EncodeUnconstrainedInteger(this.kern);
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e,"kern","int","kern","INTEGER",false);
                throw;
            }
        }
        catch (System.Exception e)
        {
            Asn1Exception.AppendContext(e,"","ItsXferLevel",null,"ItsXferLevel",false);
            throw;
        }
    }

    protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
    {
        try
        {
            try
            {
                // Fields are assigned as they are decoded, so if kern fails, user already holds
                // its new value.
                user = dec.DecodeUnconstrainedInteger();
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e,"user","int","user","INTEGER",false);
                throw;
            }

            try
            {
                kern = dec.DecodeUnconstrainedInteger();
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e,"kern","int","kern","INTEGER",false);
                throw;
            }
        }
        catch (System.Exception e)
        {
            Asn1Exception.AppendContext(e,"","ItsXferLevel",null,"ItsXferLevel",false);
            throw;
        }
    }

    /// <summary>
    /// With encodeContentOnly set, only the user and kern elements are written. ItsXferLogger
    /// relies on this to place them inside its own level element.
    /// </summary>
    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
    {
        try
        {
            if (!encodeContentOnly)
            {
                enc.StartTag("ItsXferLevel");
            }

            try
            {
                enc.StartTag("user");
                enc.EncodeInteger(this.user);
                enc.EndTag("user");
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e,"user","int","user","INTEGER",false);
                throw;
            }

            try
            {
                enc.StartTag("kern");
                enc.EncodeInteger(this.kern);
                enc.EndTag("kern");
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e,"kern","int","kern","INTEGER",false);
                throw;
            }

            if (!encodeContentOnly)
            {
                enc.EndTag("ItsXferLevel");
            }
        }
        catch (System.Exception e)
        {
            Asn1Exception.AppendContext(e,"","ItsXferLevel",null,"ItsXferLevel",false);
            throw;
        }
    }

    /// <summary>
    /// Reads user and then kern in fixed order. decodeContentOnly skips the outer tag, matching the
    /// flag on the encoder.
    /// </summary>
    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
    {
        try
        {
            if (!decodeContentOnly)
            {
                dec.StartTag("ItsXferLevel");
            }

            dec.StartTag("user");

            try
            {
                user = dec.DecodeInt();
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e,"user","int","user","INTEGER",false);
                throw;
            }

            dec.EndTag("user");
            dec.StartTag("kern");

            try
            {
                kern = dec.DecodeInt();
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e,"kern","int","kern","INTEGER",false);
                throw;
            }

            dec.EndTag("kern");

            // Any further element after kern is rejected as an unknown field, named by the next
            // start tag.
            if (dec.HasMoreItems())
            {
                throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field,": '" + dec.StartTag() + "'");
            }

            if (!decodeContentOnly)
            {
                dec.EndTag("ItsXferLevel");
            }
        }
        catch (Asn1Exception e)
        {
            // Only Asn1Exception gets this type's context here; other exceptions pass up
            // unchanged.
            Asn1Exception.AppendContext(e,"","ItsXferLevel",null,"ItsXferLevel",false);
            throw;
        }
    }
}//ItsXferLevel

#endregion

}//namespace

/*
 * Holds a pair of double coordinates, lat and lon, and implements the BaseType members that
 * compare, copy, validate, print and serialize it in PER and XER forms. Every codec method handles
 * the two fields in the same fixed order, lat first, and each decoder relies on that order. Each
 * field step sits in its own try block that tags a failure with the field name and ASN.1 type
 * before rethrowing, and an outer block adds the enclosing type name, so one exception carries
 * both layers of context. The encode methods here do not call Validate, so range checks are a
 * separate step.
 */
using System;
using Lanviria.Asn1;

namespace ITS_Application.ITS_XFER_Gateway {
//
// Represents the ASN.1 type 'ItsXferGpsPosition'
//
#region ItsXferGpsPosition

[System.Serializable]
[System.Runtime.Serialization.DataContract(
Name="ItsXferGpsPosition",
Namespace="ITS-XFER-Gateway")]
public class ItsXferGpsPosition : Lanviria.Asn1.BaseType
   {
    /// <summary>
    /// Required by the data contract. As a double it has no null state, so a value that was never
    /// set reads as 0.0.
    /// </summary>
    [System.Runtime.Serialization.DataMember(
    IsRequired = true,
    Name="lat")]
    public double lat {get; set;}

    [System.Runtime.Serialization.DataMember(
    IsRequired = true,
    Name="lon")]
    public double lon {get; set;}

    /// <summary>
    /// Value equality means the same runtime type and equal lat and lon. double.Equals treats NaN
    /// as equal to NaN, so two positions holding NaN compare equal even though == on them would be
    /// false.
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

        // This is an exact type match rather than an is-check, so a subclass instance never equals
        // a base instance.
        if (this.GetType() != right.GetType())
        {
            return false;
        }

        ItsXferGpsPosition asn1Right = (ItsXferGpsPosition) right;

        if (!this.lat.Equals(asn1Right.lat))
        {
            return false;
        }

        if (!this.lon.Equals(asn1Right.lon))
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Folds the type hash together with both field hashes by XOR. It uses the same fields as
    /// Equals, so equal positions always hash alike.
    /// </summary>
    public override int GetHashCode()
    {
        int hash = GetType().GetHashCode();

        hash = hash ^ this.lat.GetHashCode();
        hash = hash ^ this.lon.GetHashCode();

        return hash;
    }

    public override string GetAsn1TypeName()
    {
        return "ItsXferGpsPosition";
    }

    /// <summary>
    /// Both coordinates are checked against the inclusive range -180.0 to 180.0, so exactly 180.0
    /// passes and 180.5 throws. A NaN fails neither comparison and so raises nothing here.
    /// </summary>
    public override void Validate()
    {
        try
        {
            try
            {
                if (lat < -180.0)
                {
                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }

                if (lat > 180.0)
                {
                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
            }
            catch (System.Exception e)
            {
                // Adds the field name, CLR type and ASN.1 type name to the exception. The bare
                // rethrow keeps the original stack, and the outer catch then adds the type-level
                // context.
                Asn1Exception.AppendContext(e,"lat","double","lat","LatLongValue",false);
                throw;
            }

            try
            {
                if (lon < -180.0)
                {
                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }

                if (lon > 180.0)
                {
                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e,"lon","double","lon","LatLongValue",false);
                throw;
            }
        }
        catch (System.Exception e)
        {
            // This is the outer layer of context; it names this type for a failure from either
            // field.
            Asn1Exception.AppendContext(e,"","ItsXferGpsPosition",null,"ItsXferGpsPosition",false);
            throw;
        }
    }

    /// <summary>
    /// Both fields are doubles, so the copy shares nothing with the source.
    /// </summary>
    public override System.Object Copy()
    {
        return new ItsXferGpsPosition() {lat=this.lat, lon=this.lon};
    }

    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
    {
        try
        {
            // Writes lat and lon as one constructed value, with a comma and a newline between
            // them.
            prt.BeginConstructedValue();
            prt.WriteLine();
            prt.Write("lat ");
            prt.PrintDouble(lat);
            prt.WriteLine(",");
            prt.Write("lon ");
            prt.PrintDouble(lon);
            prt.EndConstructedValue();
        }
        catch (System.Exception)
        {
            // Restores the helper's indentation before rethrowing, so a failed print does not
            // leave later output indented inside this value.
            prt.ResetIndent();
            throw;
        }
    }

    /// <summary>
    /// Both fields are required, so no presence bits are written. The two doubles follow each other
    /// directly, and DecodePer must read them in the same order.
    /// </summary>
    protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
    {
        try
        {
            try
            {
                enc.EncodeDouble(this.lat);
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e,"lat","double","lat","LatLongValue",false);
                throw;
            }

            try
            {
                enc.EncodeDouble(this.lon);
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e,"lon","double","lon","LatLongValue",false);
                throw;
            }
        }
        catch (System.Exception e)
        {
            Asn1Exception.AppendContext(e,"","ItsXferGpsPosition",null,"ItsXferGpsPosition",false);
            throw;
        }
    }

    /// <summary>
    /// Mirrors EncodePer, reading lat and then lon. Values are assigned straight into the
    /// properties, so if lon fails to decode, lat has already been overwritten.
    /// </summary>
    protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
    {
        try
        {
            try
            {
                lat = dec.DecodeDouble();
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e,"lat","double","lat","LatLongValue",false);
                throw;
            }

            try
            {
                lon = dec.DecodeDouble();
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e,"lon","double","lon","LatLongValue",false);
                throw;
            }
        }
        catch (System.Exception e)
        {
            Asn1Exception.AppendContext(e,"","ItsXferGpsPosition",null,"ItsXferGpsPosition",false);
            throw;
        }
    }

    /// <summary>
    /// When encodeContentOnly is true, the outer ItsXferGpsPosition element is left out and only
    /// the lat and lon child elements are written. This lets a parent wrap them in its own element
    /// name.
    /// </summary>
    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
    {
        try
        {
            if (!encodeContentOnly)
            {
                enc.StartTag("ItsXferGpsPosition");
            }

            try
            {
                enc.StartTag("lat");
                enc.EncodeDouble(this.lat);
                enc.EndTag("lat");
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e,"lat","double","lat","LatLongValue",false);
                throw;
            }

            try
            {
                enc.StartTag("lon");
                enc.EncodeDouble(this.lon);
                enc.EndTag("lon");
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e,"lon","double","lon","LatLongValue",false);
                throw;
            }

            if (!encodeContentOnly)
            {
                enc.EndTag("ItsXferGpsPosition");
            }
        }
        catch (System.Exception e)
        {
            Asn1Exception.AppendContext(e,"","ItsXferGpsPosition",null,"ItsXferGpsPosition",false);
            throw;
        }
    }

    /// <summary>
    /// Expects the lat element and then the lon element, in that order.
    /// </summary>
    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
    {
        try
        {
            if (!decodeContentOnly)
            {
                dec.StartTag("ItsXferGpsPosition");
            }

            // The tag checks sit outside the field try blocks, so a missing or misnamed tag gets
            // only the type-level context.
            dec.StartTag("lat");

            try
            {
                lat = dec.DecodeDouble();
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e,"lat","double","lat","LatLongValue",false);
                throw;
            }

            dec.EndTag("lat");
            dec.StartTag("lon");

            try
            {
                lon = dec.DecodeDouble();
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e,"lon","double","lon","LatLongValue",false);
                throw;
            }

            dec.EndTag("lon");

            // Any element left after lon is reported as an unknown field, quoting the name of the
            // next start tag.
            if (dec.HasMoreItems())
            {
                throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field,": '" + dec.StartTag() + "'");
            }

            if (!decodeContentOnly)
            {
                dec.EndTag("ItsXferGpsPosition");
            }
        }
        catch (Asn1Exception e)
        {
            // Only Asn1Exception is caught here, unlike in the encoders, so other exception types
            // pass up without this type's name attached.
            Asn1Exception.AppendContext(e,"","ItsXferGpsPosition",null,"ItsXferGpsPosition",false);
            throw;
        }
    }
}//ItsXferGpsPosition

#endregion

}//namespace

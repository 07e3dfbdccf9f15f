/*
 * Models a message record whose only content is a required list of intersections, and converts it
 * between object form and the ASN.1 PER and XER encodings. Validate insists the list is present
 * and holds 1 to 32 entries. The encoders assume the list is set and pass it straight to the list
 * type's own methods, which write and read its length and elements. Decoding always builds a fresh
 * list. Any error is rethrown with the field name and then the type name added by
 * Asn1Exception.AppendContext.
 */
namespace ITS_Application.MapSpatDataLight
{
    using System;
    using System.Runtime.Serialization;
	using System.Collections.Generic;
	using Lanviria.Asn1;
	using Asn1 = Lanviria.Asn1;


[Serializable]
[DataContract(Namespace="MapSpatDataLight", Name="MapDataUltraLightType")]
public class MapDataUltraLightType : BasePdu
{
    #region Public Properties

    /// <summary>
    /// Required: Validate reports null as invalid data, and the encoders do not test for null
    /// before using it.
    /// </summary>
    [DataMember(Name="intersections", IsRequired=true)]
    public IntersectionGeometryUltraLightList intersections { get; set; }
    #endregion

    /// <summary>
    /// Equal only for the same runtime type. Two instances with null lists are equal, and non-null
    /// lists are compared through Comparer.CompareSeqOf.
    /// </summary>
    public override bool Equals(Object right)
    {
        if (right == null)
            return false;
        if(Object.ReferenceEquals(this, right))
            return true;
        if (this.GetType() != right.GetType())
            return false;
        MapDataUltraLightType rightCast = right as MapDataUltraLightType;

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
    /// A null list leaves just the type hash, matching Equals, where two null lists compare equal.
    /// </summary>
    public override int GetHashCode()
    {
        int ret = this.GetType().GetHashCode();

        if (this.intersections != null)
            ret ^= Asn1.Internal.Comparer.HashSeqOf(intersections);
        return ret;
    }

    public override string GetAsn1TypeName()
    {
        return "MapDataUltraLightType";
    }

    /// <summary>
    /// Null is rejected first, then the list checks its own elements, and only then is the count
    /// held to 1 to 32.
    /// </summary>
    public override void Validate()
    {
        try {
            try {
                if (this.intersections == null) {
                    throw new Asn1.Asn1InvalidDataException(
                        Asn1.Internal.ExceptionDescriptor._null_component_element);
                }
                this.intersections.Validate();
                if (this.intersections.Count < 1)
                    throw new Asn1.Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                if (this.intersections.Count > 32)
                    throw new Asn1.Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._sizeConstraint);
            } catch (Exception ee) {
                Asn1.Asn1Exception.AppendContext(ee, "intersections", "IntersectionGeometryUltraLightList", "intersections", "IntersectionGeometryUltraLightList");
                throw;
            }
        } catch (Exception ee) {
            Asn1.Asn1Exception.AppendContext(ee, "", "MapDataUltraLightType", null, "MapDataUltraLightType");
            throw;
        }
    }

    /// <summary>
    /// Returns a new instance holding the result of the list's own Copy; a null list stays null.
    /// </summary>
    public override System.Object Copy()
    {
        return new MapDataUltraLightType {
            intersections = (IntersectionGeometryUltraLightList)this.intersections?.Copy()};
    }


    #region PrintAsn1ValueNotation
    protected override void PrintAsn1ValueNotation(Asn1.Internal.ValueNotationHelper prt)
    {
        try {
            prt.BeginConstructedValue();
            IntersectionGeometryUltraLightList field1 = this.intersections;
            prt.WriteLine();
            prt.Write("intersections ");
            // Printing tolerates a null list by writing a placeholder, so a value that would fail
            // Validate can still be printed.
            if (field1 == null) {
                prt.Write("<<<NULL>>>");
            } else {
              field1.PrintAsn1ValueNotation(prt);
            }
            prt.EndConstructedValue();
        } catch(Exception) {
            prt.ResetIndent();
            throw;
        }
    }
    #endregion


    #region PerEncoding
    /// <summary>
    /// Writes a single extension bit, always 0, followed by the list. No presence bitmap is written
    /// because the type has no optional fields.
    /// </summary>
    protected override void EncodePer(Asn1.Internal.PerEncoder enc)
    {
        try {
            bool hasExtensionMarker = false;

            enc.Output.WriteBool(hasExtensionMarker);
            
            try {
                this.intersections.EncodePer((Lanviria.Asn1.Internal.PerEncoder)enc);
            } catch (Exception ee) {
                Asn1.Asn1Exception.AppendContext(ee, "intersections", "IntersectionGeometryUltraLightList", "intersections", "IntersectionGeometryUltraLightList");
                throw;
            }
        } catch (Exception ee) {
            Asn1.Asn1Exception.AppendContext(ee, "", "MapDataUltraLightType", null, "MapDataUltraLightType");
            throw;
        }
    }

    /// <summary>
    /// Reads the extension bit and then the list, in the order EncodePer wrote them. If the sender
    /// set the bit, the extension preamble is read and its additions skipped so that later data
    /// stays aligned.
    /// </summary>
    protected override void DecodePer(Asn1.Internal.PerDecoder dec)
    {
        try {
            bool hasExtensionMarker = dec.Input.ReadBool();

            
            try {
                IntersectionGeometryUltraLightList val;
                val = new IntersectionGeometryUltraLightList();
                val.DecodePer((Lanviria.Asn1.Internal.PerDecoder)dec);
                this.intersections = val;
            } catch (Exception ee) {
                Asn1.Asn1Exception.AppendContext(ee, "intersections", "IntersectionGeometryUltraLightList", "intersections", "IntersectionGeometryUltraLightList");
                throw;
            }

            if (hasExtensionMarker) {
                int extAdditionCount;
                byte[] extensions = dec.DecodeExtensionPreamble(out extAdditionCount);
                dec.SkipUnknownExtensions(extensions, extAdditionCount, 0);
            }
        } catch (Exception ee) {
            Asn1.Asn1Exception.AppendContext(ee, "", "MapDataUltraLightType", null, "MapDataUltraLightType");
            throw;
        }
    }
    #endregion


    #region XerEncoding

    /// <summary>
    /// The intersections element is always written, with the list's content placed directly inside
    /// it. encodeContentOnly controls only the outer MapDataUltraLightType tag.
    /// </summary>
    protected override void EncodeXer(Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
    {
        try {
            if (!encodeContentOnly) {
                enc.StartTag("MapDataUltraLightType");
            }
            
            try {
                IntersectionGeometryUltraLightList seq = this.intersections;
                enc.StartTag("intersections");
                seq.EncodeXer(enc, true);
                enc.EndTag("intersections");
                
            } catch (Exception ee) {
                Asn1.Asn1Exception.AppendContext(ee, "intersections", "IntersectionGeometryUltraLightList", "intersections", "IntersectionGeometryUltraLightList");
                throw;
            }
            if (!encodeContentOnly) {
                enc.EndTag("MapDataUltraLightType");
            }
        } catch (Exception ee) {
            Asn1.Asn1Exception.AppendContext(ee, "", "MapDataUltraLightType", null, "MapDataUltraLightType");
            throw;
        }
    }

    protected override void DecodeXer(
        Asn1.Internal.XerDecoder dec, 
        bool decodeContentOnly)
    {
        try {
            if (!decodeContentOnly) {
                dec.StartTag("MapDataUltraLightType");
            }
            
            // This start tag is required, so XML without an intersections element fails to decode
            // here.
            dec.StartTag("intersections");
            try {
                IntersectionGeometryUltraLightList seq;
                seq = new IntersectionGeometryUltraLightList();
                seq.DecodeXer(dec, true);
                this.intersections = seq;
            } catch (Exception ee) {
                Asn1.Asn1Exception.AppendContext(ee, "intersections", "IntersectionGeometryUltraLightList", "intersections", "IntersectionGeometryUltraLightList");
                throw;
            }
            
            dec.EndTag("intersections");
            // Child elements after intersections are skipped, so input with extra fields still
            // decodes.
            while (dec.HasMoreItems()) {
                // Future extension addition decoding
                dec.SkipElement(dec.StartTag());
            }
            if (!decodeContentOnly) {
                dec.EndTag("MapDataUltraLightType");
            }
        } catch(Asn1Exception ee) {
            Asn1Exception.AppendContext(ee, "", "MapDataUltraLightType", null, "MapDataUltraLightType");
            throw;
        }
    }
    #endregion
}// end of class MapDataUltraLightType
}

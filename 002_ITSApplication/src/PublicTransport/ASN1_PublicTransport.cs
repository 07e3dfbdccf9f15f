/*
 * Defines two ASN.1 value types: a point held as two doubles, lat and lng, and a bounding box held
 * as a northeast and a southwest point. Each type can compare, hash, copy, validate, print itself
 * in value notation, and encode or decode itself in PER and XER. PolyLineBounds hands each nested
 * point to the encoder or decoder as a whole type, and in XER it asks the point for its content
 * only, so the field name is the only element wrapping it. Encoders and decoders must visit fields
 * in the same fixed order, lat before lng and northeast before southwest, because PER carries no
 * field names and the XER decoder expects elements in that order. Each codec step catches a
 * failure, passes field and type names to Asn1Exception.AppendContext and rethrows, so an error
 * carries the path down to the failing field.
 */
namespace ITS_Application.PublicTransport
{
    using System;

    /// <summary>
    /// A point with two mandatory REAL components; it is a leaf type with no nested ASN.1 values,
    /// so copying it and comparing it only touch the two doubles.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="PublicTransport", Name="Location")]
    public class Location : Lanviria.Asn1.BaseType
    {
        /// <summary>
        /// Marked required in the data contract but never range-checked: Validate below accepts any
        /// double, including NaN and the infinities.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="lat", IsRequired = true)]
        public double lat
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember(Name="lng", IsRequired = true)]
        public double lng
        {
            get; set;
        }

        /// <summary>
        /// Requires the exact same runtime type, so an instance of a subclass never equals a
        /// Location, and after that check the as-cast cannot yield null. double.Equals is used
        /// rather than ==, so two NaN values compare equal here.
        /// </summary>
        public override bool Equals(System.Object right)
        {
             if (right == null)
                 return false;
    
             if (ReferenceEquals(this, right))
                 return true;
    
             if (GetType() != right.GetType())
                 return false;
    
             Location t = right as Location;
             if (!this.lat.Equals(t.lat))
                 return false;
             if (!this.lng.Equals(t.lng))
                 return false;
    
             return true;
        }

        public override int GetHashCode()
        {
             // XOR makes the hash symmetric in the two coordinates: (lat 1, lng 2) and (lat 2, lng
             // 1) hash alike, and when lat equals lng, for example both 1.5, the two terms cancel
             // and only the type hash remains.
             return GetType().GetHashCode()
             ^ this.lat.GetHashCode()
             ^ this.lng.GetHashCode();
        }

        public override string GetAsn1TypeName()
        {
            return "Location";
        }

        /// <summary>
        /// Empty because neither field can be null and no range is enforced, so every Location
        /// passes.
        /// </summary>
        public override void Validate()
        {
        }

        /// <summary>
        /// Both fields are value types, so assigning them gives an independent copy that shares
        /// nothing with the source.
        /// </summary>
        public override object Copy()
        {
             var copy = new Location();
             copy.lat = this.lat;
             copy.lng = this.lng;
             return copy;
        }

        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("lat ");
                prt.PrintDouble(this.lat);
                prt.WriteLine(",");
                prt.Write("lng ");
                prt.PrintDouble(this.lng);
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Restores the printer's indentation before rethrowing so that a failure inside
                // this constructed value does not leave later output indented one level too deep.
                prt.ResetIndent();
                throw;
            }
        }

#pragma warning disable 162

        /// <summary>
        /// Writes lat, then lng, with nothing in between in this method; DecodePer must read them
        /// back in exactly this order or the two values swap.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                /* lat */

                try
                {
                    enc.EncodeDouble(lat);
                }
                catch (Exception e)
                {
                    // The inner catch adds the field-level context; the outer catch then adds the
                    // type-level context, so a failure in lat carries both.
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "lat", "double", "lat", "REAL");
                    throw;
                }

                /* lng */

                try
                {
                    enc.EncodeDouble(lng);
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "lng", "double", "lng", "REAL");
                    throw;
                }
            }
            catch (Exception e)
            {
                // Reached for failures in either field as well as its own; an empty field name
                // marks the type-level entry.
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "Location", null, "Location");
                throw;
            }
        }

        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                /* lat */

                try
                {
                    // Assigned straight into the property, so if decoding lng fails afterwards
                    // this object keeps the new lat next to its old lng.
                    lat = dec.DecodeDouble();
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "lat", "double", "lat", "REAL");
                    throw;
                }

                /* lng */

                try
                {
                    lng = dec.DecodeDouble();
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "lng", "double", "lng", "REAL");
                    throw;
                }
            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "Location", null, "Location");
                throw;
            }
        }

        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // When encodeContentOnly is true the caller has already written its own wrapping
                // element, so the Location tag is skipped and only the lat and lng elements are
                // written.
                if (!encodeContentOnly)
                {
                    enc.StartTag("Location");
                }

                /* lat */

                try
                {
                    enc.StartTag("lat");
                        enc.EncodeDouble(lat);
                    enc.EndTag("lat");
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "lat", "double", "lat", "REAL");
                    throw;
                }

                /* lng */

                try
                {
                    enc.StartTag("lng");
                        enc.EncodeDouble(lng);
                    enc.EndTag("lng");
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "lng", "double", "lng", "REAL");
                    throw;
                }

                if (!encodeContentOnly)
                {
                    enc.EndTag("Location");
                }
            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "Location", null, "Location");
                throw;
            }
        }

        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("Location");
                }
                // The decoder requires lat as the first child; reversed or missing elements fail
                // at the StartTag call for the expected name.
                dec.StartTag("lat"); /* lat */
                try
                {
                    lat = dec.DecodeDouble();
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "lat", "double", "lat", "REAL");
                    throw;
                }
                dec.EndTag("lat");
                dec.StartTag("lng"); /* lng */
                try
                {
                    lng = dec.DecodeDouble();
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "lng", "double", "lng", "REAL");
                    throw;
                }
                dec.EndTag("lng");

                // Any element left after lng is rejected, and StartTag() is read only to name that
                // unknown element in the message.
                if (dec.HasMoreItems())
                {
                    throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }

                // Must mirror the StartTag check at the top, so an outer element opened here is
                // closed here and one never opened is not expected.
                if (!decodeContentOnly)
                {
                    dec.EndTag("Location");
                }
            }
            catch (Lanviria.Asn1.Asn1Exception e)
            {
                // Only Asn1Exception types are caught here, so other exceptions from this method
                // pass out without the type-level context the encoder adds.
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "Location", null, "Location");
                throw;
            }
        }
#pragma warning restore 162
    }

    /// <summary>
    /// A box given by two Location corners; both references are mandatory but the property setters
    /// accept null, and only Validate and the codecs treat null as an error or a gap.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="PublicTransport", Name="PolyLineBounds")]
    public class PolyLineBounds : Lanviria.Asn1.BaseType
    {
        [System.Runtime.Serialization.DataMember(Name="northeast", IsRequired = true)]
        public Location northeast
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember(Name="southwest", IsRequired = true)]
        public Location southwest
        {
            get; set;
        }

        /// <summary>
        /// Null-aware field comparison: two nulls count as equal, one null against a value does
        /// not, and a non-null corner defers to Location.Equals, so corners are compared by their
        /// coordinates.
        /// </summary>
        public override bool Equals(System.Object right)
        {
             if (right == null)
                 return false;
    
             if (ReferenceEquals(this, right))
                 return true;
    
             if (GetType() != right.GetType())
                 return false;
    
             PolyLineBounds t = right as PolyLineBounds;
             if ((object)this.northeast != null)
             {
                 if (!((object)this.northeast).Equals((object)t.northeast))
                     return false;
            }
            else if ((object)t.northeast != null)
                 return false;
    
             if ((object)this.southwest != null)
             {
                 if (!((object)this.southwest).Equals((object)t.southwest))
                     return false;
            }
            else if ((object)t.southwest != null)
                 return false;
    
             return true;
        }

        public override int GetHashCode()
        {
             // A null corner contributes nothing to the hash; because XOR is symmetric, swapping
             // northeast and southwest gives the same hash even though Equals treats them as
             // different.
             var hash = GetType().GetHashCode();
             if ((object)this.northeast != null)
                 hash ^= ((object)this.northeast).GetHashCode();
             if ((object)this.southwest != null)
                 hash ^= ((object)this.southwest).GetHashCode();
    
             return hash;
        }

        public override string GetAsn1TypeName()
        {
            return "PolyLineBounds";
        }

        /// <summary>
        /// Checks northeast fully before southwest, so when both are null only the northeast
        /// failure is reported.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    // A null corner is rejected before calling Validate on it, which would
                    // otherwise throw a NullReferenceException without ASN.1 context.
                    if ((object)this.northeast == null)
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);

                    // Delegates to the nested point; for Location this currently accepts every
                    // value, so the null check above is the only real test.
                    this.northeast.Validate();
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "northeast", "Location", "northeast", "Location");
                    throw;
                }

                try
                {
                    if ((object)this.southwest == null)
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);

                    this.southwest.Validate();
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "southwest", "Location", "southwest", "Location");
                    throw;
                }
            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "PolyLineBounds", null, "PolyLineBounds");
                throw;
            }
        }

        /// <summary>
        /// Each corner goes through CopyUtil.CopyType, so the copy's corners are separate Location
        /// objects, not references shared with the source.
        /// </summary>
        public override object Copy()
        {
             var copy = new PolyLineBounds();
             copy.northeast = Lanviria.Asn1.Internal.CopyUtil.CopyType<Location>(this.northeast);
             copy.southwest = Lanviria.Asn1.Internal.CopyUtil.CopyType<Location>(this.southwest);
             return copy;
        }

        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("northeast ");
                // Printing tolerates a null corner with a marker instead of throwing, so an object
                // that fails Validate can still be printed for inspection.
                if ((object)this.northeast == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintContent(this.northeast);

                prt.WriteLine(",");
                prt.Write("southwest ");
                if ((object)this.southwest == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintContent(this.southwest);

                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }

#pragma warning disable 162

        /// <summary>
        /// Each corner is encoded as a whole nested type in fixed order; a null corner is not
        /// checked here, so Validate is the place that reports it with a clear message.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                /* northeast (mandatory) */

                try
                {
                    enc.EncodeType(northeast);
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "northeast", "Location", "northeast", "Location");
                    throw;
                }

                /* southwest (mandatory) */

                try
                {
                    enc.EncodeType(southwest);
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "southwest", "Location", "southwest", "Location");
                    throw;
                }
            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "PolyLineBounds", null, "PolyLineBounds");
                throw;
            }
        }

        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                /* northeast (mandatory) */

                try
                {
                    // Decodes into a fresh local and assigns only after success, so a failed
                    // decode leaves the previous northeast in place instead of a half-filled
                    // Location.
                    var local = new Location();
                    dec.DecodeType(local);
                    northeast = local;
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "northeast", "Location", "northeast", "Location");
                    throw;
                }

                /* southwest (mandatory) */

                try
                {
                    // Same pattern as northeast; if this fails, northeast already holds the newly
                    // decoded point while southwest keeps its old value.
                    var local = new Location();
                    dec.DecodeType(local);
                    southwest = local;
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "southwest", "Location", "southwest", "Location");
                    throw;
                }
            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "PolyLineBounds", null, "PolyLineBounds");
                throw;
            }
        }

        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("PolyLineBounds");
                }

                /* northeast (mandatory) */

                try
                {
                    // The field element wraps the point, and passing true makes Location write
                    // only its lat and lng children, giving a nesting such as PolyLineBounds,
                    // northeast, lat and lng instead of an extra Location element.
                    enc.StartTag("northeast");
                    enc.EncodeType(northeast, true);
                    enc.EndTag("northeast");
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "northeast", "Location", "northeast", "Location");
                    throw;
                }

                /* southwest (mandatory) */

                try
                {
                    enc.StartTag("southwest");
                    enc.EncodeType(southwest, true);
                    enc.EndTag("southwest");
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "southwest", "Location", "southwest", "Location");
                    throw;
                }

                if (!encodeContentOnly)
                {
                    enc.EndTag("PolyLineBounds");
                }
            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "PolyLineBounds", null, "PolyLineBounds");
                throw;
            }
        }

        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("PolyLineBounds");
                }
                // The decoder expects northeast before southwest; the true argument below tells
                // Location not to look for its own outer tag inside this field element.
                dec.StartTag("northeast"); /* northeast */
                try
                {
                    var local = new Location();
                    dec.DecodeType(local, true);
                    northeast = local;
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "northeast", "Location", "northeast", "Location");
                    throw;
                }
                dec.EndTag("northeast");
                dec.StartTag("southwest"); /* southwest */
                try
                {
                    var local = new Location();
                    dec.DecodeType(local, true);
                    southwest = local;
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "southwest", "Location", "southwest", "Location");
                    throw;
                }
                dec.EndTag("southwest");

                // Anything after southwest is rejected as an unknown field, named by the next
                // start tag.
                if (dec.HasMoreItems())
                {
                    throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }

                if (!decodeContentOnly)
                {
                    dec.EndTag("PolyLineBounds");
                }
            }
            catch (Lanviria.Asn1.Asn1Exception e)
            {
                // As in Location, only Asn1Exception types get the PolyLineBounds context; other
                // exceptions from the nested decodes still carry whatever field context their
                // inner catch added.
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "PolyLineBounds", null, "PolyLineBounds");
                throw;
            }
        }
#pragma warning restore 162
    }
}

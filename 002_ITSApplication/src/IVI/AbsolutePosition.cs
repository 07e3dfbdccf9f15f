/*
 * Two ASN.1 record types for a position are defined here: one holds latitude and longitude, and
 * the other adds a nested Altitude component. Each type compares, hashes, copies, validates,
 * prints itself in value notation, and encodes or decodes itself in PER and XER. Latitude and
 * longitude are plain long integers with fixed ranges. PER writes each one as an offset from its
 * lower bound in a fixed number of bits, and XER writes it as a decimal integer inside its own
 * element. Validate and the coding methods wrap each field's work in a catch that adds that
 * field's context and rethrows, and an outer catch then adds the record's type context.
 */
using Lanviria.Asn1;
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Reflection.Emit;
using System.Runtime.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using Lanviria.Asn1.Internal;
using System.Numerics;
using Asn1 = Lanviria.Asn1;

namespace ITS_Application.IVI
{
    /// <summary>
    /// Record with two required integer fields. The DataContract and DataMember names match the
    /// ASN.1 field names, so serialized output uses the same field names as the XER tags.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "IVI", Name = "AbsolutePosition")]
    public class AbsolutePosition : BasePdu
    {
        /// <summary>
        /// Allowed range is -900000000 to 900000001, checked in Validate. The top value prints as
        /// "unavailable".
        /// </summary>
        [DataMember(Name = "latitude", IsRequired = true)]
        public long latitude { get; set; }

        /// <summary>
        /// Allowed range is -1800000000 to 1800000001. The top value prints as "unavailable".
        /// </summary>
        [DataMember(Name = "longitude", IsRequired = true)]
        public long longitude { get; set; }

        /// <summary>
        /// Two positions are equal only when their runtime types match exactly and both coordinates
        /// are equal. A subclass instance never equals a base instance.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, right))
            {
                return true;
            }
            // This exact type check makes the later 'as' cast non-null, so recordType can be used
            // without a null test.
            if (this.GetType() != right.GetType())
            {
                return false;
            }

            AbsolutePosition recordType = right as AbsolutePosition;

            if (latitude != recordType.latitude)
            {
                return false;
            }

            if (longitude != recordType.longitude)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// XORs the type hash with both coordinate hashes, so objects that are equal hash equally.
        /// Swapping the latitude and longitude values gives the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            return this.GetType().GetHashCode() ^ latitude.GetHashCode() ^ longitude.GetHashCode();
        }

        public override string GetAsn1TypeName() { return "AbsolutePosition";}

        /// <summary>
        /// Checks both coordinates against their inclusive ASN.1 ranges and throws
        /// Asn1ConstraintException at the first value outside its range. Latitude is checked before
        /// longitude.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    // The lower and upper bounds are tested separately, but both throw the same
                    // _valueRange error. For example, latitude 900000002 fails the second test.
                    if (latitude < -900000000L)
                    {
                        throw new Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                    if (latitude > 900000001L)
                    {
                        throw new Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                }
                catch(System.Exception e)
                {
                    // Tags the exception with the field name and its types, then rethrows with
                    // 'throw;' so the original stack trace is kept.
                    Asn1.Asn1Exception.AppendContext(e, "latitude", "long", "latitude", "Latitude", false);
                    throw;
                }
                try
                {
                    if (longitude < -1800000000L)
                    {
                        throw new Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                    if (longitude > 1800000001L)
                    {
                        throw new Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "longitude", "long", "longitude", "Longitude", false);
                    throw;
                }
            }
            catch(System.Exception e2)
            {
                // The outer catch adds the enclosing record's name after the field context, so the
                // message reads from the field out to the record.
                Asn1.Asn1Exception.AppendContext(e2, "", "AbsolutePosition", null, "AbsolutePosition", false);
                throw;
            }
        }

        /// <summary>
        /// Both fields are value types, so the new instance shares no state with this one.
        /// </summary>
        public override object Copy()
        {
            return new AbsolutePosition
            {
                latitude = latitude,
                longitude = longitude,
            };
        }

        /// <summary>
        /// Writes the value as a constructed value with one 'name value' line per field. Three
        /// special numbers are printed as names instead of digits.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("latitude ");
                // For example, latitude -10 prints "oneMicrodegreeSouth", 10 prints
                // "oneMicrodegreeNorth" and 900000001 prints "unavailable". Any other value, such
                // as 11, prints as a number.
                if(-10L == latitude)
                {
                    prt.Write("oneMicrodegreeSouth");
                }
                else if(10L == latitude)
                {
                    prt.Write("oneMicrodegreeNorth");
                }
                else if(900000001L == latitude)
                {
                    prt.Write("unavailable");
                }
                else
                {
                    prt.Write(latitude);
                }
                prt.WriteLine(",");
                prt.Write("longitude ");
                // Longitude uses the same scheme with its own top value 1800000001 for
                // "unavailable".
                if(-10L == longitude)
                {
                    prt.Write("oneMicrodegreeWest");
                }
                else if(10L == longitude)
                {
                    prt.Write("oneMicrodegreeEast");
                }
                else if(1800000001L == longitude)
                {
                    prt.Write("unavailable");
                }
                else
                {
                    prt.Write(longitude);
                }
                prt.EndConstructedValue();
            }
            catch(System.Exception)
            {
                // On failure the helper's indentation is reset before rethrowing, so a partly
                // printed value does not leave later output at the nested indent.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes latitude then longitude, each shifted to start at zero and packed into a fixed
        /// bit width. The order must match DecodePer.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                try
                {
                    // Subtracting the lower bound gives the non-negative offset. For example,
                    // latitude 0 gives 900000000. The offset for the highest allowed value,
                    // 1800000001, fits in 31 bits, because 2^31 is 2147483648. This check rejects
                    // values below the bound or offsets wider than 31 bits. It does not check
                    // Validate's upper bound.
                    if ((enc.BitCount(latitude - -900000000L) > 31) || (latitude < -900000000L))
                    {
                        throw new Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange, (", value = ") + (latitude));
                    }
                    // Writes the offset in exactly 31 bits. For example, latitude -900000000 is
                    // written as 31 zero bits.
                    enc.EncodeConstrainedLongInteger(latitude - -900000000L, 31);
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "latitude", "long", "latitude", "Latitude", false);
                    throw;
                }
                try
                {
                    // Longitude offsets run from 0 to 3600000001, which needs 32 bits, because
                    // 2^32 is 4294967296 and 2^31 is too small.
                    if ((enc.BitCount(longitude - -1800000000L) > 32) || (longitude < -1800000000L))
                    {
                        throw new Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange, (", value = ") + (longitude));
                    }
                    enc.EncodeConstrainedLongInteger(longitude - -1800000000L, 32);
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "longitude", "long", "longitude", "Longitude", false);
                    throw;
                }
            }
            catch(System.Exception e2)
            {
                Asn1.Asn1Exception.AppendContext(e2, "", "AbsolutePosition", null, "AbsolutePosition", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the fields in the same order and widths that EncodePer wrote. Latitude is assigned
        /// before longitude is read, so a failure on longitude leaves the new latitude already
        /// stored.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                try
                {
                    // The width and lower bound passed here are the same ones the encoder used, so
                    // the decoder can add the bound back to the offset. For example, 900000000
                    // read from the bits restores latitude 0.
                    latitude = dec.DecodeConstrainedLongInteger(31, -900000000L);
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "latitude", "long", "latitude", "Latitude", false);
                    throw;
                }
                try
                {
                    // Uses 32 bits, matching the longitude width in EncodePer.
                    longitude = dec.DecodeConstrainedLongInteger(32, -1800000000L);
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "longitude", "long", "longitude", "Longitude", false);
                    throw;
                }
            }
            catch(System.Exception e2)
            {
                Asn1.Asn1Exception.AppendContext(e2, "", "AbsolutePosition", null, "AbsolutePosition", false);
                throw;
            }
        }

        /// <summary>
        /// Emits the "AbsolutePosition" element with child elements "latitude" and "longitude",
        /// each holding a decimal integer.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // When encodeContentOnly is true the caller has already written the enclosing
                // element, so only the child elements are written here.
                if(!encodeContentOnly)
                {
                    enc.StartTag("AbsolutePosition");
                }
                try
                {
                    enc.StartTag("latitude");
                    enc.EncodeInteger(latitude);
                    enc.EndTag("latitude");
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "latitude", "long", "latitude", "Latitude", false);
                    throw;
                }
                try
                {
                    enc.StartTag("longitude");
                    enc.EncodeInteger(longitude);
                    enc.EndTag("longitude");
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "longitude", "long", "longitude", "Longitude", false);
                    throw;
                }
                if(!encodeContentOnly)
                {
                    enc.EndTag("AbsolutePosition");
                }
            }
            catch(System.Exception e2)
            {
                Asn1.Asn1Exception.AppendContext(e2, "", "AbsolutePosition", null, "AbsolutePosition", false);
                throw;
            }
        }

        /// <summary>
        /// Expects the child elements in the fixed order latitude, then longitude. A missing or
        /// reordered element causes the tag calls to fail.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if(!decodeContentOnly)
                {
                    dec.StartTag("AbsolutePosition");
                }
                // The element tags are read outside the field try blocks, so a tag error gets only
                // the record context from the outer catch.
                dec.StartTag("latitude");
                try
                {
                    latitude = dec.DecodeLong();
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "latitude", "long", "latitude", "Latitude", false);
                    throw;
                }
                dec.EndTag("latitude");
                dec.StartTag("longitude");
                try
                {
                    longitude = dec.DecodeLong();
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "longitude", "long", "longitude", "Longitude", false);
                    throw;
                }
                dec.EndTag("longitude");
                // Any element after longitude is rejected. The error message includes the name of
                // the unexpected tag, taken by reading its start tag.
                if(dec.HasMoreItems())
                {
                    // The format has no place to skip extra fields, so unknown content is an
                    // encoding error and not silently ignored.
                    throw new Asn1.Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, (": \'") + (dec.StartTag() + "\'"));
                }
                if(!decodeContentOnly)
                {
                    dec.EndTag("AbsolutePosition");
                }
            }
            catch(Asn1.Asn1Exception e)
            {
                // This outer catch handles only Asn1Exception. Other exception types leave the
                // method without the record context added.
                Asn1.Asn1Exception.AppendContext(e, "", "AbsolutePosition", null, "AbsolutePosition", false); 
                throw;
            }
        }
    }

    /// <summary>
    /// Same coordinate fields and ranges as AbsolutePosition, plus a required Altitude component.
    /// Every method handles the altitude after the two coordinates.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "IVI", Name = "AbsolutePositionWAltitude")]
    public class AbsolutePositionWAltitude : BasePdu
    {
        [DataMember(Name = "latitude", IsRequired = true)]
        public long latitude { get; set; }

        [DataMember(Name = "longitude", IsRequired = true)]
        public long longitude { get; set; }

        /// <summary>
        /// Required reference field. Validate rejects null. Equals and GetHashCode treat null as a
        /// value in its own right.
        /// </summary>
        [DataMember(Name = "altitude", IsRequired = true)]
        public ITS_Application.ITS_Container.Altitude altitude { get; set; }

        public override bool Equals(object right)
        {
            if (right == null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, right))
            {
                return true;
            }
            if (this.GetType() != right.GetType())
            {
                return false;
            }

            AbsolutePositionWAltitude recordType = right as AbsolutePositionWAltitude;

            if (latitude != recordType.latitude)
            {
                return false;
            }

            if (longitude != recordType.longitude)
            {
                return false;
            }

            // A null altitude is equal only to another null altitude. A non-null one defers to
            // Altitude.Equals.
            if (this.altitude != null)
            {
                if (!this.altitude.Equals(recordType.altitude))
                {
                    return false;
                }
            }
            else if (recordType.altitude != null)
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            int result = this.GetType().GetHashCode() ^ latitude.GetHashCode() ^ longitude.GetHashCode();

            // A null altitude adds nothing to the hash, so it hashes the same as the coordinates
            // alone.
            if (this.altitude != null)
            {
                result ^= this.altitude.GetHashCode();
            }

            return result;
        }

        public override string GetAsn1TypeName() { return "AbsolutePositionWAltitude";}

        public override void Validate()
        {
            try
            {
                try
                {
                    if (latitude < -900000000L)
                    {
                        throw new Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                    if (latitude > 900000001L)
                    {
                        throw new Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "latitude", "long", "latitude", "Latitude", false);
                    throw;
                }
                try
                {
                    if (longitude < -1800000000L)
                    {
                        throw new Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                    if (longitude > 1800000001L)
                    {
                        throw new Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "longitude", "long", "longitude", "Longitude", false);
                    throw;
                }
                try
                {
                    // A null altitude throws _null_component_element before Altitude.Validate is
                    // called. The nested validation then adds its own field context.
                    if (null == altitude)
                    {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    }
                    altitude.Validate();
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "altitude", "ITS_Container.Altitude", "altitude", "Altitude", false);
                    throw;
                }
            }
            catch(System.Exception e2)
            {
                Asn1.Asn1Exception.AppendContext(e2, "", "AbsolutePositionWAltitude", null, "AbsolutePositionWAltitude", false);
                throw;
            }
        }

        /// <summary>
        /// The coordinates are copied by value, and the altitude is passed through
        /// CopyUtil.CopyType.
        /// </summary>
        public override object Copy()
        {
            return new AbsolutePositionWAltitude
            {
                latitude = latitude,
                longitude = longitude,
                altitude = Lanviria.Asn1.Internal.CopyUtil.CopyType(altitude),
            };
        }

        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("latitude ");
                if(-10L == latitude)
                {
                    prt.Write("oneMicrodegreeSouth");
                }
                else if(10L == latitude)
                {
                    prt.Write("oneMicrodegreeNorth");
                }
                else if(900000001L == latitude)
                {
                    prt.Write("unavailable");
                }
                else
                {
                    prt.Write(latitude);
                }
                prt.WriteLine(",");
                prt.Write("longitude ");
                if(-10L == longitude)
                {
                    prt.Write("oneMicrodegreeWest");
                }
                else if(10L == longitude)
                {
                    prt.Write("oneMicrodegreeEast");
                }
                else if(1800000001L == longitude)
                {
                    prt.Write("unavailable");
                }
                else
                {
                    prt.Write(longitude);
                }
                prt.WriteLine(",");
                prt.Write("altitude ");
                // A null altitude prints as the marker "<<<NULL>>>" instead of throwing, so a
                // partly filled record can still be printed.
                if(null == altitude)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent(altitude);
                }
                prt.EndConstructedValue();
            }
            catch(System.Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }

        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                try
                {
                    if ((enc.BitCount(latitude - -900000000L) > 31) || (latitude < -900000000L))
                    {
                        throw new Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange, (", value = ") + (latitude));
                    }
                    enc.EncodeConstrainedLongInteger(latitude - -900000000L, 31);
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "latitude", "long", "latitude", "Latitude", false);
                    throw;
                }
                try
                {
                    if ((enc.BitCount(longitude - -1800000000L) > 32) || (longitude < -1800000000L))
                    {
                        throw new Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange, (", value = ") + (longitude));
                    }
                    enc.EncodeConstrainedLongInteger(longitude - -1800000000L, 32);
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "longitude", "long", "longitude", "Longitude", false);
                    throw;
                }
                try
                {
                    // The altitude is written last, after the two fixed-width coordinates, through
                    // the encoder's generic type path.
                    enc.EncodeType(altitude);
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "altitude", "ITS_Container.Altitude", "altitude", "Altitude", false);
                    throw;
                }
            }
            catch(System.Exception e2)
            {
                Asn1.Asn1Exception.AppendContext(e2, "", "AbsolutePositionWAltitude", null, "AbsolutePositionWAltitude", false);
                throw;
            }
        }

        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                try
                {
                    latitude = dec.DecodeConstrainedLongInteger(31, -900000000L);
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "latitude", "long", "latitude", "Latitude", false);
                    throw;
                }
                try
                {
                    longitude = dec.DecodeConstrainedLongInteger(32, -1800000000L);
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "longitude", "long", "longitude", "Longitude", false);
                    throw;
                }
                try
                {
                    // Decodes into a fresh Altitude and assigns it only after decoding succeeds,
                    // so a failed decode keeps the previous altitude value.
                    ITS_Application.ITS_Container.Altitude tmp3 = new ITS_Application.ITS_Container.Altitude ();
                    dec.DecodeType(tmp3);
                    altitude = tmp3;
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "altitude", "ITS_Container.Altitude", "altitude", "Altitude", false);
                    throw;
                }
            }
            catch(System.Exception e2)
            {
                Asn1.Asn1Exception.AppendContext(e2, "", "AbsolutePositionWAltitude", null, "AbsolutePositionWAltitude", false);
                throw;
            }
        }

        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if(!encodeContentOnly)
                {
                    enc.StartTag("AbsolutePositionWAltitude");
                }
                try
                {
                    enc.StartTag("latitude");
                    enc.EncodeInteger(latitude);
                    enc.EndTag("latitude");
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "latitude", "long", "latitude", "Latitude", false);
                    throw;
                }
                try
                {
                    enc.StartTag("longitude");
                    enc.EncodeInteger(longitude);
                    enc.EndTag("longitude");
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "longitude", "long", "longitude", "Longitude", false);
                    throw;
                }
                try
                {
                    enc.StartTag("altitude");
                    // Passes true so the Altitude writes only its content. The "altitude" tags
                    // written around it act as its element.
                    enc.EncodeType(altitude, true);
                    enc.EndTag("altitude");
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "altitude", "ITS_Container.Altitude", "altitude", "Altitude", false);
                    throw;
                }
                if(!encodeContentOnly)
                {
                    enc.EndTag("AbsolutePositionWAltitude");
                }
            }
            catch(System.Exception e2)
            {
                Asn1.Asn1Exception.AppendContext(e2, "", "AbsolutePositionWAltitude", null, "AbsolutePositionWAltitude", false);
                throw;
            }
        }

        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if(!decodeContentOnly)
                {
                    dec.StartTag("AbsolutePositionWAltitude");
                }
                dec.StartTag("latitude");
                try
                {
                    latitude = dec.DecodeLong();
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "latitude", "long", "latitude", "Latitude", false);
                    throw;
                }
                dec.EndTag("latitude");
                dec.StartTag("longitude");
                try
                {
                    longitude = dec.DecodeLong();
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "longitude", "long", "longitude", "Longitude", false);
                    throw;
                }
                dec.EndTag("longitude");
                dec.StartTag("altitude");
                try
                {
                    // The "altitude" start tag is already consumed, so the Altitude is decoded in
                    // content-only mode. It is assigned only after that succeeds.
                    ITS_Application.ITS_Container.Altitude tmp5 = new ITS_Application.ITS_Container.Altitude ();
                    dec.DecodeType(tmp5, true);
                    altitude = tmp5;
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "altitude", "ITS_Container.Altitude", "altitude", "Altitude", false);
                    throw;
                }
                dec.EndTag("altitude");
                // Anything after the altitude element is rejected as an unknown field.
                if(dec.HasMoreItems())
                {
                    throw new Asn1.Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, (": \'") + (dec.StartTag() + "\'"));
                }
                if(!decodeContentOnly)
                {
                    dec.EndTag("AbsolutePositionWAltitude");
                }
            }
            catch(Asn1.Asn1Exception e)
            {
                Asn1.Asn1Exception.AppendContext(e, "", "AbsolutePositionWAltitude", null, "AbsolutePositionWAltitude", false); 
                throw;
            }
        }
    }
}

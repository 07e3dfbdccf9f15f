/*
 * Holds a position made of latitude and longitude as long integers plus nested
 * PosConfidenceEllipse and Altitude objects. Like the other container types, it has equality,
 * validation, copying, value-notation printing, and PER and XER coding. Validate keeps latitude
 * within -900000000..900000001 and longitude within -1800000000..1800000001. PER writes each
 * coordinate as an unsigned offset from its lower bound, in 31 and 32 bits. The nested objects are
 * handled by their own routines, reached through Validate, CopyUtil.CopyType, PrintContent,
 * EncodeType and DecodeType. Fields are processed in the order latitude, longitude, ellipse,
 * altitude, and that order is the wire order in PER and XER alike.
 */
namespace ITS_Application.ITS_Container
{
    using System;
    using Lanviria.Asn1;
    using Lanviria.Asn1.Internal;

    // Details
    //  UPER encoding of the dataframe Reference Position DE
    //  Reference Position DE definition:
    //  ReferencePosition ::= SEQUENCE {
    //  latitude Latitude,
    //  longitude Longitude,
    //  positionConfidenceEllipse PosConfidenceEllipse,
    //  altitude Altitude
    //  }
    // Notes
    //  Refer to ETSI TS 102 894-2 for details
    //  (Available from: http://www.etsi.org/deliver/etsi_ts/102800_102899/10289402/01.02.00_40/ts_10289402v010200o.pdf)
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract(Namespace = "ITS-Container", Name = "ReferencePosition")]
    public class ReferencePosition : BaseType
    {
        // Members
        [System.Runtime.Serialization.DataMember(Name = "latitude", IsRequired = true)]
        public long latitude
        {
            // Allowed range -900000000..900000001; -10, 10 and 900000001 print by name, and every
            // other value prints as a number.
            get; set;
        }

        /// <summary>
        /// Allowed range -1800000000..1800000001; -10, 10 and 1800000001 print by name.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "longitude", IsRequired = true)]
        public long longitude
        {
            get; set;
        }

        /// <summary>
        /// Required nested object; null fails Validate and prints as a marker.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "positionConfidenceEllipse", IsRequired = true)]
        public PosConfidenceEllipse positionConfidenceEllipse
        {
            get; set;
        }

        /// <summary>
        /// Required nested object with the same null handling as the ellipse.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "altitude", IsRequired = true)]
        public Altitude altitude
        {
            get; set;
        }

        // Methods
        public override bool Equals(object right)
        {
            // Equal only for the same runtime type, equal coordinates, and nested objects that
            // either both are null or are equal by their own Equals.
            if (right == null)
                return false;
            if (this == right)
                return true;
            if (this.GetType() != right.GetType())
                return false;
            ReferencePosition other = right as ReferencePosition;
            if (!this.latitude.Equals(other.latitude))
                return false;
            if (!this.longitude.Equals(other.longitude))
                return false;
            // The nested Equals is called only when this side is non-null; a null here is equal
            // only to a null on the other side.
            if (this.positionConfidenceEllipse != null)
            {
                if (!this.positionConfidenceEllipse.Equals(other.positionConfidenceEllipse))
                    return false;
            }
            else if (other.positionConfidenceEllipse != null)
                return false;
            if (this.altitude != null)
            {
                if (!this.altitude.Equals(other.altitude))
                    return false;
            }
            else if (other.altitude != null)
                return false;
            return true;
        }

        public override int GetHashCode()
        {
            // XORs the type's hash with each field's hash, skipping null nested objects, so
            // objects that Equals accepts hash alike.
            int temp = this.GetType().GetHashCode();
            temp ^= this.latitude.GetHashCode();
            temp ^= this.longitude.GetHashCode();
            if (this.positionConfidenceEllipse != null)
                temp ^= this.positionConfidenceEllipse.GetHashCode();
            if (this.altitude != null)
                temp ^= this.altitude.GetHashCode();
            return temp;
        }

        public override string GetAsn1TypeName()
        {
            return "ReferencePosition";
        }

        public override void Validate()
        {
            try
            {
                try
                {
                    // Both bounds are inclusive: 900000001 passes and 900000002 fails.
                    if (this.latitude < -900000000)
                        throw new Asn1ConstraintException (ExceptionDescriptor._valueRange);
                    if (this.latitude > 900000001)
                        throw new Asn1ConstraintException (ExceptionDescriptor._valueRange);
                }
                catch (Exception cause)
                {
                    Asn1Exception.AppendContext(cause, "latitude", "long", "latitude", "Latitude", false);
                    throw;
                }
                try
                {
                    // Both bounds are inclusive: -1800000000 passes and -1800000001 fails.
                    if (this.longitude < -1800000000)
                        throw new Asn1ConstraintException (ExceptionDescriptor._valueRange);
                    if (this.longitude > 1800000001)
                        throw new Asn1ConstraintException (ExceptionDescriptor._valueRange);
                }
                catch (Exception cause)
                {
                    Asn1Exception.AppendContext(cause, "longitude", "long", "longitude", "Longitude", false);
                    throw;
                }
                try
                {
                    // A missing ellipse is invalid data; a present one is checked by its own
                    // Validate, and any failure gets this field's name added.
                    if (this.positionConfidenceEllipse == null)
                        throw new Asn1InvalidDataException (ExceptionDescriptor._null_component_element);
                    this.positionConfidenceEllipse.Validate();
                }
                catch (Exception cause)
                {
                    Asn1Exception.AppendContext(cause, "positionConfidenceEllipse", "PosConfidenceEllipse", "positionConfidenceEllipse", "PosConfidenceEllipse"
                       , false);
                    throw;
                }
                try
                {
                    // Same check for altitude: a null value is rejected here, and a present one is
                    // validated by its own code.
                    if (this.altitude == null)
                        throw new Asn1InvalidDataException (ExceptionDescriptor._null_component_element);
                    this.altitude.Validate();
                }
                catch (Exception cause)
                {
                    Asn1Exception.AppendContext(cause, "altitude", "ITS_Container.Altitude", "altitude", "Altitude", false);
                    throw;
                }
            }
            catch (Exception cause)
            {
                // Every failure in a field or a nested object leaves through here, with
                // ReferencePosition added as the outermost context.
                Asn1Exception.AppendContext(cause, "", "ReferencePosition", null, "ReferencePosition", false);
                throw;
            }
        }

        public override System.Object Copy()
        {
            var copy = new ReferencePosition();

            copy.latitude = this.latitude;
            copy.longitude = this.longitude;
            // The nested objects go through CopyUtil.CopyType, while the two coordinates are
            // copied by assignment.
            copy.positionConfidenceEllipse = CopyUtil.CopyType(this.positionConfidenceEllipse);
            copy.altitude = CopyUtil.CopyType(this.altitude);

            return copy;
        }

        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("latitude ");
                // For example, 10 prints oneMicrodegreeNorth and 900000001 prints unavailable; any
                // other latitude prints as its number.
                switch (this.latitude)
                {
                    case -10L:
                        prt.Write("oneMicrodegreeSouth");
                        break;
                    case 10L:
                        prt.Write("oneMicrodegreeNorth");
                        break;
                    case 900000001L:
                        prt.Write("unavailable");
                        break;
                    default:
                        prt.Write(latitude);
                        break;
                }
                prt.WriteLine(",");
                prt.Write("longitude ");
                // Same scheme as latitude, with its own names; 1800000001 prints unavailable.
                switch (this.longitude)
                {
                    case -10L:
                        prt.Write("oneMicrodegreeWest");
                        break;
                    case 10L:
                        prt.Write("oneMicrodegreeEast");
                        break;
                    case 1800000001L:
                        prt.Write("unavailable");
                        break;
                    default:
                        prt.Write(longitude);
                        break;
                }
                // The ellipse is read into a local once, and that same reference is both tested
                // for null and printed.
                PosConfidenceEllipse posConfidenceEllipse = this.positionConfidenceEllipse;
                prt.WriteLine(",");
                prt.Write("positionConfidenceEllipse ");
                // A null nested object prints a marker, so printing works even on values that
                // would not validate.
                if (posConfidenceEllipse == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintContent(posConfidenceEllipse);
                prt.WriteLine(",");
                prt.Write("altitude ");
                if (this.altitude == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintContent(this.altitude);
                prt.EndConstructedValue();
            }
            catch (System.Exception)
            {
                // Resets the helper's indentation before rethrowing, so a failed nested print does
                // not leave it changed.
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
                    // PER sends latitude minus -900000000 as a non-negative offset. Latitude 0
                    // goes out as 900000000, and 900000001 as 1800000001, which fits in 31 bits.
                    // Values below the bound, or whose offset needs more than 31 bits, throw
                    // before anything is written.
                    if (enc.BitCount(this.latitude - -900000000) > 31 | (this.latitude < -900000000))
                        throw new Asn1ConstraintException (ExceptionDescriptor._valueRange
                           , ", value = " + latitude);
                    // Written as a fixed 31-bit field, with no length prefix.
                    enc.EncodeConstrainedLongInteger(this.latitude - -900000000, 31);
                }
                catch (Exception cause)
                {
                    Asn1Exception.AppendContext(cause, "latitude", "long", "latitude", "Latitude", false);
                    throw;
                }
                try
                {
                    // Same scheme in 32 bits: longitude 0 is sent as 1800000000, and 1800000001 as
                    // 3600000001, which still fits in 32 bits.
                    if (enc.BitCount(this.longitude - -1800000000) > 32 | (this.longitude < -1800000000))
                        throw new Asn1ConstraintException (ExceptionDescriptor._valueRange
                           , ", value = " + longitude);
                    enc.EncodeConstrainedLongInteger(this.longitude - -1800000000, 32);
                }
                catch (Exception cause)
                {
                    Asn1Exception.AppendContext(cause, "longitude", "long", "longitude", "Longitude", false);
                    throw;
                }
                try
                {
                    // The nested objects are encoded by their own PER routines. The ellipse must
                    // come before the altitude, because the decoder reads them back in exactly
                    // this order.
                    enc.EncodeType(this.positionConfidenceEllipse);
                }
                catch (Exception cause)
                {
                    Asn1Exception.AppendContext(cause, "positionConfidenceEllipse", "PosConfidenceEllipse", "positionConfidenceEllipse", "PosConfidenceEllipse"
                       , false);
                    throw;
                }
                try
                {
                    enc.EncodeType(this.altitude);
                }
                catch (Exception cause)
                {
                    Asn1Exception.AppendContext(cause, "altitude", "ITS_Container.Altitude", "altitude", "Altitude", false);
                    throw;
                }
            }
            catch (Exception cause)
            {
                Asn1Exception.AppendContext(cause, "", "ReferencePosition", null, "ReferencePosition", false);
                throw;
            }
        }

        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                try
                {
                    // Reads 31 bits and passes the same lower bound that EncodePer subtracted,
                    // which turns the offset back into the signed latitude. A mismatch in width
                    // shifts every later field.
                    latitude = dec.DecodeConstrainedLongInteger(31, -900000000);
                }
                catch (Exception cause)
                {
                    Asn1Exception.AppendContext(cause, "latitude", "long", "latitude", "Latitude", false);
                    throw;
                }
                try
                {
                    // Reads 32 bits with the longitude lower bound, matching EncodePer.
                    longitude = dec.DecodeConstrainedLongInteger(32, -1800000000);
                }
                catch (Exception cause)
                {
                    Asn1Exception.AppendContext(cause, "longitude", "long", "longitude", "Longitude", false);
                    throw;
                }
                try
                {
                    // Decodes into a fresh object and assigns it only after DecodeType returns, so
                    // a failure leaves the property as it was.
                    var _positionConfidenceEllipse = new PosConfidenceEllipse();
                    dec.DecodeType(_positionConfidenceEllipse);
                    positionConfidenceEllipse = _positionConfidenceEllipse;
                }
                catch (Exception cause)
                {
                    Asn1Exception.AppendContext(cause, "positionConfidenceEllipse", "PosConfidenceEllipse", "positionConfidenceEllipse", "PosConfidenceEllipse"
                       , false);
                    throw;
                }
                try
                {
                    // Same pattern as the ellipse: the property changes only after the altitude
                    // decodes without error.
                    var _altitude = new ITS_Container.Altitude();
                    dec.DecodeType(_altitude);
                    altitude = _altitude;
                }
                catch (Exception cause)
                {
                    Asn1Exception.AppendContext(cause, "altitude", "ITS_Container.Altitude", "altitude", "Altitude", false);
                    throw;
                }
            }
            catch (Exception cause)
            {
                Asn1Exception.AppendContext(cause, "", "ReferencePosition", null, "ReferencePosition", false);
                throw;
            }
        }

        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // With encodeContentOnly set, the outer element is left out so that a caller that
                // opened its own tag can embed the fields.
                if (!encodeContentOnly)
                    enc.StartTag("ReferencePosition");
                try
                {
                    enc.StartTag("latitude");
                    // XER writes the coordinate itself, not the PER offset, and makes no range
                    // check here.
                    enc.EncodeInteger(this.latitude);
                    enc.EndTag("latitude");
                }
                catch (Exception cause)
                {
                    Asn1Exception.AppendContext(cause, "latitude", "long", "latitude", "Latitude", false);
                    throw;
                }
                try
                {
                    enc.StartTag("longitude");
                    enc.EncodeInteger(this.longitude);
                    enc.EndTag("longitude");
                }
                catch (Exception cause)
                {
                    Asn1Exception.AppendContext(cause, "longitude", "long", "longitude", "Longitude", false);
                    throw;
                }
                try
                {
                    enc.StartTag("positionConfidenceEllipse");
                    // Each nested object is written content-only, inside the field tag opened
                    // here.
                    enc.EncodeType(this.positionConfidenceEllipse, true);
                    enc.EndTag("positionConfidenceEllipse");
                }
                catch (Exception cause)
                {
                    Asn1Exception.AppendContext(cause, "positionConfidenceEllipse", "PosConfidenceEllipse", "positionConfidenceEllipse", "PosConfidenceEllipse"
                       , false);
                    throw;
                }
                try
                {
                    enc.StartTag("altitude");
                    enc.EncodeType(this.altitude, true);
                    enc.EndTag("altitude");
                }
                catch (Exception cause)
                {
                    Asn1Exception.AppendContext(cause, "altitude", "ITS_Container.Altitude", "altitude", "Altitude", false);
                    throw;
                }
                if (!encodeContentOnly)
                    enc.EndTag("ReferencePosition");
            }
            catch (Exception cause)
            {
                Asn1Exception.AppendContext(cause, "", "ReferencePosition", null, "ReferencePosition", false);
                throw;
            }
        }

        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag("ReferencePosition");
                // Fields are expected in the fixed order latitude, longitude, ellipse, altitude,
                // each opened by name before its value is read.
                dec.StartTag("latitude");
                try
                {
                    // The plain coordinate is read with no range check, so an out-of-range value
                    // is caught only by a later Validate.
                    this.latitude = dec.DecodeLong();
                }
                catch (Exception cause)
                {
                    Asn1Exception.AppendContext(cause, "latitude", "long", "latitude", "Latitude", false);
                    throw;
                }
                dec.EndTag("latitude");
                dec.StartTag("longitude");
                try
                {
                    this.longitude = dec.DecodeLong();
                }
                catch (Exception cause)
                {
                    Asn1Exception.AppendContext(cause, "longitude", "long", "longitude", "Longitude", false);
                    throw;
                }
                dec.EndTag("longitude");
                dec.StartTag("positionConfidenceEllipse");
                try
                {
                    // Decodes into a fresh object and assigns it only after DecodeType returns, so
                    // a failure leaves the property unchanged.
                    var _positionConfidenceEllipse = new PosConfidenceEllipse();
                    dec.DecodeType(_positionConfidenceEllipse, true);
                    this.positionConfidenceEllipse = _positionConfidenceEllipse;
                }
                catch (Exception cause)
                {
                    Asn1Exception.AppendContext(cause, "positionConfidenceEllipse", "PosConfidenceEllipse", "positionConfidenceEllipse", "PosConfidenceEllipse"
                       , false);
                    throw;
                }
                dec.EndTag("positionConfidenceEllipse");
                dec.StartTag("altitude");
                try
                {
                    // Same pattern as the ellipse: the property changes only after the altitude
                    // decodes without error.
                    var _altitude = new ITS_Container.Altitude();
                    dec.DecodeType(_altitude, true);
                    this.altitude = _altitude;
                }
                catch (Exception cause)
                {
                    Asn1Exception.AppendContext(cause, "altitude", "ITS_Container.Altitude", "altitude", "Altitude", false);
                    throw;
                }
                dec.EndTag("altitude");
                // Any element left after altitude is rejected, with its tag name in the message.
                if (dec.HasMoreItems())
                    throw new Asn1InvalidEncodingException (ExceptionDescriptor._xml_unknown_field, ": '"
                       + dec.StartTag() + "'");
                if (!decodeContentOnly)
                    dec.EndTag("ReferencePosition");
            }
            catch (Asn1Exception cause)
            {
                // Only an Asn1Exception gets the ReferencePosition context here; other exception
                // types pass up unchanged.
                Asn1Exception.AppendContext(cause, "", "ReferencePosition", null, "ReferencePosition", false);
                throw;
            }
        }
    }
}

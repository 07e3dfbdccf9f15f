/*
 * Holds a latitude and longitude as Int64 values and converts them between object form, PER bits,
 * XER elements and ASN.1 value notation. Validate keeps latitude in -900000000..900000001 and
 * longitude in -1800000000..1800000001. PER writes one extension bit, always false from this
 * encoder, then stores each coordinate as an unsigned offset from its lower bound in a fixed
 * width: 31 bits for latitude, 32 for longitude. DecodePer adds the bound back. XER writes the
 * plain numbers, and its decoder skips unrecognized trailing elements.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;


namespace ITS_Application.App_TLC_FIQ_CommunicationPDU {
    [Serializable]
    [DataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="Location")]
    public class Location : BaseType {
        /// <summary>
        /// Accesses element: latitude
        /// </summary>
        [DataMember (Name="latitude", IsRequired = true)]
        public System.Int64 latitude { get; set; }


        /// <summary>
        /// Accesses element: longitude
        /// </summary>
        [DataMember (Name="longitude", IsRequired = true)]
        public System.Int64 longitude { get; set; }


        /// <summary>
        /// Compares values of two Location objects.
        /// </summary>
        public override bool Equals(object right) {
            // Both coordinates must match exactly, and an instance of a subclass never equals a
            // Location.
            if (right == null) {
                return false;
            }
            if (object.ReferenceEquals(this, right)) {
                return true;
            }
            if (this.GetType() != right.GetType()) {
                return false;
            }
            Location rightVal = (Location)right;
            if (this.latitude != rightVal.latitude) {
                return false;
            }
            if (this.longitude != rightVal.longitude) {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Returns hash code based on values of components given in this object.
        /// </summary>
        public override int GetHashCode() {
            // XOR is order-independent, so swapping the latitude and longitude values gives the
            // same hash; only Equals tells those two objects apart.
            return GetType().GetHashCode() ^ latitude.GetHashCode() ^ longitude.GetHashCode();
        }


        /// <summary>
        /// Returns the original ASN.1 type name.
        /// </summary>
        public override string GetAsn1TypeName() {
            return "Location";
        }


        /// <summary>
        /// Provides a way to perform deeper validation of a object's contents.
        /// Throws an Asn1Exception when an inconsistency is encountered.
        /// </summary>
        public override void Validate() {
            try {
                try {
                    // Each upper bound is one above the matching magnitude. That top value is
                    // accepted and prints as "unavailable".
                    if (this.latitude < -900000000) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                    if (this.latitude > 900000001) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "latitude", "long", "latitude", "Latitude", false);
                    throw;
                }

                try {
                    if (this.longitude < -1800000000) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                    if (this.longitude > 1800000001) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "longitude", "long", "longitude", "Longitude", false);
                    throw;
                }
            } catch (Exception exc) {
                Asn1Exception.AppendContext(exc, "", "Location", null, "Location", false);
                throw;
            }
        }


        /// <summary>
        /// Both fields are value types, so the copy is fully independent of the source.
        /// </summary>
        public override object Copy() {
            return new Location {
                latitude = this.latitude
                , longitude = this.longitude};
        }


        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();
                // Printing mandatory element 'Location.latitude'
                prt.Write("latitude ");
                // Only -10, 10 and 900000001 print as names; any other value, for example 11,
                // prints as the number.
                switch (latitude) {
                case -10: 
                    prt.Write("oneMicrodegreeSouth");
                    break;
                case 10: 
                    prt.Write("oneMicrodegreeNorth");
                    break;
                case 900000001: 
                    prt.Write("unavailable");
                    break;
                default:
                    prt.Write(this.latitude);
                    break;
                }
                prt.WriteLine(",");
                // Printing mandatory element 'Location.longitude'
                prt.Write("longitude ");
                // Longitude uses the same pattern with its own names and its own top value,
                // 1800000001, for "unavailable".
                switch (longitude) {
                case -10: 
                    prt.Write("oneMicrodegreeWest");
                    break;
                case 10: 
                    prt.Write("oneMicrodegreeEast");
                    break;
                case 1800000001: 
                    prt.Write("unavailable");
                    break;
                default:
                    prt.Write(this.longitude);
                    break;
                }
                // Longitude is the last element, so no trailing comma is written before closing.
                prt.EndConstructedValue();
            }
            catch {
                prt.ResetIndent();
                throw;
            }
        }


        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
            try {
                bool unrecognizedExtensions = false;
                enc.Output.WriteBool(unrecognizedExtensions);

                try {
                    // The value is shifted by the lower bound before the check, so -900000000
                    // becomes 0 and 900000001 becomes 1800000001, below 2^31 = 2147483648. The
                    // second test rejects values below the bound, whose offset would be negative.
                    // Any offset up to 2^31-1 passes, meaning latitudes up to 1247483647; the
                    // tighter limit is held only by Validate.
                    if (enc.BitCount(this.latitude - (-900000000)) > 31 || this.latitude < -900000000) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.latitude.ToString());
                    }
                    enc.EncodeConstrainedLongInteger(this.latitude - (long) (-900000000), 31);
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "latitude", "long", "latitude", "Latitude", false);
                    throw;
                }

                try {
                    // The longitude range spans 3600000001 values, more than 2^31 but within 2^32
                    // = 4294967296, hence 32 bits. For example, longitude 0 is written as
                    // 1800000000, and any longitude up to 2494967295 passes this check.
                    if (enc.BitCount(this.longitude - (-1800000000)) > 32 || this.longitude < -1800000000) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.longitude.ToString());
                    }
                    enc.EncodeConstrainedLongInteger(this.longitude - (long) (-1800000000), 32);
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "longitude", "long", "longitude", "Longitude", false);
                    throw;
                }
            }
            catch (Exception exc) {
                Asn1Exception.AppendContext(exc, "", "Location", null, "Location", false);
                throw;
            }
        }


        /// <summary>
        /// Reads the extension bit first and the coordinates in encode order, then skips extension
        /// data if the bit was set.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
            try {
                bool unrecognizedExtensions = dec.Input.ReadBool();
                try {
                    // Reads 31 bits and adds -900000000, so a raw 900000000 decodes to latitude 0.
                    this.latitude = (System.Int64) dec.DecodeConstrainedLongInteger(31, -900000000L);
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "latitude", "long", "latitude", "Latitude", false);
                    throw;
                }

                try {
                    // Reads 32 bits and adds -1800000000. A raw value of 0 therefore gives
                    // -1800000000, the lowest longitude.
                    this.longitude = (System.Int64) dec.DecodeConstrainedLongInteger(32, -1800000000L);
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "longitude", "long", "longitude", "Longitude", false);
                    throw;
                }

                // If the sender set the extension bit, its additions are read past and dropped, so
                // the root coordinates still decode.
                if (unrecognizedExtensions) {
                    int extStart;
                    byte [] preamble = dec.DecodeExtensionPreamble(out extStart);
                    dec.SkipUnknownExtensions(preamble, extStart, 0);
                }
            }
            catch (Exception exc) {
                Asn1Exception.AppendContext(exc, "", "Location", null, "Location", false);
                throw;
            }
        }


        /// <summary>
        /// encodeContentOnly omits the outer Location tags, for a parent that has already opened
        /// its own element for this value.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
            try {
                if (!encodeContentOnly) enc.StartTag("Location");
                // Encoding element 'Location.latitude'
                try {
                    enc.StartTag("latitude");
                    // XER writes the numbers without range checks, so out-of-range coordinates are
                    // serialized unchanged.
                    enc.EncodeInteger(this.latitude);
                    enc.EndTag("latitude");
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "latitude", "long", "latitude", "Latitude", false);
                    throw;
                }
                // Encoding element 'Location.longitude'
                try {
                    enc.StartTag("longitude");
                    enc.EncodeInteger(this.longitude);
                    enc.EndTag("longitude");
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "longitude", "long", "longitude", "Longitude", false);
                    throw;
                }
                if (!encodeContentOnly) enc.EndTag("Location");
            }
            catch (Exception exc) {
                Asn1Exception.AppendContext(exc, "", "Location", null, "Location", false);
                throw;
            }
        }


        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
            try {
                if (!decodeContentOnly) dec.StartTag("Location");
                // Decoding element 'Location.latitude'
                dec.StartTag("latitude");
                // DecodeLong reads the raw number without range checks, and the tag calls around
                // it sit outside the try, so a tag mismatch carries only the Location context.
                try {
                    this.latitude = dec.DecodeLong();
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "latitude", "long", "latitude", "Latitude", false);
                    throw;
                }
                dec.EndTag("latitude");
                // Decoding element 'Location.longitude'
                dec.StartTag("longitude");
                try {
                    this.longitude = dec.DecodeLong();
                } catch (Exception exc) {
                    Asn1Exception.AppendContext(exc, "longitude", "long", "longitude", "Longitude", false);
                    throw;
                }
                dec.EndTag("longitude");

                // Skip over unknown elements.
                while (dec.HasMoreItems()) {
                    dec.SkipElement(dec.StartTag());
                }
                if (!decodeContentOnly) dec.EndTag("Location");
            }
            catch (Asn1Exception exc) {
                Asn1Exception.AppendContext(exc, "", "Location", null, "Location", false);
                throw;
            }
        }
    }
}

/*
 * Holds a longitude and latitude pair as 64-bit integers, with range validation, cloning, value
 * equality, value-notation printing, and Aligned PER and XER encoding. Each coordinate has a
 * closed range whose top value prints as unavailable. PER stores each coordinate as a non-negative
 * offset from its lower bound in a fixed width: 32 bits for lon and 31 for lat. DecodePer must use
 * the same widths and bounds to recover the values. XER writes the plain integers, lon then lat,
 * and rejects unexpected extra elements.
 */
using System;
using Lanviria.Asn1;
using System.Runtime.Serialization;
using Lanviria.Asn1.Internal;

namespace ITS_Application.DSRC {
    /// <summary>
    /// Type instance of ASN.1 type "Node-LLmD-64b".
    /// </summary>
    [Serializable]
    [DataContract(Namespace="DSRC", Name="Node-LLmD-64b")]
    public class Node_LLmD_64b : BaseType {
        /// <summary>
        /// Gets or sets the 'lon' component value.
        /// </summary>
        [DataMember(Name="lon", IsRequired=true)]
        public long lon { get; set; }

        /// <summary>
        /// Gets or sets the 'lat' component value.
        /// </summary>
        [DataMember(Name="lat", IsRequired=true)]
        public long lat { get; set; }

        /// <summary>
        /// Value equality requires the same exact runtime type and equal lon and lat.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null) {
                return false;
            }
            if ((object)this == right) {
                return true;
            }
            if (this.GetType() != right.GetType()) {
                return false;
            }
            Node_LLmD_64b rightValue = (Node_LLmD_64b) right;
            if (this.lon != rightValue.lon) { return false; }
            if (this.lat != rightValue.lat) { return false; }
            return true;
        }

        public override int GetHashCode()
        {
            // XORs the type hash with both coordinate hashes. Swapping the lon and lat values
            // gives the same hash, though Equals still tells the two apart.
            return this.GetType().GetHashCode() ^ this.lon.GetHashCode() ^ this.lat.GetHashCode();
        }
        /////////////////////////////////////////////////////
        // ASN.1 - IMPLEMENTATION
        /////////////////////////////////////////////////////

        public override string GetAsn1TypeName() { return "Node-LLmD-64b"; }

        /// <summary>
        /// Verifies constraints/invariants of this instance.
        /// </summary>
        public override void Validate()
        {
            try {
                try {
                    // lon must lie between -1800000000 and 1800000001 inclusive. The top value is
                    // the one PrintAsn1ValueNotation shows as unavailable.
                    if (this.lon < -1800000000) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                    if (this.lon > 1800000001) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "lon", "long", "lon", "Longitude");
                    throw;
                }
                try {
                    // lat must lie between -900000000 and 900000001 inclusive, and 900000001
                    // likewise prints as unavailable.
                    if (this.lat < -900000000) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                    if (this.lat > 900000001) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "lat", "long", "lat", "Latitude");
                    throw;
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "Node_LLmD_64b", null, "Node-LLmD-64b");
                throw;
            }
        }

        /// <summary>
        /// Returns an independent clone of this instance.
        /// </summary>
        /// <returns>The clone.</returns>
        public override object Copy()
        {
            // Both fields are longs, so copying them yields a clone that shares no state with this
            // instance.
            return new Node_LLmD_64b(){lon = this.lon, lat = this.lat, };
        }

        /// <summary>
        /// Prints this value using ASN.1 value notation.
        /// </summary>
        /// <param name="prt">The value printer.</param>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try {
                prt.BeginConstructedValue();
                // Sequencing of value's fields.
                prt.WriteLine();
                prt.Write("lon ");
                // Print out value notation for field 'lon' of type 'long'.
                switch (this.lon) {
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
                        prt.Write(this.lon);
                        break;
                }
                prt.WriteLine(",");
                prt.Write("lat ");
                // Print out value notation for field 'lat' of type 'long'.
                switch (this.lat) {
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
                        prt.Write(this.lat);
                        break;
                }
                prt.EndConstructedValue();
            } catch (Exception) {
                prt.ResetIndent();
                throw;
            }
        }


        /// <summary>
        /// Encodes this instance using Aligned PER. 
        /// </summary>
        /// <param name="enc">The PER encoder.</param>
        protected override void EncodePer(PerEncoder enc)
        {
            try {
                try {
                    // Shifts lon by its lower bound so the encoded offset is never negative. For
                    // example, -1800000000 becomes 0, 0 becomes 1800000000, and 1800000001 becomes
                    // 3600000001, which still fits in 32 bits because 2^32 is 4294967296. Values
                    // below the bound, or whose offset needs more than 32 bits by enc.BitCount,
                    // are rejected.
                    if ((enc.BitCount(this.lon - -1800000000) > 32) || (lon < -1800000000)) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.lon);
                    }
                    enc.EncodeConstrainedLongInteger(this.lon - -1800000000, 32);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "lon", "long", "lon", "Longitude");
                    throw;
                } try {
                    // lat uses the same scheme with 31 bits. Its largest offset, 900000001 +
                    // 900000000 = 1800000001, is below 2^31 = 2147483648; for example, lat 0 is
                    // written as 900000000.
                    if ((enc.BitCount(this.lat - -900000000) > 31) || (lat < -900000000)) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.lat);
                    }
                    enc.EncodeConstrainedLongInteger(this.lat - -900000000, 31);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "lat", "long", "lat", "Latitude");
                    throw;
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "Node_LLmD_64b", null, "Node-LLmD-64b");
                throw;
            }
        }


        /// <summary>
        /// Decodes this instance using Aligned PER.
        /// </summary>
        /// <param name="dec">The PER decoder.</param>
        protected override void DecodePer(PerDecoder dec)
        {
            try {
                try {
                    // Reads a fixed 32-bit offset and adds back -1800000000. The width must match
                    // EncodePer, or lat and every later field would be read at the wrong bit
                    // position.
                    this.lon = dec.DecodeConstrainedLongInteger(32, -1800000000);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "lon", "long", "lon", "Longitude");
                    throw;
                } try {
                    // Uses 31 bits and the lower bound -900000000, mirroring how lat is encoded.
                    this.lat = dec.DecodeConstrainedLongInteger(31, -900000000);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "lat", "long", "lat", "Latitude");
                    throw;
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "Node_LLmD_64b", null, "Node-LLmD-64b");
                throw;
            }
        }

        /// <summary>
        /// Encodes this instance using XML Encoding Rules (XER). 
        /// </summary>
        /// <param name="enc">The XER encoder.</param>
        /// <param name="encodeContentOnly">If true, the type is encoded without the root element.</param>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try {
                // Start of encoding of type 'Node-LLmD-64b'.
                if (!encodeContentOnly) enc.StartTag("Node-LLmD-64b");
                try {
                    enc.StartTag("lon");
                    // Writes the actual coordinate, not the PER offset, so the XML carries values
                    // such as -10 directly.
                    enc.EncodeInteger(this.lon);
                    enc.EndTag("lon");
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "lon", "long", "lon", "Longitude");
                    throw;
                } try {
                    enc.StartTag("lat");
                    enc.EncodeInteger(this.lat);
                    enc.EndTag("lat");
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "lat", "long", "lat", "Latitude");
                    throw;
                }
                // End of sequence encoding.
                if (!encodeContentOnly) enc.EndTag("Node-LLmD-64b");
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "Node_LLmD_64b", null, "Node-LLmD-64b");
                throw;
            }
        }

        /// <summary>
        /// Decodes XML Encoding Rules (XER) start-tag and content, then checks for a matching end-tag.
        /// </summary>
        /// <param name="dec">The XER decoder.</param>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try {
                if (!decodeContentOnly) dec.StartTag("Node-LLmD-64b");
                // Elements are expected in lon-then-lat order, matching EncodeXer. Values are read
                // without range checks; Validate applies the limits.
                dec.StartTag("lon");
                try {
                    this.lon = dec.DecodeLong();
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "lon", "long", "lon", "Longitude");
                    throw;
                }
                dec.EndTag("lon");
                dec.StartTag("lat");
                try {
                    this.lat = dec.DecodeLong();
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "lat", "long", "lat", "Latitude");
                    throw;
                }
                dec.EndTag("lat");
                // Check for additional unknown XML tags.
                if (dec.HasMoreItems()) {
                    // Unlike NodeXY, which skips unknown trailing elements, this type rejects the
                    // first extra element and names it in the error.
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                // End of decoding of 'Node-LLmD-64b'.
                if (!decodeContentOnly) dec.EndTag("Node-LLmD-64b");
            } catch (Asn1Exception ex) {
                // Only Asn1Exception is caught here, so other exception types propagate without
                // the type-level context.
                Asn1Exception.AppendContext(ex, "", "Node_LLmD_64b", null, "Node-LLmD-64b");
                throw;
            }
        }
    }
}

/*
 * Holds one ASN.1 SEQUENCE value with two required coordinates and an optional zone identifier. It
 * converts the value to and from PER bits, XER XML and ASN.1 value notation through overrides of
 * the Lanviria.Asn1.BaseType hooks. Validate checks the declared ranges. The PER codec packs each
 * coordinate as an offset from its lower bound in a fixed number of bits, and one leading presence
 * bit tells the decoder whether the identifier follows. Each codec method wraps every field in its
 * own try block, so a failure picks up the field's context and then the type's context before it
 * is rethrown. Encoders and decoders must keep the same order: presence bit, latitude, longitude,
 * then the optional identifier.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Asn1 = Lanviria.Asn1;

namespace ITS_Application.ITS_Container
{
    [DataContract(Name = "CenDsrcTollingZone", Namespace = "ITS-Container")]
    [Serializable]
    public class CenDsrcTollingZone : Lanviria.Asn1.BaseType
    {
        /// <summary>
        /// Required coordinate that Validate accepts from -900000000 through 900000001. The value
        /// notation printer treats 10 units as one microdegree and prints 900000001 as unavailable.
        /// </summary>
        [DataMember(Name = "protectedZoneLatitude", IsRequired = true)]
        public long protectedZoneLatitude { get; set; }

        /// <summary>
        /// Required coordinate that Validate accepts from -1800000000 through 1800000001. It uses
        /// the same 10-units-per-microdegree naming as latitude, and 1800000001 prints as
        /// unavailable.
        /// </summary>
        [DataMember(Name = "protectedZoneLongitude", IsRequired = true)]
        public long protectedZoneLongitude { get; set; }

        /// <summary>
        /// Optional identifier where null means absent: PER signals this with a cleared presence
        /// bit and XER with a missing element. When set, the value must lie in 0..134217727, which
        /// is the largest value that fits in 27 bits.
        /// </summary>
        [DataMember(Name = "cenDsrcTollingZoneID")]
        public Nullable<int> cenDsrcTollingZoneID { get; set; }

        /// <summary>
        /// Value equality requires the same runtime type, equal coordinates, and identifiers that
        /// are either both null or both set to the same number. Because the other side's nullable
        /// is boxed into Equals, a null there compares unequal to a set value here.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
            {
                return false;
            }
            if (System.Object.ReferenceEquals(this, right))
            {
                return true;
            }
            if (GetType() != right.GetType())
            {
                return false;
            }
            CenDsrcTollingZone temp = (CenDsrcTollingZone)right;
            if (this.protectedZoneLatitude != temp.protectedZoneLatitude)
            {
                return false;
            }
            if (this.protectedZoneLongitude != temp.protectedZoneLongitude)
            {
                return false;
            }
            if (this.cenDsrcTollingZoneID != null)
            {
                if (!this.cenDsrcTollingZoneID.Value.Equals(temp.cenDsrcTollingZoneID))
                {
                    return false;
                }
            }
            else if (temp.cenDsrcTollingZoneID != null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Combines the type's hash with each field by XOR, so objects that Equals treats as equal
        /// hash the same. An absent identifier adds nothing.
        /// </summary>
        public override int GetHashCode()
        {
            int ret = GetType().GetHashCode();
            ret = ret ^ this.protectedZoneLatitude.GetHashCode();
            ret = ret ^ this.protectedZoneLongitude.GetHashCode();
            if (this.cenDsrcTollingZoneID != null)
            {
                ret = ret ^ this.cenDsrcTollingZoneID.GetHashCode();
            }
            return ret;
        }

        /// <summary>
        /// Returns the same name the outer context messages and the XER root tag use.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            return "CenDsrcTollingZone";
        }

        /// <summary>
        /// Checks each field against its range without changing any state, and throws
        /// Asn1ConstraintException on the first violation. An inner catch tags the failing field,
        /// then the outer catch adds the type name, so the message carries both levels. The bare
        /// throw keeps the original stack.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    if (this.protectedZoneLatitude < -900000000L)
                    {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                    if (this.protectedZoneLatitude > 900000001L)
                    {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "protectedZoneLatitude", "long", "protectedZoneLatitude", "Latitude", false);
                    throw;
                }
                try
                {
                    if (this.protectedZoneLongitude < -1800000000L)
                    {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                    if (this.protectedZoneLongitude > 1800000001L)
                    {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "protectedZoneLongitude", "long", "protectedZoneLongitude", "Longitude", false);
                    throw;
                }
                try
                {
                    // An absent identifier passes; only a present one is range-checked.
                    if (this.cenDsrcTollingZoneID != null)
                    {
                        if (this.cenDsrcTollingZoneID.Value < 0)
                        {
                            throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                        if (this.cenDsrcTollingZoneID.Value > 134217727)
                        {
                            throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "cenDsrcTollingZoneID.Value", "int", "cenDsrcTollingZoneID", "CenDsrcTollingZoneID", false);
                    throw;
                }
            }
            catch (Exception exc)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(exc, "", "CenDsrcTollingZone", null, "CenDsrcTollingZone", false);
                throw;
            }
        }

        /// <summary>
        /// Builds a new instance with all three fields assigned. They are value types, so the copy
        /// shares no state with the source.
        /// </summary>
        public override object Copy()
        {
            CenDsrcTollingZone ret = new CenDsrcTollingZone();

            ret.protectedZoneLatitude = this.protectedZoneLatitude;
            ret.protectedZoneLongitude = this.protectedZoneLongitude;
            ret.cenDsrcTollingZoneID = this.cenDsrcTollingZoneID;
            return ret;
        }

        /// <summary>
        /// Writes a braced listing in field order. The identifier line, together with the comma
        /// before it, appears only when the identifier is set.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                {
                    prt.Write("protectedZoneLatitude ");
                    // Three coordinate values print as names, for example -10 becomes
                    // oneMicrodegreeSouth and 900000001 becomes unavailable. Every other value
                    // prints as its number.
                    switch (this.protectedZoneLatitude)
                    {
                        case -10L:
                            {
                                prt.Write("oneMicrodegreeSouth");
                                break;
                            }
                        case 10L:
                            {
                                prt.Write("oneMicrodegreeNorth");
                                break;
                            }
                        case 900000001L:
                            {
                                prt.Write("unavailable");
                                break;
                            }
                        default:
                            {
                                prt.Write(this.protectedZoneLatitude);
                                break;
                            }
                    }
                }
                prt.WriteLine(",");
                {
                    prt.Write("protectedZoneLongitude ");
                    switch (this.protectedZoneLongitude)
                    {
                        case -10L:
                            {
                                prt.Write("oneMicrodegreeWest");
                                break;
                            }
                        case 10L:
                            {
                                prt.Write("oneMicrodegreeEast");
                                break;
                            }
                        case 1800000001L:
                            {
                                prt.Write("unavailable");
                                break;
                            }
                        default:
                            {
                                prt.Write(this.protectedZoneLongitude);
                                break;
                            }
                    }
                }
                if (this.cenDsrcTollingZoneID != null)
                {
                    prt.WriteLine(",");
                    prt.Write("cenDsrcTollingZoneID ");
                    prt.Write(this.cenDsrcTollingZoneID.Value);
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Restores the helper's indentation so that a failure partway through a nested
                // value does not leave later output indented.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes the PER form: one presence bit, latitude in 31 bits, longitude in 32 bits, then
        /// the identifier in 27 bits when present. No extension bit is written, unlike extensible
        /// types, so the encoding has no room for added fields.
        /// </summary>
        protected override void EncodePer(Asn1.Internal.PerEncoder enc)
        {
            try
            {
                {
                    var preambleByte = new byte[1];
                    // Only the top bit of the byte carries data. WriteBits sends one bit, and
                    // DecodePer tests the same 0x80 mask.
                    preambleByte[0] |= (byte)((this.cenDsrcTollingZoneID != null) ? 0x80 : 0);
                    enc.Output.WriteBits(preambleByte, 0, 1);
                }
                try
                {
                    // Latitude is sent as its distance from the lower bound, so -900000000 becomes
                    // 0, 0 becomes 900000000, and 900000001 becomes 1800000001, all below 2^31.
                    // This test rejects only values under the lower bound or offsets needing more
                    // than 31 bits; the exact upper limit is checked in Validate.
                    if ((enc.BitCount(this.protectedZoneLatitude - -900000000L) > 31) || (this.protectedZoneLatitude < -900000000L))
                    {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.protectedZoneLatitude);
                    }
                    enc.EncodeConstrainedLongInteger(this.protectedZoneLatitude - -900000000L, 0x1f);
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "protectedZoneLatitude", "long", "protectedZoneLatitude", "Latitude", false);
                    throw;
                }
                try
                {
                    // Uses the same offset scheme, but with 32 bits because the longitude span of
                    // 3600000002 values exceeds 2^31. For example, -1800000000 encodes as 0 and
                    // 1800000000 as 3600000000.
                    if ((enc.BitCount(this.protectedZoneLongitude - -1800000000L) > 32) || (this.protectedZoneLongitude < -1800000000L))
                    {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.protectedZoneLongitude);
                    }
                    enc.EncodeConstrainedLongInteger(this.protectedZoneLongitude - -1800000000L, 0x20);
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "protectedZoneLongitude", "long", "protectedZoneLongitude", "Longitude", false);
                    throw;
                }
                try
                {
                    if (this.cenDsrcTollingZoneID != null)
                    {
                        // No offset is needed here because the lower bound is 0, and 27 bits hold
                        // 0..134217727.
                        if ((enc.BitCount(this.cenDsrcTollingZoneID.Value) > 27) || (this.cenDsrcTollingZoneID.Value < 0))
                        {
                            throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.cenDsrcTollingZoneID.Value);
                        }
                        enc.EncodeConstrainedInteger(this.cenDsrcTollingZoneID.Value, 0x1b);
                    }
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "cenDsrcTollingZoneID.Value", "int", "cenDsrcTollingZoneID", "CenDsrcTollingZoneID", false);
                    throw;
                }
            }
            catch (Exception exc)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(exc, "", "CenDsrcTollingZone", null, "CenDsrcTollingZone", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the fields in exactly the order EncodePer wrote them and adds each lower bound
        /// back, so a raw latitude field of 900000000 yields 0. This method does not call Validate.
        /// </summary>
        protected override void DecodePer(Asn1.Internal.PerDecoder dec)
        {
            try
            {
                {
                    var preambleByte = new byte[1];
                    dec.Input.ReadBits(preambleByte, 1);
                    try
                    {
                        this.protectedZoneLatitude = dec.DecodeConstrainedLongInteger(0x1f, -900000000L);
                    }
                    catch (Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "protectedZoneLatitude", "long", "protectedZoneLatitude", "Latitude", false);
                        throw;
                    }
                    try
                    {
                        this.protectedZoneLongitude = dec.DecodeConstrainedLongInteger(0x20, -1800000000L);
                    }
                    catch (Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "protectedZoneLongitude", "long", "protectedZoneLongitude", "Longitude", false);
                        throw;
                    }
                    // A cleared presence bit sets the identifier to null, so a reused instance
                    // does not keep a value from an earlier decode.
                    if ((preambleByte[0] & 0x80) != 0)
                    {
                        try
                        {
                            this.cenDsrcTollingZoneID = dec.DecodeConstrainedInteger(0x1b, 0);
                        }
                        catch (Exception e)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "cenDsrcTollingZoneID", "int", "cenDsrcTollingZoneID", "CenDsrcTollingZoneID", false);
                            throw;
                        }
                    }
                    else
                    {
                        this.cenDsrcTollingZoneID = null;
                    }
                }
            }
            catch (Exception exc)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(exc, "", "CenDsrcTollingZone", null, "CenDsrcTollingZone", false);
                throw;
            }
        }

        /// <summary>
        /// Writes each field as a child element holding a decimal integer. When encodeContentOnly
        /// is true, the outer CenDsrcTollingZone tag is left out and only the child elements are
        /// written.
        /// </summary>
        protected override void EncodeXer(Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("CenDsrcTollingZone");
                }
                try
                {
                    enc.StartTag("protectedZoneLatitude");
                    enc.EncodeInteger(this.protectedZoneLatitude);
                    enc.EndTag("protectedZoneLatitude");
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "protectedZoneLatitude", "long", "protectedZoneLatitude", "Latitude", false);
                    throw;
                }
                try
                {
                    enc.StartTag("protectedZoneLongitude");
                    enc.EncodeInteger(this.protectedZoneLongitude);
                    enc.EndTag("protectedZoneLongitude");
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "protectedZoneLongitude", "long", "protectedZoneLongitude", "Longitude", false);
                    throw;
                }
                // An absent identifier produces no element at all, and DecodeXer reads that back
                // as null.
                if (this.cenDsrcTollingZoneID != null)
                {
                    try
                    {
                        enc.StartTag("cenDsrcTollingZoneID");
                        enc.EncodeInteger((long)this.cenDsrcTollingZoneID.Value);
                        enc.EndTag("cenDsrcTollingZoneID");
                    }
                    catch (Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "cenDsrcTollingZoneID.Value", "int", "cenDsrcTollingZoneID", "CenDsrcTollingZoneID", false);
                        throw;
                    }
                }
                if (!encodeContentOnly)
                {
                    enc.EndTag("CenDsrcTollingZone");
                }
            }
            catch (Exception exc)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(exc, "", "CenDsrcTollingZone", null, "CenDsrcTollingZone", false);
                throw;
            }
        }

        /// <summary>
        /// Expects latitude, then longitude, in that fixed order, then an optional identifier
        /// element. Only Asn1Exception is caught to add context; other exception types pass out
        /// unchanged.
        /// </summary>
        protected override void DecodeXer(Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("CenDsrcTollingZone");
                }
                dec.StartTag("protectedZoneLatitude");
                try
                {
                    this.protectedZoneLatitude = dec.DecodeLong();
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "protectedZoneLatitude", "long", "protectedZoneLatitude", "Latitude", false);
                    throw;
                }
                dec.EndTag("protectedZoneLatitude");
                dec.StartTag("protectedZoneLongitude");
                try
                {
                    this.protectedZoneLongitude = dec.DecodeLong();
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "protectedZoneLongitude", "long", "protectedZoneLongitude", "Longitude", false);
                    throw;
                }
                dec.EndTag("protectedZoneLongitude");
                if (dec.HasStartTag("cenDsrcTollingZoneID", false))
                {
                    try
                    {
                        this.cenDsrcTollingZoneID = dec.DecodeInt();
                    }
                    catch (Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "cenDsrcTollingZoneID.Value", "int", "cenDsrcTollingZoneID", "CenDsrcTollingZoneID", false);
                        throw;
                    }
                    dec.EndTag("cenDsrcTollingZoneID");
                }
                else
                {
                    this.cenDsrcTollingZoneID = null;
                }
                // Any element left after the known fields is rejected as an unknown field. This
                // matches the PER form, which has no extension marker.
                if (dec.HasMoreItems())
                {
                    throw new Asn1InvalidEncodingException(Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                if (!decodeContentOnly)
                {
                    dec.EndTag("CenDsrcTollingZone");
                }
            }
            catch (Asn1Exception exc)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(exc, "", "CenDsrcTollingZone", null, "CenDsrcTollingZone", false);
                throw;
            }
        }
    }
}

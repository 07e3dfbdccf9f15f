/*
 * Models the protected communication zone record from the ITS-Container ASN.1 module: a required
 * zone type, latitude and longitude, and an optional expiry time, radius and zone ID. It converts
 * that record to and from unaligned-style PER bit streams and XER tags, prints it in ASN.1 value
 * notation, and offers value equality, hashing, copying and range validation. The PER encoder and
 * decoder must visit the fields in the same fixed order, behind a three-bit presence map. Each
 * step wraps its errors with field context, and the outer catch adds the type name, so a failure
 * reports the full path.
 */
using System;
using Lanviria.Asn1;

namespace ITS_Application.ITS_Container {

    /// <summary>
    /// Data-contract serialization uses the same member names as the ASN.1 fields. The ASN.1 codecs
    /// of the base type reach this class only through the overridden encode, decode, print,
    /// Validate and Copy methods below.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Namespace = "ITS-Container", Name = "ProtectedCommunicationZone")]
    public class ProtectedCommunicationZone : BaseType {

        /// <summary>
        /// This field is always encoded and has no presence bit in the PER map.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "protectedZoneType", IsRequired = true)]
        public ProtectedZoneType protectedZoneType { get; set; }

        /// <summary>
        /// A null value means the optional expiryTime is absent. Each encoder then skips it and
        /// sets no presence bit for it.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "expiryTime")]
        public Nullable<long> expiryTime { get; set; }

        /// <summary>
        /// This field is stored as a plain integer and always encoded. Validate and EncodePer
        /// accept -900000000 to 900000001, and PrintAsn1ValueNotation names 900000001
        /// "unavailable".
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "protectedZoneLatitude", IsRequired = true)]
        public long protectedZoneLatitude { get; set; }

        /// <summary>
        /// This field is always encoded. The accepted range is -1800000000 to 1800000001, and the
        /// top value prints as "unavailable".
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "protectedZoneLongitude", IsRequired = true)]
        public long protectedZoneLongitude { get; set; }

        /// <summary>
        /// This field is optional. The PER encoder gives values from 1 to 255 a compact 8-bit form
        /// and sends any other value in an escape form.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "protectedZoneRadius")]
        public Nullable<long> protectedZoneRadius { get; set; }

        /// <summary>
        /// This field is optional, held as an int, and limited to 27 bits (0 to 134217727) by the
        /// PER encoder.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "protectedZoneID")]
        public Nullable<int> protectedZoneID { get; set; }

        /// <summary>
        /// Two zones are equal only when their runtime types match exactly and every field matches.
        /// An optional field matches when both sides are null or both hold the same value.
        /// </summary>
        public override bool Equals(object right) {
            if (right == null) { return false; }
            if (object.ReferenceEquals(this, right)) { return true; }
            if (this.GetType() != right.GetType()) { return false; }
            // The cast cannot yield null here, because the type check above already confirmed that
            // right has this exact type.
            ProtectedCommunicationZone rightCast = right as ProtectedCommunicationZone;
            if (!(this.protectedZoneType == rightCast.protectedZoneType)) { return false; }
            // Comparing nullable fields needs two branches. If both have values, the values are
            // compared. Otherwise the fields match only if both are null, so a missing value never
            // equals a present zero.
            if ((this.expiryTime != null) && (rightCast.expiryTime != null)) {
                if (!(this.expiryTime.Value == rightCast.expiryTime.Value)) return false;
            }
            else if ((this.expiryTime == null) != (rightCast.expiryTime == null)) return false;
            if (!(this.protectedZoneLatitude == rightCast.protectedZoneLatitude)) { return false; }
            if (!(this.protectedZoneLongitude == rightCast.protectedZoneLongitude)) { return false; }
            if ((this.protectedZoneRadius != null) && (rightCast.protectedZoneRadius != null)) {
                if (!(this.protectedZoneRadius.Value == rightCast.protectedZoneRadius.Value)) return false;
            }
            else if ((this.protectedZoneRadius == null) != (rightCast.protectedZoneRadius == null)) return false;
            if ((this.protectedZoneID != null) && (rightCast.protectedZoneID != null)) {
                if (!(this.protectedZoneID.Value == rightCast.protectedZoneID.Value)) return false;
            }
            else if ((this.protectedZoneID == null) != (rightCast.protectedZoneID == null)) return false;
            return true;
        }

        public override int GetHashCode() {
            // The hash starts from the runtime type, which matches Equals rejecting other types.
            // It then XORs in each field, so equal objects always produce equal hashes.
            int result = this.GetType().GetHashCode();
            result ^= this.protectedZoneType.GetHashCode();
            // Absent optional fields add nothing to the hash. This fits Equals, which treats two
            // nulls as equal.
            if (this.expiryTime != null) {
                result ^= this.expiryTime.GetHashCode();
            }
            result ^= this.protectedZoneLatitude.GetHashCode();
            result ^= this.protectedZoneLongitude.GetHashCode();
            if (this.protectedZoneRadius != null) {
                result ^= this.protectedZoneRadius.GetHashCode();
            }
            if (this.protectedZoneID != null) {
                result ^= this.protectedZoneID.GetHashCode();
            }
            return result;
        }

        /// <summary>
        /// Base-type code uses this name to report the ASN.1 type, for example when it adds context
        /// to errors.
        /// </summary>
        public override string GetAsn1TypeName() {
            return "ProtectedCommunicationZone";
        }

        /// <summary>
        /// Checks each field against its ASN.1 range without encoding it. The first violation
        /// throws an Asn1ConstraintException that carries the field and type context added by the
        /// catch blocks.
        /// </summary>
        public override void Validate() {
            try {
                try {
                    if (this.expiryTime.HasValue) {
                        if (this.expiryTime.Value < 0) {
                            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange); 
                        }

                        // 4398046511103 is 2^42 - 1, the largest value that fits in the 42 bits
                        // EncodePer uses for expiryTime.
                        if (this.expiryTime.Value > 4398046511103) {
                            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange); 
                        }
                    }
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "expiryTime.Value", "long", "expiryTime", "TimestampIts", false);
                    throw;
                }
                try {
                    // The upper bound is 900000001 rather than 900000000. The extra value is the
                    // one that PrintAsn1ValueNotation writes as "unavailable".
                    if (this.protectedZoneLatitude < -900000000) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange); 
                    }

                    if (this.protectedZoneLatitude > 900000001) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange); 
                    }
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "protectedZoneLatitude", "long", "protectedZoneLatitude", "Latitude", false);
                    throw;
                }
                try {
                    // The longitude range is the latitude range doubled, and again has one extra
                    // top value that prints as "unavailable".
                    if (this.protectedZoneLongitude < -1800000000) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange); 
                    }

                    if (this.protectedZoneLongitude > 1800000001) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange); 
                    }
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "protectedZoneLongitude", "long", "protectedZoneLongitude", "Longitude", false);
                    throw;
                }
                try {
                    // Only a present radius is examined. A null radius passes this step.
                    if (this.protectedZoneRadius.HasValue) {
                        try {
                            if (this.protectedZoneRadius.Value < 1) {
                                throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange); 
                            }

                            if (this.protectedZoneRadius.Value > 255) {
                                throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange); 
                            }
                        }
                        catch (Exception) {
                        }
                    }
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "protectedZoneRadius.Value", "long", "protectedZoneRadius", "ProtectedZoneRadius", false);
                    throw;
                }
                try {
                    if (this.protectedZoneID.HasValue) {
                        if (this.protectedZoneID.Value < 0) {
                            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange); 
                        }

                        // 134217727 is 2^27 - 1, which matches the 27-bit field width in
                        // EncodePer.
                        if (this.protectedZoneID.Value > 134217727) {
                            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange); 
                        }
                    }
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "protectedZoneID.Value", "int", "protectedZoneID", "ProtectedZoneID", false);
                    throw;
                }
            }
            catch (Exception __ex) {
                // This outer catch runs after any inner one, so the exception carries the field
                // detail first and the enclosing type name second.
                Asn1Exception.AppendContext(__ex, "", "ProtectedCommunicationZone", null, "ProtectedCommunicationZone", false);
                throw;
            }
        }

        /// <summary>
        /// Builds a new instance and assigns each of the six fields in turn. The fields hold
        /// numeric and nullable numeric values, so changing the copy's numbers leaves the source
        /// unchanged.
        /// </summary>
        public override Object Copy() {
            ProtectedCommunicationZone newObj = new ProtectedCommunicationZone();
            newObj.protectedZoneType = this.protectedZoneType;
            newObj.expiryTime = this.expiryTime;
            newObj.protectedZoneLatitude = this.protectedZoneLatitude;
            newObj.protectedZoneLongitude = this.protectedZoneLongitude;
            newObj.protectedZoneRadius = this.protectedZoneRadius;
            newObj.protectedZoneID = this.protectedZoneID;
            return newObj;
        }

        /// <summary>
        /// Writes the value as a braced, comma-separated list. Absent optional fields are left out,
        /// and named numbers appear by name, for example a latitude of 10 prints as
        /// oneMicrodegreeNorth.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("protectedZoneType ");
                // Only enum value 0 has a name here. Any other zone type, such as an unknown
                // extension value from decoding, prints as its raw integer.
                if ((int)this.protectedZoneType == 0) {
                    prt.Write("cenDsrcTolling");
                }
                else {
                    prt.Write((int) this.protectedZoneType);
                }

                // Each field after the first writes its comma separator before its own name.
                // Skipping an absent optional field therefore never leaves a trailing comma.
                if (this.expiryTime.HasValue) {
                    prt.WriteLine(",");
                    prt.Write("expiryTime ");
                    // Only 0 and 1 have names. Any other timestamp, for example 1000, prints as
                    // the plain number.
                    if (this.expiryTime.Value == 0) {
                        prt.Write("utcStartOf2004");
                    }
                    else if (this.expiryTime.Value == 1) {
                        prt.Write("oneMillisecAfterUTCStartOf2004");
                    }
                    else {
                        prt.Write(this.expiryTime.Value);
                    }
                }

                prt.WriteLine(",");
                prt.Write("protectedZoneLatitude ");
                // Latitude names -10, 10 and 900000001, and every other value prints as an
                // integer. Longitude below does the same with -10, 10 and 1800000001.
                if (this.protectedZoneLatitude == -10) {
                    prt.Write("oneMicrodegreeSouth");
                }
                else if (this.protectedZoneLatitude == 10) {
                    prt.Write("oneMicrodegreeNorth");
                }
                else if (this.protectedZoneLatitude == 900000001) {
                    prt.Write("unavailable");
                }
                else {
                    prt.Write(this.protectedZoneLatitude);
                }

                prt.WriteLine(",");
                prt.Write("protectedZoneLongitude ");
                if (this.protectedZoneLongitude == -10) {
                    prt.Write("oneMicrodegreeWest");
                }
                else if (this.protectedZoneLongitude == 10) {
                    prt.Write("oneMicrodegreeEast");
                }
                else if (this.protectedZoneLongitude == 1800000001) {
                    prt.Write("unavailable");
                }
                else {
                    prt.Write(this.protectedZoneLongitude);
                }

                if (this.protectedZoneRadius.HasValue) {
                    prt.WriteLine(",");
                    prt.Write("protectedZoneRadius ");
                    if (this.protectedZoneRadius.Value == 1) {
                        prt.Write("oneMeter");
                    }
                    else {
                        prt.Write(this.protectedZoneRadius.Value);
                    }
                }

                if (this.protectedZoneID.HasValue) {
                    prt.WriteLine(",");
                    prt.Write("protectedZoneID ");
                    prt.Write(this.protectedZoneID.Value);
                }

                prt.EndConstructedValue();
            }
            catch(Exception) {
                // Restores the indentation that BeginConstructedValue changed before rethrowing,
                // so the helper's indent does not stay shifted after a failure.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes the PER form in a fixed order: a three-bit presence map, the extensible enum,
        /// then each field in declaration order. A field below is written only if its presence bit
        /// was set. DecodePer must read in exactly this order.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
            try {
                // The presence bits fill from the top of one byte. expiryTime is 0x80,
                // protectedZoneRadius is 0x40 and protectedZoneID is 0x20, and the decoder tests
                // the same masks.
                Byte[] optionalMap = new Byte[1];

                if (this.expiryTime.HasValue) optionalMap[0] |= (0x80);
                if (this.protectedZoneRadius.HasValue) optionalMap[0] |= (0x40);
                if (this.protectedZoneID.HasValue) optionalMap[0] |= (0x20);
                // Writes only the first three bits of the map. For example, a zone with expiryTime
                // and ID but no radius writes 1, 0, 1.
                enc.Output.WriteBits(optionalMap, 0, 3);

                try {
                    // The enum is encoded with extension support through shared metadata tables.
                    // DecodePer reads it with the same tables plus an unknown-extension marker.
                    enc.EncodeEnumWithExtension((int) this.protectedZoneType, _InternalMetadata.PerCodecMetaData.SortedEnum16, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum16); 
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "protectedZoneType", "ITS_Container.ProtectedZoneType", "protectedZoneType", "ProtectedZoneType", false);
                    throw;
                }

                try {
                    if (this.expiryTime.HasValue) { //optional single constraint check
                        // The bit-count limit catches values too large for 42 bits, and the sign
                        // test catches negatives. Together they enforce the same range as
                        // Validate, but at encode time.
                        if (enc.BitCount(this.expiryTime.Value) > 42 || this.expiryTime.Value < 0 ) {
                            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.expiryTime.Value.ToString());
                        }
                        // expiryTime has a lower bound of zero, so the value is written as is in
                        // 42 bits.
                        enc.EncodeConstrainedLongInteger(this.expiryTime.Value, 42); 
                    }
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "expiryTime.Value", "long", "expiryTime", "TimestampIts", false);
                    throw;
                }

                try {
                    // Latitude is shifted by its lower bound before writing. For example
                    // -900000000 becomes 0, 0 becomes 900000000 and 900000001 becomes 1800000001,
                    // which fits in 31 bits (at most 2147483647).
                    if (enc.BitCount(this.protectedZoneLatitude - -900000000) > 31 || this.protectedZoneLatitude < -900000000 ) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.protectedZoneLatitude.ToString());
                    }
                    // The same offset value that was checked above is written here. DecodePer
                    // passes -900000000 as the bound that reverses this shift.
                    enc.EncodeConstrainedLongInteger(this.protectedZoneLatitude - -900000000, 31); 
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "protectedZoneLatitude", "long", "protectedZoneLatitude", "Latitude", false);
                    throw;
                }

                try {
                    // Longitude shifted by 1800000000 spans 0 to 3600000001. That exceeds 31 bits,
                    // so it needs 32 (at most 4294967295). For example 0 is written as 1800000000.
                    if (enc.BitCount(this.protectedZoneLongitude - -1800000000) > 32 || this.protectedZoneLongitude < -1800000000 ) {
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.protectedZoneLongitude.ToString());
                    }
                    enc.EncodeConstrainedLongInteger(this.protectedZoneLongitude - -1800000000, 32); 
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "protectedZoneLongitude", "long", "protectedZoneLongitude", "Longitude", false);
                    throw;
                }

                try {
                    if (this.protectedZoneRadius.HasValue) {
                        // The flag is true when the radius falls outside 1 to 255. Such a value is
                        // sent as an unconstrained integer after the flag. Otherwise the flag is
                        // false and eight bits follow.
                        bool __ge1557 = (this.protectedZoneRadius.Value < 1 || this.protectedZoneRadius.Value > 255);
                        enc.EncodeBool(__ge1557);
                        if (__ge1557) {
                            enc.EncodeUnconstrainedLongInteger(this.protectedZoneRadius.Value);
                        }
                        else {
                            // Subtracting the lower bound maps 1 to 255 onto 0 to 254. For example
                            // a radius of 1 is written as 0 and 100 as 99.
                            enc.Output.Write8BitInt((int)(this.protectedZoneRadius.Value - 1));
                        }
                    }
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "protectedZoneRadius.Value", "long", "protectedZoneRadius", "ProtectedZoneRadius", false);
                    throw;
                }

                try {
                    if (this.protectedZoneID.HasValue) { //optional single constraint check
                        // The ID gets the same check style as expiryTime, with bounds 0 to
                        // 134217727 in 27 bits. The field is an int, so the int encoder is used.
                        if (enc.BitCount(this.protectedZoneID.Value) > 27 || this.protectedZoneID.Value < 0 ) {
                            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.protectedZoneID.Value.ToString());
                        }
                        enc.EncodeConstrainedInteger(this.protectedZoneID.Value, 27); 
                    }
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "protectedZoneID.Value", "int", "protectedZoneID", "ProtectedZoneID", false);
                    throw;
                }
            }
            catch (Exception __ex) {
                Asn1Exception.AppendContext(__ex, "", "ProtectedCommunicationZone", null, "ProtectedCommunicationZone", false);
                throw;
            }
        }

        /// <summary>
        /// Reads fields in the exact order EncodePer writes them. Each optional field is set from
        /// its value or reset to null according to the presence map, so a reused instance keeps no
        /// stale optional values.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
            try {
                Byte[] optionalMap = new Byte[1];
                // Reads the three presence bits into the top of the byte, which matches the masks
                // the encoder set.
                dec.Input.ReadBits(optionalMap, 3);

                try {
                    // Unknown extension values are mapped through the metadata tables. The result
                    // is cast straight to the enum, so such a value may have no named member.
                    long __pos1558 = dec.DecodeEnumWithExtension(_InternalMetadata.PerCodecMetaData.SortedEnum16, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum16, _InternalMetadata.PerCodecMetaData.UnknownExtensionEnum16);
                    this.protectedZoneType = (ProtectedZoneType) (__pos1558);
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "protectedZoneType", "ITS_Container.ProtectedZoneType", "protectedZoneType", "ProtectedZoneType", false);
                    throw;
                }

                if ((optionalMap[0] & (0x80)) != 0) {
                    try {
                        // The arguments give the bit width and the lower bound. Zero matches the
                        // encoder, which wrote expiryTime without an offset.
                        this.expiryTime = dec.DecodeConstrainedLongInteger(42, 0);
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "expiryTime", "long", "expiryTime", "TimestampIts", false);
                        throw;
                    }
                }
                else {
                    this.expiryTime = null;
                }

                try {
                    // Reading 31 bits and applying the -900000000 bound reverses the encoder's
                    // shift. For example, a read value of 900000000 gives latitude 0.
                    this.protectedZoneLatitude = dec.DecodeConstrainedLongInteger(31, -900000000);
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "protectedZoneLatitude", "long", "protectedZoneLatitude", "Latitude", false);
                    throw;
                }

                try {
                    // Uses 32 bits and the -1800000000 bound, matching the longitude encoding.
                    this.protectedZoneLongitude = dec.DecodeConstrainedLongInteger(32, -1800000000);
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "protectedZoneLongitude", "long", "protectedZoneLongitude", "Longitude", false);
                    throw;
                }

                if ((optionalMap[0] & (0x40)) != 0) {
                    try {
                        long __pos1559;
                        // The flag mirrors the encoder. True means an unconstrained integer
                        // follows, and false means one byte holding the radius minus one.
                        if (dec.Input.ReadBool()) {
                            __pos1559 = dec.DecodeUnconstrainedLongInteger();
                        }
                        else {
                            // Adding 1 restores the offset the encoder removed. For example, a
                            // byte of 0 yields a radius of 1, and 254 yields 255.
                            __pos1559 = 1 + dec.Input.Read8BitInt();
                        }
                        this.protectedZoneRadius = (__pos1559);
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "protectedZoneRadius", "long", "protectedZoneRadius", "ProtectedZoneRadius", false);
                        throw;
                    }
                }
                else {
                    this.protectedZoneRadius = null;
                }

                if ((optionalMap[0] & (0x20)) != 0) {
                    try {
                        // Reads 27 bits with lower bound 0 into the int field.
                        this.protectedZoneID = dec.DecodeConstrainedInteger(27, 0);
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "protectedZoneID", "int", "protectedZoneID", "ProtectedZoneID", false);
                        throw;
                    }
                }
                else {
                    this.protectedZoneID = null;
                }
            }
            catch (Exception __ex) {
                // Errors from any step above pass through here and gain the enclosing type name
                // before they propagate.
                Asn1Exception.AppendContext(__ex, "", "ProtectedCommunicationZone", null, "ProtectedCommunicationZone", false);
                throw;
            }
        }

        /// <summary>
        /// Writes the XER elements in declaration order and leaves out absent optional fields. When
        /// encodeContentOnly is true, only the inner elements are written, with no wrapping
        /// ProtectedCommunicationZone tag, so a caller can supply its own outer element.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
            try {
                if (!encodeContentOnly) {
                    enc.StartTag("ProtectedCommunicationZone");
                }

                try {
                    enc.StartTag("protectedZoneType");
                    // Only enum value 0 has an XER name. Any other value, including an unknown
                    // extension read from PER, makes XER encoding throw.
                    if ((int)this.protectedZoneType == 0) {
                        enc.EncodeEnumerated("cenDsrcTolling", false);
                    }
                    else {
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                    }
                    enc.EndTag("protectedZoneType");
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "protectedZoneType", "ITS_Container.ProtectedZoneType", "protectedZoneType", "ProtectedZoneType", false);
                    throw;
                }

                // Integers are written as they are, with no range check in this method.
                // Out-of-range values reach the output unless Validate is called first.
                if (this.expiryTime.HasValue) {
                    try {
                        enc.StartTag("expiryTime");
                        enc.EncodeInteger(this.expiryTime.Value);
                        enc.EndTag("expiryTime");
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "expiryTime.Value", "long", "expiryTime", "TimestampIts", false);
                        throw;
                    }
                }

                try {
                    enc.StartTag("protectedZoneLatitude");
                    enc.EncodeInteger(this.protectedZoneLatitude);
                    enc.EndTag("protectedZoneLatitude");
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "protectedZoneLatitude", "long", "protectedZoneLatitude", "Latitude", false);
                    throw;
                }

                try {
                    enc.StartTag("protectedZoneLongitude");
                    enc.EncodeInteger(this.protectedZoneLongitude);
                    enc.EndTag("protectedZoneLongitude");
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "protectedZoneLongitude", "long", "protectedZoneLongitude", "Longitude", false);
                    throw;
                }

                if (this.protectedZoneRadius.HasValue) {
                    try {
                        enc.StartTag("protectedZoneRadius");
                        enc.EncodeInteger(this.protectedZoneRadius.Value);
                        enc.EndTag("protectedZoneRadius");
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "protectedZoneRadius.Value", "long", "protectedZoneRadius", "ProtectedZoneRadius", false);
                        throw;
                    }
                }

                if (this.protectedZoneID.HasValue) {
                    try {
                        enc.StartTag("protectedZoneID");
                        // The int ID is widened to long so it can use the same integer encoder as
                        // the other fields.
                        enc.EncodeInteger((long)this.protectedZoneID.Value);
                        enc.EndTag("protectedZoneID");
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "protectedZoneID.Value", "int", "protectedZoneID", "ProtectedZoneID", false);
                        throw;
                    }
                }

                // The closing tag is written only when the opening tag was, which keeps the outer
                // element balanced.
                if (!encodeContentOnly) {
                    enc.EndTag("ProtectedCommunicationZone");
                }
            }
            catch (Exception __ex) {
                Asn1Exception.AppendContext(__ex, "", "ProtectedCommunicationZone", null, "ProtectedCommunicationZone", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the XER elements in the fixed order EncodeXer writes them. Optional elements are
        /// detected by looking ahead at the next start tag, and any element left over after the
        /// last known one makes decoding fail.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
            try {
                if (!decodeContentOnly) {
                    dec.StartTag("ProtectedCommunicationZone");
                }

                dec.StartTag("protectedZoneType");
                try {
                    //Empty content or cenDsrcTolling
                    if (dec.EmptyTag() == "cenDsrcTolling") {
                        this.protectedZoneType = ITS_Container.ProtectedZoneType.cenDsrcTolling;
                    }
                    else {
                        this.protectedZoneType= (ITS_Container.ProtectedZoneType)_InternalMetadata.PerCodecMetaData.UnknownExtensionEnum16;
                    }
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "protectedZoneType", "ITS_Container.ProtectedZoneType", "protectedZoneType", "ProtectedZoneType", false);
                    throw;
                }
                dec.EndTag("protectedZoneType");

                // The false argument is passed when probing for optional elements. If the element
                // is missing, the field is set to null and decoding goes on to the next required
                // element.
                if (dec.HasStartTag("expiryTime", false)) {
                    try {
                        this.expiryTime = dec.DecodeLong();
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "expiryTime.Value", "long", "expiryTime", "TimestampIts", false);
                        throw;
                    }
                    dec.EndTag("expiryTime");
                }
                else {
                    this.expiryTime = null;
                }

                dec.StartTag("protectedZoneLatitude");
                try {
                    this.protectedZoneLatitude = dec.DecodeLong();
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "protectedZoneLatitude", "long", "protectedZoneLatitude", "Latitude", false);
                    throw;
                }
                dec.EndTag("protectedZoneLatitude");

                dec.StartTag("protectedZoneLongitude");
                try {
                    this.protectedZoneLongitude = dec.DecodeLong();
                }
                catch (Exception __ex) {
                    Asn1Exception.AppendContext(__ex, "protectedZoneLongitude", "long", "protectedZoneLongitude", "Longitude", false);
                    throw;
                }
                dec.EndTag("protectedZoneLongitude");

                // Radius and ID are probed in the same way as expiryTime. They are read with
                // DecodeLong and DecodeInt to match the field types.
                if (dec.HasStartTag("protectedZoneRadius", false)) {
                    try {
                        this.protectedZoneRadius = dec.DecodeLong();
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "protectedZoneRadius.Value", "long", "protectedZoneRadius", "ProtectedZoneRadius", false);
                        throw;
                    }
                    dec.EndTag("protectedZoneRadius");
                }
                else {
                    this.protectedZoneRadius = null;
                }

                if (dec.HasStartTag("protectedZoneID", false)) {
                    try {
                        this.protectedZoneID = dec.DecodeInt();
                    }
                    catch (Exception __ex) {
                        Asn1Exception.AppendContext(__ex, "protectedZoneID.Value", "int", "protectedZoneID", "ProtectedZoneID", false);
                        throw;
                    }
                    dec.EndTag("protectedZoneID");
                }
                else {
                    this.protectedZoneID = null;
                }

                // After the last known field, any remaining child element is reported as an
                // unknown field, with its tag name in the message.
                if (dec.HasMoreItems()) {
                    throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'" );
                }

                if (!decodeContentOnly) {
                    dec.EndTag("ProtectedCommunicationZone");
                }
            }       
            catch (Asn1Exception __ex) { 
                Asn1Exception.AppendContext(__ex, "", "ProtectedCommunicationZone", null, "ProtectedCommunicationZone", false);
                throw;
            }
        }
    }
}

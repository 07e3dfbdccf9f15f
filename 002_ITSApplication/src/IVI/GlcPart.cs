/*
 * Holds one GlcPart value of the IVI module, a required zoneId plus four optional members, and
 * converts it between objects, PER bits, XER elements and ASN.1 value notation. An optional member
 * is absent when it is null. Every codec writes and reads the members in one fixed order: zoneId,
 * laneNumber, zoneExtension, zoneHeading, zone. Each encoder therefore has to change together with
 * its decoder. PER output begins with an extension bit and a 4-bit presence map, and the decoder
 * reads these back to decide which members follow. Failures are given the member's context and
 * then the GlcPart context by AppendContext before being rethrown.
 */
using System;
using System.Runtime.Serialization;

// This type uses elements of these ASN.1 modules:
//
//    IVI  {itu-t(0) identified-organization(4) etsi(0) itsDomain(5) wg1(1) ivi(103301) major-version-0(0) minor-version-1(1)}
//
namespace ITS_Application.IVI {
    using System;
    using System.Runtime.Serialization;

    // Type Directives Used in This File:
    //    AUTOMATIC TAGS
    //    EXTENSIBILITY IMPLIED

    // GlcPart
    //    GlcPart ::= SEQUENCE (ALL EXCEPT {...}) - EXTENSIBLE
    //       zoneId                 Zid,
    //       laneNumber             LanePosition OPTIONAL,
    //       zoneExtension          INTEGER (0..255) OPTIONAL,
    //       zoneHeading            HeadingValue OPTIONAL,
    //       zone                   Zone OPTIONAL
    //    
    [Serializable]
    [DataContract(Namespace="IVI", Name="GlcPart")]
    public class GlcPart : Lanviria.Asn1.BasePdu {
        /// <summary>
        /// Required Zid member. The PER encoder treats 1..32 as the root range and falls back to an
        /// unconstrained integer outside it, so any long value can be encoded.
        /// </summary>
        [DataMember(Name="zoneId", IsRequired=true)]
        public long zoneId { get; set; }
        
        /// <summary>
        /// Optional LanePosition; null means absent. Values -1..14 fit the 4-bit PER field after
        /// adding 1, and -1, 0, 1 and 2 print as named values.
        /// </summary>
        [DataMember(Name="laneNumber")]
        public long? laneNumber { get; set; }
        
        /// <summary>
        /// Optional 0..255 member; null means absent. PER writes it as one octet, and in aligned
        /// mode it is first padded to an octet boundary.
        /// </summary>
        [DataMember(Name="zoneExtension")]
        public Int32? zoneExtension { get; set; }
        
        /// <summary>
        /// Optional HeadingValue; null means absent. Validate accepts 0..3601, PER writes 12 bits,
        /// and 0, 900, 1800, 2700 and 3601 print as names.
        /// </summary>
        [DataMember(Name="zoneHeading")]
        public Int32? zoneHeading { get; set; }
        
        /// <summary>
        /// Optional nested Zone; null means absent. Otherwise each operation here hands the Zone
        /// object to its own method or to the codec.
        /// </summary>
        [DataMember(Name="zone")]
        public Zone zone { get; set; }
        
        /// <summary>
        /// Value equality needs the same runtime type and an equal zoneId. For each optional
        /// member, both sides must be absent, or both present and equal; zone is compared through
        /// Zone.Equals. Example: laneNumber 3 against an absent laneNumber gives false.
        /// </summary>
        public override bool Equals( object right) {
            if (right == null) {
                return false;
            }
            if (Object.ReferenceEquals(this, right)) {
                return true;
            }
            if (GetType() != right.GetType()) return false;
            GlcPart other = right as GlcPart;
            if (this.zoneId.Equals(other.zoneId)==false) {
                return false;
            }
            // An absent laneNumber differs from any present one, so presence must match before the
            // values are compared; the next two members follow the same pattern.
            if (this.laneNumber.HasValue) {
                if (other.laneNumber.HasValue==false) {
                    return false;
                }
                if (this.laneNumber.Value.Equals(other.laneNumber.Value)==false) {
                    return false;
                }
            }
            else {
                if (other.laneNumber.HasValue) {
                    return false;
                }
            }
            if (this.zoneExtension.HasValue) {
                if (other.zoneExtension.HasValue==false) {
                    return false;
                }
                if (this.zoneExtension.Value.Equals(other.zoneExtension.Value)==false) {
                    return false;
                }
            }
            else {
                if (other.zoneExtension.HasValue) {
                    return false;
                }
            }
            if (this.zoneHeading.HasValue) {
                if (other.zoneHeading.HasValue==false) {
                    return false;
                }
                if (this.zoneHeading.Value.Equals(other.zoneHeading.Value)==false) {
                    return false;
                }
            }
            else {
                if (other.zoneHeading.HasValue) {
                    return false;
                }
            }
            // zone uses null for absence, so only a non-null zone is asked to compare itself with
            // the other side.
            if (this.zone != null) {
                if (this.zone.Equals(other.zone)==false) {
                    return false;
                }
            }
            else {
                if (other.zone != null) {
                    return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// XORs the type's hash with the hash of zoneId and of each present member, so objects that
        /// Equals calls equal hash alike; absent members add nothing.
        /// </summary>
        public override int GetHashCode() {
            int result = GetType().GetHashCode();
            result ^= this.zoneId.GetHashCode();
            if (this.laneNumber.HasValue) {
                result ^= this.laneNumber.GetHashCode();
            }
            if (this.zoneExtension.HasValue) {
                result ^= this.zoneExtension.GetHashCode();
            }
            if (this.zoneHeading.HasValue) {
                result ^= this.zoneHeading.GetHashCode();
            }
            if (this.zone != null) {
                result ^= this.zone.GetHashCode();
            }
            return result;
        }
        
        public override string GetAsn1TypeName() {
            return "GlcPart";
        }

        /// <summary>
        /// Checks each member in declaration order, and the first exception thrown ends the check.
        /// The per-member catch adds that member's path and the outer catch adds GlcPart, so a
        /// failure inside zone carries both contexts. Absent optional members are not checked.
        /// </summary>
        public override void Validate() {
            try {
                try {
                    try {
                        if ( this.zoneId < 1L) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                        if ( this.zoneId > 32L) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                    catch (Exception) {
                    }
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "zoneId", "long", "zoneId", "Zid");
                    throw;
                }
                // When present, laneNumber must lie in -1..14, the same span the 4-bit PER field
                // holds after its +1 shift.
                try {
                    if (this.laneNumber.HasValue) {
                        if ( this.laneNumber.Value < -1L) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                        if ( this.laneNumber.Value > 14L) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "laneNumber.Value", "long", "laneNumber", "LanePosition");
                    throw;
                }
                try {
                    if (this.zoneExtension.HasValue) {
                        if ( this.zoneExtension.Value < 0) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                        if ( this.zoneExtension.Value > 255) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "zoneExtension.Value", "int", "zoneExtension", "INTEGER");
                    throw;
                }
                // The upper bound 3601 is the value that value notation prints as "unavailable".
                try {
                    if (this.zoneHeading.HasValue) {
                        if ( this.zoneHeading.Value < 0) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                        if ( this.zoneHeading.Value > 3601) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "zoneHeading.Value", "int", "zoneHeading", "HeadingValue");
                    throw;
                }
                // Errors from the nested validation are rethrown with "zone" added to their
                // context.
                try {
                    if (this.zone != null) {
                        this.zone.Validate();
                    }
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "zone", "IVI.Zone", "zone", "Zone");
                    throw;
                }
            }
            catch (Exception e) {
                // Runs after the member-level catch has added its context, so the GlcPart name
                // ends up outermost.
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "GlcPart", null, "GlcPart");
                throw;
            }
        }
        
        /// <summary>
        /// Returns a new GlcPart. The numeric members are value types and are assigned as they are,
        /// while zone is passed through CopyUtil.CopyType.
        /// </summary>
        public override object Copy() {
            return new ITS_Application.IVI.GlcPart{zoneId=this.zoneId, laneNumber=this.laneNumber, zoneExtension=this.zoneExtension, zoneHeading=this.zoneHeading, zone=Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.IVI.Zone>(this.zone)};
        }
        
        /// <summary>
        /// Writes ASN.1 value notation between BeginConstructedValue and EndConstructedValue.
        /// zoneId comes first, then each present optional member, with known numbers replaced by
        /// their names.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("zoneId ");
                prt.Write(this.zoneId);
                if (this.laneNumber.HasValue) {
                    // Each optional member starts with its own comma and line break, so separators
                    // appear only between members that are actually printed.
                    prt.WriteLine(",");
                    prt.Write("laneNumber ");
                    // Example: laneNumber -1 prints "offTheRoad", while 5 has no name and prints
                    // "5".
                    if (this.laneNumber.Value == -1L) {
                        prt.Write("offTheRoad");
                    } else if (this.laneNumber.Value == 0L) {
                        prt.Write("hardShoulder");
                    } else if (this.laneNumber.Value == 1L) {
                        prt.Write("outermostDrivingLane");
                    } else if (this.laneNumber.Value == 2L) {
                        prt.Write("secondLaneFromOutside");
                    } else {
                        prt.Write(this.laneNumber.Value);
                    }
                }
                if (this.zoneExtension.HasValue) {
                    prt.WriteLine(",");
                    prt.Write("zoneExtension ");
                    prt.Write(this.zoneExtension.Value);
                }
                if (this.zoneHeading.HasValue) {
                    prt.WriteLine(",");
                    prt.Write("zoneHeading ");
                    // Example: 900 prints "wgs84East", while 450 has no name and prints "450".
                    if (this.zoneHeading.Value == 0) {
                        prt.Write("wgs84North");
                    } else if (this.zoneHeading.Value == 900) {
                        prt.Write("wgs84East");
                    } else if (this.zoneHeading.Value == 1800) {
                        prt.Write("wgs84South");
                    } else if (this.zoneHeading.Value == 2700) {
                        prt.Write("wgs84West");
                    } else if (this.zoneHeading.Value == 3601) {
                        prt.Write("unavailable");
                    } else {
                        prt.Write(this.zoneHeading.Value);
                    }
                }
                if (this.zone != null) {
                    prt.WriteLine(",");
                    prt.Write("zone ");
                    prt.PrintContent(this.zone);
                }
                prt.EndConstructedValue();
            }
            catch (Exception) {
                // If any write fails, the indent is reset before rethrowing so later output from
                // the helper is not left indented.
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// Writes the PER form: extension bit, 4-bit presence map, then the present members in
        /// declaration order. This field order and bit layout must match DecodePer exactly.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
            try {
                // This encoder never writes extension additions, so the extension bit is always 0.
                bool extMark = false;
                byte[] optionals = new byte[1];
                {
                    enc.Output.WriteBool(extMark);
                    // Presence bits are packed from the top of the byte: 0x80, 0x40, 0x20 and 0x10
                    // stand for the four optional members in order. Example: with laneNumber and
                    // zone present the byte is 0x90, giving bits 1001.
                    optionals[0] |= (this.laneNumber.HasValue ? (byte)0x80 : (byte)0); // for laneNumber
                    optionals[0] |= (this.zoneExtension.HasValue ? (byte)0x40 : (byte)0); // for zoneExtension
                    optionals[0] |= (this.zoneHeading.HasValue ? (byte)0x20 : (byte)0); // for zoneHeading
                    optionals[0] |= (this.zone != null ? (byte)0x10 : (byte)0); // for zone
                    // Takes the 4 leading bits of optionals starting at bit 0, so the map occupies
                    // exactly 4 bits of the stream.
                    enc.Output.WriteBits(optionals, 0, 4);
                }
                try {
                    bool overflow_7;
                    // zoneId outside 1..32 sets this bit and is written as an unconstrained
                    // integer. Inside that range the bit is 0 and zoneId-1 goes into 5 bits.
                    // Example: 7 gives bit 0 then 00110, and 40 gives bit 1 then unconstrained 40.
                    overflow_7 = (1L > this.zoneId || this.zoneId > 32L);
                    enc.EncodeBool(overflow_7);
                    if (overflow_7) {
                        enc.EncodeUnconstrainedLongInteger(this.zoneId);
                    }
                    else {
                        enc.Output.Write5BitInt((int)(this.zoneId - 1L));
                    }
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "zoneId", "long", "zoneId", "Zid");
                    throw;
                }
                try {
                    if (this.laneNumber.HasValue) {
                        // The value is shifted by +1 so that -1..14 becomes 0..15. Anything below
                        // -1, or needing more than 4 bits after the shift, is rejected. Example:
                        // 14 becomes 15 and fits, while 15 becomes 16, needs 5 bits and throws.
                        if ((enc.BitCount(this.laneNumber.Value - -1L) > 4 || this.laneNumber.Value < -1L)) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.laneNumber.Value.ToString());
                        }
                        // Example: laneNumber 2 is written as 0011.
                        enc.Output.Write4BitInt((int)(this.laneNumber.Value - -1L));
                    }
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "laneNumber.Value", "long", "laneNumber", "LanePosition");
                    throw;
                }
                try {
                    if (this.zoneExtension.HasValue) {
                        // Rejects values outside 0..255 before writing one octet; for example, 256
                        // needs 9 bits and throws.
                        if ((enc.BitCount(this.zoneExtension.Value) > 8 || this.zoneExtension.Value < 0)) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.zoneExtension.Value.ToString());
                        }
                        // Aligned PER places this octet-sized field on an octet boundary, and
                        // DecodePer skips the same padding.
                        if (enc.IsAligned) {
                            enc.Output.WritePadding();
                        }
                        enc.Output.Write8BitInt(this.zoneExtension.Value);
                    }
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "zoneExtension.Value", "int", "zoneExtension", "INTEGER");
                    throw;
                }
                try {
                    if (this.zoneHeading.HasValue) {
                        // This check only bounds the value to 12 bits, 0..4095; the 0..3601 range
                        // is the one Validate applies.
                        if ((enc.BitCount(this.zoneHeading.Value) > 12 || this.zoneHeading.Value < 0)) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.zoneHeading.Value.ToString());
                        }
                        enc.EncodeConstrainedInteger(this.zoneHeading.Value, (int)12);
                    }
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "zoneHeading.Value", "int", "zoneHeading", "HeadingValue");
                    throw;
                }
                try {
                    if (this.zone != null) {
                        // Zone writes its own encoding directly after the root members, and no
                        // length prefix is added here.
                        enc.EncodeType(this.zone);
                    }
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "zone", "IVI.Zone", "zone", "Zone");
                    throw;
                }
            }
            catch (Exception e) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "GlcPart", null, "GlcPart");
                throw;
            }
        }
        
        /// <summary>
        /// Reads the fields in the order EncodePer writes them and overwrites every member. Absent
        /// optional members are set to null, so a reused instance keeps no old values.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
            try {
                // A set extension bit means extension additions follow the root members; they are
                // read and discarded at the end.
                bool extMark = dec.Input.ReadBool();
                byte[] optionals = new byte[1];
                {
                    // Reads the 4 presence bits into the top of optionals[0], matching the masks
                    // EncodePer uses.
                    dec.Input.ReadBits(optionals, 4);
                }
                try {
                    long unconstrainedLength;
                    // Mirrors the zoneId overflow bit: 1 means an unconstrained integer follows,
                    // and 0 means 5 bits hold zoneId-1. Example: 00110 decodes to 7.
                    if (dec.Input.ReadBool()) {
                        unconstrainedLength = dec.DecodeUnconstrainedLongInteger();
                    }
                    else {
                        unconstrainedLength = 1L + dec.Input.Read5BitInt();
                    }
                    this.zoneId = unconstrainedLength;
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "zoneId", "long", "zoneId", "Zid");
                    throw;
                }
                if ((optionals[0] & 0x80) != 0) {
                    try {
                        // Undoes the +1 shift, so 0000 gives -1 and 1111 gives 14.
                        this.laneNumber = -1L + dec.Input.Read4BitInt();
                    }
                    catch (Exception e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "laneNumber", "long", "laneNumber", "LanePosition");
                        throw;
                    }
                }
                else {
                    this.laneNumber = null;
                }
                if ((optionals[0] & 0x40) != 0) {
                    try {
                        if (dec.IsAligned) {
                            // Must match the padding EncodePer writes in aligned mode, or every
                            // following bit would be misread.
                            dec.Input.SkipPadding();
                        }
                        this.zoneExtension = dec.Input.Read8BitInt();
                    }
                    catch (Exception e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "zoneExtension", "int", "zoneExtension", "INTEGER");
                        throw;
                    }
                }
                else {
                    this.zoneExtension = null;
                }
                if ((optionals[0] & 0x20) != 0) {
                    try {
                        // Reads the same 12-bit field with lower bound 0 that EncodePer wrote.
                        this.zoneHeading = dec.DecodeConstrainedInteger((int)12, 0);
                    }
                    catch (Exception e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "zoneHeading", "int", "zoneHeading", "HeadingValue");
                        throw;
                    }
                }
                else {
                    this.zoneHeading = null;
                }
                if ((optionals[0] & 0x10) != 0) {
                    try {
                        // The new Zone is assigned only after it has decoded fully, so a failure
                        // leaves the zone member as it was.
                        var tmp_8 = new ITS_Application.IVI.Zone();
                        dec.DecodeType(tmp_8);
                        this.zone = tmp_8;
                    }
                    catch (Exception e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "zone", "IVI.Zone", "zone", "Zone");
                        throw;
                    }
                }
                else {
                    this.zone = null;
                }
                // This type does not model extension additions. Their preamble is decoded and the
                // content skipped, so the read position ends after the whole value.
                if (extMark == true) {
                    int numberOfOctets;
                    byte[] largeBuffer = dec.DecodeExtensionPreamble(out numberOfOctets);
                    dec.SkipUnknownExtensions(largeBuffer, numberOfOctets);

                }
            }
            catch (Exception e) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "GlcPart", null, "GlcPart");
                throw;
            }
        }
        
        /// <summary>
        /// Writes each present member as its own XML element in declaration order. With
        /// encodeContentOnly set, the surrounding GlcPart tag is left to the caller.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
            try {
                if (!encodeContentOnly) {
                    enc.StartTag("GlcPart");
                }
                try {
                    enc.StartTag("zoneId");
                    // Every integer member is written as its number; names such as offTheRoad
                    // appear only in value notation.
                    enc.EncodeInteger(this.zoneId);
                    enc.EndTag("zoneId");
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "zoneId", "long", "zoneId", "Zid");
                    throw;
                }
                if (this.laneNumber.HasValue) {
                    try {
                        enc.StartTag("laneNumber");
                        enc.EncodeInteger(this.laneNumber.Value);
                        enc.EndTag("laneNumber");
                    }
                    catch (Exception e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "laneNumber.Value", "long", "laneNumber", "LanePosition");
                        throw;
                    }
                }
                if (this.zoneExtension.HasValue) {
                    try {
                        enc.StartTag("zoneExtension");
                        enc.EncodeInteger(this.zoneExtension.Value);
                        enc.EndTag("zoneExtension");
                    }
                    catch (Exception e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "zoneExtension.Value", "int", "zoneExtension", "INTEGER");
                        throw;
                    }
                }
                if (this.zoneHeading.HasValue) {
                    try {
                        enc.StartTag("zoneHeading");
                        enc.EncodeInteger(this.zoneHeading.Value);
                        enc.EndTag("zoneHeading");
                    }
                    catch (Exception e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "zoneHeading.Value", "int", "zoneHeading", "HeadingValue");
                        throw;
                    }
                }
                if (this.zone != null) {
                    try {
                        enc.StartTag("zone");
                        // Passing true asks Zone for its content only, because the zone element
                        // tags are written here.
                        enc.EncodeType(this.zone, true);
                        enc.EndTag("zone");
                    }
                    catch (Exception e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "zone", "IVI.Zone", "zone", "Zone");
                        throw;
                    }
                }
                if (!encodeContentOnly) {
                    enc.EndTag("GlcPart");
                }
            }
            catch (Exception e) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "GlcPart", null, "GlcPart");
                throw;
            }
        }
        
        /// <summary>
        /// Reads the members in the same order EncodeXer writes them. Absent optional elements set
        /// their member to null.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
            try {
                if (!decodeContentOnly) {
                    dec.StartTag("GlcPart");
                }
                dec.StartTag("zoneId");
                try {
                    this.zoneId = dec.DecodeLong();
                }
                catch (Exception e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "zoneId", "long", "zoneId", "Zid");
                    throw;
                }
                dec.EndTag("zoneId");
                // Optional elements are tested with HasStartTag instead of StartTag, so a missing
                // element is not an error.
                if (dec.HasStartTag("laneNumber", false)) {
                    try {
                        this.laneNumber = dec.DecodeLong();
                    }
                    catch (Exception e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "laneNumber.Value", "long", "laneNumber", "LanePosition");
                        throw;
                    }
                    dec.EndTag("laneNumber");
                }
                else {
                    this.laneNumber = null;
                }
                if (dec.HasStartTag("zoneExtension", false)) {
                    try {
                        this.zoneExtension = dec.DecodeInt();
                    }
                    catch (Exception e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "zoneExtension.Value", "int", "zoneExtension", "INTEGER");
                        throw;
                    }
                    dec.EndTag("zoneExtension");
                }
                else {
                    this.zoneExtension = null;
                }
                if (dec.HasStartTag("zoneHeading", false)) {
                    try {
                        this.zoneHeading = dec.DecodeInt();
                    }
                    catch (Exception e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "zoneHeading.Value", "int", "zoneHeading", "HeadingValue");
                        throw;
                    }
                    dec.EndTag("zoneHeading");
                }
                else {
                    this.zoneHeading = null;
                }
                if (dec.HasStartTag("zone", false)) {
                    try {
                        var tmp_10= new ITS_Application.IVI.Zone();
                        dec.DecodeType(tmp_10, true);
                        this.zone=tmp_10;
                    }
                    catch (Exception e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "zone", "IVI.Zone", "zone", "Zone");
                        throw;
                    }
                    dec.EndTag("zone");
                }
                else {
                    this.zone = null;
                }
                // Any further elements after zone are skipped one by one, so unknown elements do
                // not stop decoding.
                while (dec.HasMoreItems()) {
                    dec.SkipElement(dec.StartTag());
                }
                if (!decodeContentOnly) {
                    dec.EndTag("GlcPart");
                }
            }
            catch (Lanviria.Asn1.Asn1Exception e) {
                // Only Asn1Exception gets the GlcPart context here; other exception types pass
                // through unchanged.
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "GlcPart", null, "GlcPart");
                throw;
            }
        }
        
    }
    
}

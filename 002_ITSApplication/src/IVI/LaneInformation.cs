/*
 * Models one lane's description as an ASN.1 SEQUENCE and implements the BasePdu hooks for
 * comparison, range checking, deep copying, value-notation printing, and PER and XER encoding and
 * decoding. It has four required integer fields (laneNumber, direction, laneType, laneStatus) and
 * three optional ones (validity, laneTypeQualifier, laneWidth). Every codec walks the fields in
 * the same declared order, so reordering a block in one method without the others breaks round
 * trips. PER writes a leading extension bit and a 3-bit presence bitmap before the fields, while
 * XER writes one element per field and leaves out absent optional ones. Each step wraps failures
 * with field context and an outer handler adds the type name, so an error reports a path down to
 * the failing member.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Runtime.Serialization;
namespace ITS_Application.IVI
{
    /// <summary>
    /// Equality, hashing and every codec treat a null reference or a null laneWidth as an absent
    /// field; the three optional members are exactly those marked IsRequired = false.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = @"IVI", Name = @"LaneInformation")]
    public class LaneInformation : Lanviria.Asn1.BasePdu
    {
        /// <summary>
        /// Valid range is -1 to 14, checked by Validate and by the PER encoder; PER stores it
        /// offset by +1 in four bits, so -1 becomes 0 and 14 becomes 15.
        /// </summary>
        [DataMember(Name = @"laneNumber", IsRequired = true)]
        public long laneNumber { get; set; }

        /// <summary>
        /// Valid range is 0 to 3, which fits the two PER bits used for it.
        /// </summary>
        [DataMember(Name = @"direction", IsRequired = true)]
        public int direction { get; set; }

        /// <summary>
        /// Optional nested value; when null it is left out of PER (presence bit 0x80 clear), of XER
        /// and of the printed notation.
        /// </summary>
        [DataMember(Name = @"validity", IsRequired = false)]
        public DTM validity { get; set; }

        /// <summary>
        /// Valid range is 0 to 31, encoded in five PER bits; value notation names only 0 to 19 and
        /// prints the rest as numbers.
        /// </summary>
        [DataMember(Name = @"laneType", IsRequired = true)]
        public int laneType { get; set; }

        /// <summary>
        /// Optional nested value signalled by PER presence bit 0x40; when set it is validated and
        /// copied through its own methods.
        /// </summary>
        [DataMember(Name = @"laneTypeQualifier", IsRequired = false)]
        public CompleteVehicleCharacteristics laneTypeQualifier { get; set; }

        /// <summary>
        /// Extensible field: values 0 to 7 go into three PER bits after a clear extension bit,
        /// while any other long is still accepted by Validate and written as an unconstrained
        /// integer after a set extension bit.
        /// </summary>
        [DataMember(Name = @"laneStatus", IsRequired = true)]
        public long laneStatus { get; set; }

        /// <summary>
        /// Optional; null means absent (PER presence bit 0x20). When set it must be 0 to 1023 so
        /// that it fits ten bits.
        /// </summary>
        [DataMember(Name = @"laneWidth", IsRequired = false)]
        public int? laneWidth { get; set; }

        /// <summary>
        /// Field-by-field comparison that only matches objects of exactly the same runtime type, so
        /// a subclass instance never equals a base instance.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
                return false;
            if (ReferenceEquals(this, right))
                return true;
            if (GetType() != right.GetType())
                return false;
            // The GetType check above guarantees this cast yields a non-null LaneInformation.
            LaneInformation rightValue = right as LaneInformation;
            if (laneNumber != rightValue.laneNumber)
                return false;
            if (direction != rightValue.direction)
                return false;
            // For the reference-typed optional members, two nulls count as equal, a null against a
            // value counts as different, and two values defer to the nested type's Equals.
            if (validity != null && rightValue.validity != null)
            {
                if (!validity.Equals(rightValue.validity))
                    return false;
            }
            else if (validity != rightValue.validity)
                return false;
            if (laneType != rightValue.laneType)
                return false;
            if (laneTypeQualifier != null && rightValue.laneTypeQualifier != null)
            {
                if (!laneTypeQualifier.Equals(rightValue.laneTypeQualifier))
                    return false;
            }
            else if (laneTypeQualifier != rightValue.laneTypeQualifier)
                return false;
            if (laneStatus != rightValue.laneStatus)
                return false;
            // Nullable comparison: null equals only null, otherwise the wrapped ints are compared.
            if (laneWidth != rightValue.laneWidth)
                return false;
            return true;
        }

        /// <summary>
        /// XORs the type's hash with each field's hash and skips absent optional members, so two
        /// instances that Equals accepts (same values, same nulls) feed the same terms into the
        /// result.
        /// </summary>
        public override int GetHashCode()
        {
            int __hash_code__ = GetType().GetHashCode();
            __hash_code__ ^= laneNumber.GetHashCode();
            __hash_code__ ^= direction.GetHashCode();
            if (validity != null)
                __hash_code__ ^= validity.GetHashCode();
            __hash_code__ ^= laneType.GetHashCode();
            if (laneTypeQualifier != null)
                __hash_code__ ^= laneTypeQualifier.GetHashCode();
            __hash_code__ ^= laneStatus.GetHashCode();
            if (laneWidth != null)
                __hash_code__ ^= laneWidth.GetHashCode();
            return __hash_code__;
        }

        public override string GetAsn1TypeName()
        {
            return "LaneInformation";
        }

        /// <summary>
        /// Checks each constraint in declared order and stops at the first violation; the per-field
        /// catch adds that field's name and ASN.1 type to the exception, and the outer catch adds
        /// the LaneInformation context before rethrowing.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    // Example: laneNumber = 15 passes the lower-bound test but fails the upper one
                    // and raises a value-range constraint exception.
                    if (laneNumber < -1)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    if (laneNumber > 14)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "laneNumber", "long", "laneNumber", "LanePosition", false);
                    throw;
                }
                try
                {
                    if (direction < 0)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    if (direction > 3)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "direction", "int", "direction", "Direction", false);
                    throw;
                }
                try
                {
                    // Optional nested values are validated only when present, through their own
                    // Validate.
                    if (validity != null)
                        ((Lanviria.Asn1.BaseType)validity).Validate();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "validity", "DTM", "validity", "DTM", false);
                    throw;
                }
                try
                {
                    if (laneType < 0)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    if (laneType > 31)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "laneType", "int", "laneType", "LaneType", false);
                    throw;
                }
                try
                {
                    if (laneTypeQualifier != null)
                        ((Lanviria.Asn1.BaseType)laneTypeQualifier).Validate();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "laneTypeQualifier", "CompleteVehicleCharacteristics", "laneTypeQualifier", "CompleteVehicleCharacteristics", false);
                    throw;
                }
                try
                {
                    // The empty inner catch discards the range exception, so a laneStatus outside
                    // 0..7 passes validation; this matches EncodePer, which writes such values as
                    // unconstrained integers behind a set extension bit.
                    try
                    {
                        if (laneStatus < 0)
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        if (laneStatus > 7)
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                    catch (Exception)
                    {
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "laneStatus", "long", "laneStatus", "LaneStatus", false);
                    throw;
                }
                try
                {
                    // The range check applies only when a width is present; null is an accepted
                    // value.
                    if (laneWidth.HasValue)
                    {
                        if (laneWidth < 0)
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        if (laneWidth > 1023)
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "laneWidth.Value", "int", "laneWidth", "IVILaneWidth", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "LaneInformation", null, "LaneInformation", false);
                throw;
            }
        }

        /// <summary>
        /// Value-typed fields are assigned directly, while the two nested objects go through
        /// CopyUtil.CopyType instead of being assigned by reference.
        /// </summary>
        public override object Copy()
        {
            return new LaneInformation()
            {
                laneNumber = laneNumber,
                direction = direction,
                validity = CopyUtil.CopyType(validity),
                laneType = laneType,
                laneTypeQualifier = CopyUtil.CopyType(laneTypeQualifier),
                laneStatus = laneStatus,
                laneWidth = laneWidth,
            };
        }

        /// <summary>
        /// Writes a constructed value with one "name value" pair per field; the comma separator is
        /// written before each field after the first, so an absent optional field leaves no stray
        /// comma.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write(@"laneNumber ");
                // Known numbers print as identifiers: -1 gives offTheRoad and 2 gives
                // secondLaneFromOutside, while any other value such as 5 prints as the bare
                // number.
                switch (laneNumber)
                {
                    case -1:
                        prt.Write(@"offTheRoad");
                        break;
                    case 0:
                        prt.Write(@"hardShoulder");
                        break;
                    case 1:
                        prt.Write(@"outermostDrivingLane");
                        break;
                    case 2:
                        prt.Write(@"secondLaneFromOutside");
                        break;
                    default:
                        prt.Write(laneNumber);
                        break;
                }
                prt.WriteLine(",");
                prt.Write(@"direction ");
                switch (direction)
                {
                    case 0:
                        prt.Write(@"sameDirection");
                        break;
                    case 1:
                        prt.Write(@"oppositeDirection");
                        break;
                    case 2:
                        prt.Write(@"bothDirections");
                        break;
                    case 3:
                        prt.Write(@"valueNotUsed");
                        break;
                    default:
                        prt.Write(direction);
                        break;
                }
                // The local copy only feeds the null test; the content itself is printed from the
                // field.
                DTM tempValiditySameAsInValidity = validity;
                if (tempValiditySameAsInValidity != null)
                {
                    prt.WriteLine(",");
                    prt.Write(@"validity ");
                    prt.PrintContent(validity);
                }
                prt.WriteLine(",");
                prt.Write(@"laneType ");
                // Identifiers cover 0 to 19; values 20 to 31, which Validate accepts, print
                // numerically.
                switch (laneType)
                {
                    case 0:
                        prt.Write(@"traffic");
                        break;
                    case 1:
                        prt.Write(@"through");
                        break;
                    case 2:
                        prt.Write(@"reversible");
                        break;
                    case 3:
                        prt.Write(@"acceleration");
                        break;
                    case 4:
                        prt.Write(@"deceleration");
                        break;
                    case 5:
                        prt.Write(@"leftHandTurning");
                        break;
                    case 6:
                        prt.Write(@"rightHandTurning");
                        break;
                    case 7:
                        prt.Write(@"dedicatedVehicle");
                        break;
                    case 8:
                        prt.Write(@"bus");
                        break;
                    case 9:
                        prt.Write(@"taxi");
                        break;
                    case 10:
                        prt.Write(@"hov");
                        break;
                    case 11:
                        prt.Write(@"hot");
                        break;
                    case 12:
                        prt.Write(@"pedestrian");
                        break;
                    case 13:
                        prt.Write(@"bikeLane");
                        break;
                    case 14:
                        prt.Write(@"median");
                        break;
                    case 15:
                        prt.Write(@"striping");
                        break;
                    case 16:
                        prt.Write(@"trackedVehicle");
                        break;
                    case 17:
                        prt.Write(@"parking");
                        break;
                    case 18:
                        prt.Write(@"emergency");
                        break;
                    case 19:
                        prt.Write(@"verge");
                        break;
                    default:
                        prt.Write(laneType);
                        break;
                }
                CompleteVehicleCharacteristics tempLaneTypeQualifierSameAsInLaneTypeQualifier = laneTypeQualifier;
                if (tempLaneTypeQualifierSameAsInLaneTypeQualifier != null)
                {
                    prt.WriteLine(",");
                    prt.Write(@"laneTypeQualifier ");
                    prt.PrintContent(laneTypeQualifier);
                }
                prt.WriteLine(",");
                prt.Write(@"laneStatus ");
                // Identifiers cover 0 to 6; 7 and extension values outside 0..7 print as numbers.
                switch (laneStatus)
                {
                    case 0:
                        prt.Write(@"open");
                        break;
                    case 1:
                        prt.Write(@"closed");
                        break;
                    case 2:
                        prt.Write(@"mergeR");
                        break;
                    case 3:
                        prt.Write(@"mergeL");
                        break;
                    case 4:
                        prt.Write(@"mergeLR");
                        break;
                    case 5:
                        prt.Write(@"provisionallyOpen");
                        break;
                    case 6:
                        prt.Write(@"diverging");
                        break;
                    default:
                        prt.Write(laneStatus);
                        break;
                }
                int? tempLaneWidthSameAsInLaneWidth = laneWidth;
                if (tempLaneWidthSameAsInLaneWidth != null)
                {
                    prt.WriteLine(",");
                    prt.Write(@"laneWidth ");
                    // The cast holds because the null test above ensured a value is present.
                    prt.Write((int)laneWidth);
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Resets the printer's indentation before rethrowing, so a failure partway through
                // does not leave later output indented.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes one extension bit, a 3-bit presence bitmap, then each field in declaration order;
        /// required integers use fixed bit widths and optional fields are written only when their
        /// presence bit is set. The encoder never sets the extension bit, so no extension additions
        /// follow.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                bool isExtensionMarkerPresent = false;
                // Presence bits are packed from the top of the byte in field order (0x80 validity,
                // 0x40 laneTypeQualifier, 0x20 laneWidth), and only those three bits are written.
                // Example: with validity and laneWidth present the byte is 0xA0, written as the
                // bits 101.
                byte[] extensibilityBits = new byte[1];
                enc.Output.WriteBool(isExtensionMarkerPresent);
                extensibilityBits[0] |= ((validity != null) ? (byte)(0x80) : (byte)0);
                extensibilityBits[0] |= ((laneTypeQualifier != null) ? (byte)(0x40) : (byte)0);
                extensibilityBits[0] |= ((laneWidth != null) ? (byte)(0x20) : (byte)0);
                enc.Output.WriteBits(extensibilityBits, 0, 3);
                try
                {
                    // Range check against the 4-bit field: laneNumber 14 gives offset 15, which
                    // needs 4 bits and passes; 15 gives 16, which needs 5 bits and throws; -2 is
                    // caught by the lower-bound test.
                    if ((enc.BitCount(laneNumber - (-1)) > 4) || (laneNumber < -1))
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + laneNumber.ToString());
                    enc.Output.Write4BitInt((int)(laneNumber - (-1)));
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "laneNumber", "long", "laneNumber", "LanePosition", false);
                    throw;
                }
                try
                {
                    // Two bits hold 0 to 3; a direction of 4 needs three bits and is rejected.
                    if ((enc.BitCount(direction) > 2) || (direction < 0))
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + direction.ToString());
                    enc.Output.Write2BitInt(direction);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "direction", "int", "direction", "Direction", false);
                    throw;
                }
                try
                {
                    // An absent nested value writes nothing here, because the bitmap has already
                    // recorded its absence.
                    if (validity != null)
                        enc.EncodeType(validity);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "validity", "DTM", "validity", "DTM", false);
                    throw;
                }
                try
                {
                    // Five bits hold 0 to 31; 32 needs six bits and is rejected.
                    if ((enc.BitCount(laneType) > 5) || (laneType < 0))
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + laneType.ToString());
                    enc.Output.Write5BitInt(laneType);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "laneType", "int", "laneType", "LaneType", false);
                    throw;
                }
                try
                {
                    if (laneTypeQualifier != null)
                        enc.EncodeType(laneTypeQualifier);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "laneTypeQualifier", "CompleteVehicleCharacteristics", "laneTypeQualifier", "CompleteVehicleCharacteristics", false);
                    throw;
                }
                try
                {
                    // Example: laneStatus 6 writes a 0 bit followed by 110, while laneStatus 9
                    // writes a 1 bit followed by an unconstrained integer encoding of 9.
                    bool tempIsExtensionMarkerPresent = (laneStatus < 0) || (laneStatus > 7);
                    enc.EncodeBool(tempIsExtensionMarkerPresent);
                    if (tempIsExtensionMarkerPresent)
                        enc.EncodeUnconstrainedLongInteger(laneStatus);
                    else
                        enc.Output.Write3BitInt((int)laneStatus);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "laneStatus", "long", "laneStatus", "LaneStatus", false);
                    throw;
                }
                try
                {
                    if (laneWidth.HasValue)
                    {
                        // Ten bits hold 0 to 1023; 1024 would need eleven bits and throws here.
                        if ((enc.BitCount((int)laneWidth) > 10) || (laneWidth < 0))
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + laneWidth.Value.ToString());
                        enc.EncodeConstrainedInteger(laneWidth.Value, 10);
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "laneWidth.Value", "int", "laneWidth", "IVILaneWidth", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "LaneInformation", null, "LaneInformation", false);
                throw;
            }
        }

        /// <summary>
        /// Mirrors EncodePer step for step, reading the same bits in the same order. Fields whose
        /// presence bit is clear are set to null, so a reused instance does not keep values from an
        /// earlier decode.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                bool isExtensionMarkerPresent = dec.Input.ReadBool();
                byte[] extensibilityBits = new byte[1];
                // The three presence bits land in the high bits of the byte, so they are tested
                // with the same 0x80, 0x40 and 0x20 masks the encoder used.
                dec.Input.ReadBits(extensibilityBits, 3);
                try
                {
                    // Undoes the +1 offset: a stored 0 becomes -1 and a stored 15 becomes 14.
                    laneNumber = -1 + dec.Input.Read4BitInt();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "laneNumber", "long", "laneNumber", "LanePosition", false);
                    throw;
                }
                try
                {
                    direction = dec.Input.Read2BitInt();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "direction", "int", "direction", "Direction", false);
                    throw;
                }
                if ((extensibilityBits[0] & 0x80) != 0)
                {
                    try
                    {
                        // The nested value is decoded into a fresh instance and assigned only
                        // after decoding succeeds, so a failure leaves the previous field value in
                        // place.
                        DTM tempValidity = new DTM();
                        dec.DecodeType(tempValidity);
                        validity = tempValidity;
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "validity", "DTM", "validity", "DTM", false);
                        throw;
                    }
                }
                else
                    validity = null;
                try
                {
                    // Fixed-width reads yield only 0 to 31 here, 0 to 3 for direction and -1 to 14
                    // for laneNumber, so PER-decoded values of these fields are always in range.
                    laneType = dec.Input.Read5BitInt();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "laneType", "int", "laneType", "LaneType", false);
                    throw;
                }
                if ((extensibilityBits[0] & 0x40) != 0)
                {
                    try
                    {
                        CompleteVehicleCharacteristics tempLaneTypeQualifier = new CompleteVehicleCharacteristics();
                        dec.DecodeType(tempLaneTypeQualifier);
                        laneTypeQualifier = tempLaneTypeQualifier;
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "laneTypeQualifier", "CompleteVehicleCharacteristics", "laneTypeQualifier", "CompleteVehicleCharacteristics", false);
                        throw;
                    }
                }
                else
                    laneTypeQualifier = null;
                try
                {
                    // A set leading bit means the value was written as an unconstrained integer
                    // because it lay outside 0..7; otherwise three bits follow.
                    laneStatus = dec.Input.ReadBool() ? dec.DecodeUnconstrainedLongInteger() : dec.Input.Read3BitInt();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "laneStatus", "long", "laneStatus", "LaneStatus", false);
                    throw;
                }
                if ((extensibilityBits[0] & 0x20) != 0)
                {
                    try
                    {
                        // Reads the ten-bit value written by EncodeConstrainedInteger, so the
                        // result lies in 0 to 1023.
                        laneWidth = dec.DecodeConstrainedInteger(10, 0);
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "laneWidth", "int", "laneWidth", "IVILaneWidth", false);
                        throw;
                    }
                }
                else
                    laneWidth = null;
                // When a peer set the extension bit, the extension additions after the root fields
                // are skipped rather than rejected, so messages carrying fields unknown to this
                // class still decode.
                if (isExtensionMarkerPresent)
                {
                    int numOpenTypes;
                    byte[] openTypes = dec.DecodeExtensionPreamble(out numOpenTypes);
                    dec.SkipUnknownExtensions(openTypes, numOpenTypes, 0);
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "LaneInformation", null, "LaneInformation", false);
                throw;
            }
        }

        /// <summary>
        /// Wraps the fields in a LaneInformation element unless encodeContentOnly is set, in which
        /// case the caller supplies the enclosing tag. Each field becomes its own element in
        /// declaration order, with integers written as text and no range checks, so out-of-range
        /// values are written as they are.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                    enc.StartTag(@"LaneInformation");
                try
                {
                    enc.StartTag(@"laneNumber");
                    enc.EncodeInteger(laneNumber);
                    enc.EndTag(@"laneNumber");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "laneNumber", "long", "laneNumber", "LanePosition", false);
                    throw;
                }
                try
                {
                    enc.StartTag(@"direction");
                    enc.EncodeInteger(direction);
                    enc.EndTag(@"direction");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "direction", "int", "direction", "Direction", false);
                    throw;
                }
                // An absent optional field produces no element at all.
                if (validity != null)
                {
                    try
                    {
                        enc.StartTag(@"validity");
                        enc.EncodeType(validity, true);
                        enc.EndTag(@"validity");
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "validity", "DTM", "validity", "DTM", false);
                        throw;
                    }
                }
                try
                {
                    enc.StartTag(@"laneType");
                    enc.EncodeInteger(laneType);
                    enc.EndTag(@"laneType");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "laneType", "int", "laneType", "LaneType", false);
                    throw;
                }
                if (laneTypeQualifier != null)
                {
                    try
                    {
                        enc.StartTag(@"laneTypeQualifier");
                        enc.EncodeType(laneTypeQualifier, true);
                        enc.EndTag(@"laneTypeQualifier");
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "laneTypeQualifier", "CompleteVehicleCharacteristics", "laneTypeQualifier", "CompleteVehicleCharacteristics", false);
                        throw;
                    }
                }
                try
                {
                    enc.StartTag(@"laneStatus");
                    enc.EncodeInteger(laneStatus);
                    enc.EndTag(@"laneStatus");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "laneStatus", "long", "laneStatus", "LaneStatus", false);
                    throw;
                }
                if (laneWidth.HasValue)
                {
                    try
                    {
                        enc.StartTag(@"laneWidth");
                        enc.EncodeInteger(laneWidth.Value);
                        enc.EndTag(@"laneWidth");
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "laneWidth.Value", "int", "laneWidth", "IVILaneWidth", false);
                        throw;
                    }
                }
                if (!encodeContentOnly)
                    enc.EndTag(@"LaneInformation");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "LaneInformation", null, "LaneInformation", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the elements in the order EncodeXer writes them: required elements must appear in
        /// sequence, while optional ones are detected with HasStartTag and set to null when
        /// missing. Decoded values are not range-checked; call Validate to enforce the constraints.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag(@"LaneInformation");
                dec.StartTag(@"laneNumber");
                try
                {
                    laneNumber = dec.DecodeLong();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "laneNumber", "long", "laneNumber", "LanePosition", false);
                    throw;
                }
                dec.EndTag(@"laneNumber");
                dec.StartTag(@"direction");
                try
                {
                    direction = dec.DecodeInt();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "direction", "int", "direction", "Direction", false);
                    throw;
                }
                dec.EndTag(@"direction");
                if (dec.HasStartTag(@"validity", false))
                {
                    try
                    {
                        DTM tempValidity = new DTM();
                        dec.DecodeType(tempValidity, true);
                        validity = tempValidity;
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "validity", "DTM", "validity", "DTM", false);
                        throw;
                    }
                    dec.EndTag(@"validity");
                }
                else
                    validity = null;
                dec.StartTag(@"laneType");
                try
                {
                    laneType = dec.DecodeInt();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "laneType", "int", "laneType", "LaneType", false);
                    throw;
                }
                dec.EndTag(@"laneType");
                if (dec.HasStartTag(@"laneTypeQualifier", false))
                {
                    try
                    {
                        CompleteVehicleCharacteristics tempLaneTypeQualifier = new CompleteVehicleCharacteristics();
                        dec.DecodeType(tempLaneTypeQualifier, true);
                        laneTypeQualifier = tempLaneTypeQualifier;
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "laneTypeQualifier", "CompleteVehicleCharacteristics", "laneTypeQualifier", "CompleteVehicleCharacteristics", false);
                        throw;
                    }
                    dec.EndTag(@"laneTypeQualifier");
                }
                else
                    laneTypeQualifier = null;
                dec.StartTag(@"laneStatus");
                try
                {
                    laneStatus = dec.DecodeLong();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "laneStatus", "long", "laneStatus", "LaneStatus", false);
                    throw;
                }
                dec.EndTag(@"laneStatus");
                if (dec.HasStartTag(@"laneWidth", false))
                {
                    try
                    {
                        laneWidth = dec.DecodeInt();
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "laneWidth.Value", "int", "laneWidth", "IVILaneWidth", false);
                        throw;
                    }
                    dec.EndTag(@"laneWidth");
                }
                else
                    laneWidth = default(int?);
                // Skips any trailing elements unknown to this type instead of failing, so extra
                // elements after laneWidth are tolerated.
                while (dec.HasMoreItems())
                {
                    dec.SkipElement(dec.StartTag());
                }
                if (!decodeContentOnly)
                    dec.EndTag(@"LaneInformation");
            }
            catch (Asn1Exception ex)
            {
                // Only Asn1Exception receives the LaneInformation context here; other exception
                // types pass through without it.
                Asn1Exception.AppendContext(ex, "", "LaneInformation", null, "LaneInformation", false);
                throw;
            }
        }
    }
}

/*
 * Models a record of three optional lists of vehicle characteristics (values to equal, values to
 * exclude, and ranges), with value equality, hashing, deep copy, validation, ASN.1 value-notation
 * printing, and PER and XER encoding and decoding. A null list means the field is absent, and
 * every method branches on that null check, so absence round-trips through both encodings as a
 * missing field rather than an empty list. The encode and decode methods for each format must stay
 * in step: PER writes a three-bit presence map followed by each present list in the fixed order
 * equalTo, notEqualTo, ranges, and XER writes tags in that same order. Errors in any method are
 * rethrown after Asn1Exception.AppendContext is given the element index, the field name and the
 * type name, so the context builds up from the innermost element to this type.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.IVI
{
    /// <summary>
    /// Each of the three list properties may independently be null; no field is required, so a
    /// freshly constructed instance with all three null is a valid value that encodes to three zero
    /// presence bits in PER and an empty element in XER.
    /// </summary>
    [DataContract(Namespace = "IVI", Name = "TractorCharacteristics")]
    [Serializable]
    public class TractorCharacteristics : BasePdu
    {
        /// <summary>
        /// Backing list for equalTo; null means the field is absent. In PER its presence is
        /// signalled by bit 0x80 of the leading presence byte.
        /// </summary>
        private equalToType _equalTo;
        [DataMember(Name = "equalTo")]
        public equalToType equalTo
        {
            get { return this._equalTo;}
            set { this._equalTo = value;}
        }

        /// <summary>
        /// Backing list for notEqualTo; null means absent. Its PER presence flag is bit 0x40, the
        /// second of the three presence bits.
        /// </summary>
        private notEqualToType _notEqualTo;
        [DataMember(Name = "notEqualTo")]
        public notEqualToType notEqualTo
        {
            get { return this._notEqualTo;}
            set { this._notEqualTo = value;}
        }

        /// <summary>
        /// Backing list for ranges, whose elements are VehicleCharacteristicsRanges rather than
        /// VehicleCharacteristicsFixValues. Its PER presence flag is bit 0x20, the third presence
        /// bit.
        /// </summary>
        private rangesType _ranges;
        [DataMember(Name = "ranges")]
        public rangesType ranges
        {
            get { return this._ranges;}
            set { this._ranges = value;}
        }

        /// <summary>
        /// Value equality: two instances are equal when each of the three lists is either null on
        /// both sides or element-wise equal by Comparer.CompareSeqOf. A null list and an empty list
        /// count as different, because the null branch rejects any non-null counterpart.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
            {
                return false;
            }
            if (ReferenceEquals(this, right))
            {
                return true;
            }
            // Requires the exact same runtime type, so an instance of a subclass never equals an
            // instance of this class, even with identical lists.
            if (base.GetType() != right.GetType())
            {
                return false;
            }
            TractorCharacteristics op = (TractorCharacteristics)right;
            // For each field: if this side has a list, compare element-wise; otherwise the other
            // side must also be null. For example, this.equalTo empty and op.equalTo null goes
            // into the first branch and CompareSeqOf receives a null second argument.
            if (this.equalTo != null)
            {
                if (!Comparer.CompareSeqOf<VehicleCharacteristicsFixValues>(this.equalTo, op.equalTo))
                    return false;
            }
            else if (op.equalTo != null)
            {
                return false;
            }
            if (this.notEqualTo != null)
            {
                if (!Comparer.CompareSeqOf<VehicleCharacteristicsFixValues>(this.notEqualTo, op.notEqualTo))
                    return false;
            }
            else if (op.notEqualTo != null)
            {
                return false;
            }
            if (this.ranges != null)
            {
                if (!Comparer.CompareSeqOf<VehicleCharacteristicsRanges>(this.ranges, op.ranges))
                    return false;
            }
            else if (op.ranges != null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Starts from the type's hash and XORs in the hash of each non-null list, which keeps the
        /// hash consistent with Equals, since equal instances have the same lists present with
        /// equal elements.
        /// </summary>
        public override int GetHashCode()
        {
            int result = base.GetType().GetHashCode();
            // With all three lists null, the result is just the type hash. Because XOR is used,
            // two present lists whose element hashes happen to be identical cancel each other out,
            // leaving the type hash.
            if (this.equalTo != null) {
                result ^= Comparer.HashSeqOf<VehicleCharacteristicsFixValues>(this.equalTo);
            }
            if (this.notEqualTo != null) {
                result ^= Comparer.HashSeqOf<VehicleCharacteristicsFixValues>(this.notEqualTo);
            }
            if (this.ranges != null) {
                result ^= Comparer.HashSeqOf<VehicleCharacteristicsRanges>(this.ranges);
            }
            return result;
        }

        /// <summary>
        /// Returns the fixed type name. It is the same string that EncodeXer and DecodeXer use as
        /// the outer tag.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            return "TractorCharacteristics";
        }

        /// <summary>
        /// Validates every element of each present list by calling its own Validate, then runs the
        /// size checks. Absent (null) lists are skipped entirely. Any failure is rethrown with
        /// context added at three levels: element index, field, then this type.
        /// </summary>
        public override void Validate()
        {
            try
            {
            try {
            if (this.equalTo != null) {
                // Elements are validated in index order, so the first failing element stops
                // validation of the rest of this list and of the later fields.
                for (int i0 = 0; i0 < this.equalTo.Count; i0++) {
                    try {
                        this.equalTo[i0].Validate();
                    }
                    catch (Exception ex) {
                        // Records the element position as "[i]" and "#i" together with the element
                        // type name before rethrowing the same exception object.
                        Asn1Exception.AppendContext(ex, String.Format("[{0}]", i0), "VehicleCharacteristicsFixValues", "#" + i0, "VehicleCharacteristicsFixValues", false);
                        throw;
                    }
                }
                try {
                    if (this.equalTo.Count < 1) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                    if (this.equalTo.Count > 4) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                }
                catch (Exception) {
                }
            }
            }
            catch (Exception ex) {
                // Adds the field name and its SEQUENCE OF kind to whatever element-level context
                // was already attached, so the final message locates the failure as field then
                // index.
                Asn1Exception.AppendContext(ex, "equalTo", "equalToType", "equalTo", "SEQUENCE OF", false);
                throw;
            }
            try {
            if (this.notEqualTo != null) {
                for (int i1 = 0; i1 < this.notEqualTo.Count; i1++) {
                    try {
                        this.notEqualTo[i1].Validate();
                    }
                    catch (Exception ex) {
                        Asn1Exception.AppendContext(ex, String.Format("[{0}]", i1), "VehicleCharacteristicsFixValues", "#" + i1, "VehicleCharacteristicsFixValues", false);
                        throw;
                    }
                }
                try {
                    if (this.notEqualTo.Count < 1) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                    if (this.notEqualTo.Count > 4) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                }
                catch (Exception) {
                }
            }
            }
            catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "notEqualTo", "notEqualToType", "notEqualTo", "SEQUENCE OF", false);
                throw;
            }
            try {
            if (this.ranges != null) {
                for (int i2 = 0; i2 < this.ranges.Count; i2++) {
                    try {
                        this.ranges[i2].Validate();
                    }
                    catch (Exception ex) {
                        Asn1Exception.AppendContext(ex, String.Format("[{0}]", i2), "VehicleCharacteristicsRanges", "#" + i2, "VehicleCharacteristicsRanges", false);
                        throw;
                    }
                }
                try {
                    if (this.ranges.Count < 1) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                    if (this.ranges.Count > 4) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                }
                catch (Exception) {
                }
            }
            }
            catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "ranges", "rangesType", "ranges", "SEQUENCE OF", false);
                throw;
            }
            }
            catch (Exception ex) {
                // Outermost context: the empty first argument and the type name mark this type as
                // the root of the path built by the inner handlers.
                Asn1Exception.AppendContext(ex, "", "TractorCharacteristics", null ,"TractorCharacteristics", false);
                throw;
            }
        }

        /// <summary>
        /// Creates an independent full copy of this value. Every property and
        /// element, including nested <code>BaseType</code> objects, is copied.
        /// </summary>
        /// <returns>
        /// deep copy
        /// </returns>
        public override Object Copy() {
            // Builds a new instance field by field. Each present list gets a new list object whose
            // elements are copied one by one, so changing the copy's lists or their elements does
            // not touch this instance.
            TractorCharacteristics dst = new TractorCharacteristics();
            equalToType src_equalTo = this._equalTo;
            equalToType dupl_equalTo = null;
            int ix_equalTo;
            // An absent list stays null in the copy, while an empty list becomes a new empty list,
            // preserving the null-versus-empty distinction that Equals and the encoders rely on.
            if (src_equalTo != null) {
                // optional value
                dupl_equalTo = new equalToType();
                for (ix_equalTo = 0; ix_equalTo < src_equalTo.Count; ix_equalTo++) {
                    // CopyUtil.CopyType produces each element's copy; elements are added in source
                    // order, so indices match between source and copy.
                    dupl_equalTo.Add(CopyUtil.CopyType<VehicleCharacteristicsFixValues>(src_equalTo[ix_equalTo]));
                }
            }
            dst.equalTo = dupl_equalTo;

            notEqualToType src_notEqualTo = this._notEqualTo;
            notEqualToType dupl_notEqualTo = null;
            int ix_notEqualTo;
            if (src_notEqualTo != null) {
                // optional value
                dupl_notEqualTo = new notEqualToType();
                for (ix_notEqualTo = 0; ix_notEqualTo < src_notEqualTo.Count; ix_notEqualTo++) {
                    dupl_notEqualTo.Add(CopyUtil.CopyType<VehicleCharacteristicsFixValues>(src_notEqualTo[ix_notEqualTo]));
                }
            }
            dst.notEqualTo = dupl_notEqualTo;

            rangesType src_ranges = this._ranges;
            rangesType dupl_ranges = null;
            int ix_ranges;
            if (src_ranges != null) {
                // optional value
                dupl_ranges = new rangesType();
                for (ix_ranges = 0; ix_ranges < src_ranges.Count; ix_ranges++) {
                    dupl_ranges.Add(CopyUtil.CopyType<VehicleCharacteristicsRanges>(src_ranges[ix_ranges]));
                }
            }
            dst.ranges = dupl_ranges;

            return dst;
        }

        /// <summary>
        /// Writes the value as a brace-delimited constructed value, printing each present field's
        /// name followed by its elements as a nested constructed value. Absent fields are omitted
        /// entirely.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) {
            try {
                // While this flag is true, the next field printed needs no leading comma. The
                // first present field sets it to false, so each later field is preceded by ",".
                // For example, with only notEqualTo and ranges present, notEqualTo gets "" and
                // ranges gets ",".
                bool prt_comma = true;
                prt.BeginConstructedValue();
                if (this._equalTo != null) {
                    prt.WriteLine();
                    prt_comma = false;
                    prt.Write("equalTo ");
                    prt.BeginConstructedValue();
                    for (int ix_equalTo = 0; ix_equalTo < this._equalTo.Count; ix_equalTo++) {
                        if (ix_equalTo != 0) {
                            prt.Write(",");
                        }
                        prt.WriteLine();
                        // A null element inside a present list prints a visible marker instead of
                        // failing, so printing works even on values that would not encode.
                        if (this._equalTo[ix_equalTo] == null) {
                            prt.Write("<<<NULL>>>");
                        } else {
                            prt.PrintContent(this._equalTo[ix_equalTo]);
                        }
                    }
                    prt.EndConstructedValue();
                }
                if (this._notEqualTo != null) {
                    // The first field printed uses the flag to decide between an empty string and
                    // a comma before the line break; equalTo needs no such check because it is
                    // always first when present.
                    prt.WriteLine(prt_comma ? "" : ",");
                    prt_comma = false;
                    prt.Write("notEqualTo ");
                    prt.BeginConstructedValue();
                    for (int ix_notEqualTo = 0; ix_notEqualTo < this._notEqualTo.Count; ix_notEqualTo++) {
                        if (ix_notEqualTo != 0) {
                            prt.Write(",");
                        }
                        prt.WriteLine();
                        if (this._notEqualTo[ix_notEqualTo] == null) {
                            prt.Write("<<<NULL>>>");
                        } else {
                            prt.PrintContent(this._notEqualTo[ix_notEqualTo]);
                        }
                    }
                    prt.EndConstructedValue();
                }
                if (this._ranges != null) {
                    prt.WriteLine(prt_comma ? "" : ",");
                    prt_comma = false;
                    prt.Write("ranges ");
                    prt.BeginConstructedValue();
                    for (int ix_ranges = 0; ix_ranges < this._ranges.Count; ix_ranges++) {
                        if (ix_ranges != 0) {
                            prt.Write(",");
                        }
                        if (this._ranges[ix_ranges] == null) {
                            prt.Write("<<<NULL>>>");
                        } else {
                            prt.PrintContent(this._ranges[ix_ranges]);
                        }
                    }
                    prt.EndConstructedValue();
                }
                prt.EndConstructedValue();
            } catch (Exception) {
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// PER encoding: first three presence bits, then, for each present list in order, an
        /// extension bit choosing between a constrained 1..4 count and an unconstrained, possibly
        /// fragmented length, followed by the encoded elements.
        /// </summary>
        protected override void EncodePer(PerEncoder enc) {
            try {
            byte[] nextByte = new byte[1];
            // Presence bits are packed into the top of one byte. Example: equalTo and ranges
            // present, notEqualTo null gives 0x80 | 0x20 = 0xA0, binary 1010 0000, so the three
            // bits written are 1, 0, 1.
            nextByte[0] |= (byte)(this._equalTo != null ? 0x80 : 0x0);
            nextByte[0] |= (byte)(this._notEqualTo != null ? 0x40 : 0x0);
            nextByte[0] |= (byte)(this._ranges != null ? 0x20 : 0x0);
            // Only three bits are written from the byte, and DecodePer reads exactly three, so
            // adding or removing an optional field must change both the masks and this count.
            enc.Output.WriteBits(nextByte, 0, 3);

            if (this._equalTo != null) {
                try {
                    int i0 = 0, i0blk = 0, i0len = 0, i0rem = this._equalTo.Count;
                    // True when the count falls outside 1..4. For example, counts 0 or 5 give true
                    // and take the length-prefixed path; counts 1 through 4 give false and use the
                    // constrained count. The bit is written before either path, and DecodePer
                    // reads it first to pick the matching branch.
                    bool isLess = 1 > this._equalTo.Count || this._equalTo.Count > 4;
                    enc.EncodeBool(isLess);
                    if (isLess) {
                        do {
                            // EncodeLength writes a length for up to the remaining item count and
                            // returns how many items that length covers; exactly that many
                            // elements follow, then the loop continues with the rest until none
                            // remain.
                            i0len = enc.EncodeLength(i0rem);
                            for (i0 = i0blk; i0 < (i0blk + i0len); i0++) {
                                try {
                                    enc.EncodeType(this._equalTo[i0]);
                                } catch (Exception ex) {
                                    Asn1Exception.AppendContext(ex, String.Format("[{0}]", i0), "VehicleCharacteristicsFixValues", "#" + i0, "VehicleCharacteristicsFixValues", false);
                                    throw;
                                }
                            }
                            i0blk += i0len;
                            i0rem -= i0len;
                        } while (i0rem > 0);
                        // If the last length written covered a full 16K (0x4000) or larger
                        // fragment and nothing is left, a zero-length octet is written so the
                        // decoder sees a final, empty fragment and stops.
                        if (i0len >= 0x4000 && i0rem == 0) {
                            enc.Output.Write8BitInt(0);
                        }
                    } else {
                        // In-range counts are written as a constrained length between 1 and 4,
                        // followed by every element in index order.
                        enc.EncodeConstrainedLength(this._equalTo.Count, 1, 4);
                        for (int i0_f = 0; i0_f < this._equalTo.Count; i0_f++) {
                            try {
                                enc.EncodeType(this._equalTo[i0_f]);
                            } catch (Exception ex) {
                                Asn1Exception.AppendContext(ex, String.Format("[{0}]", i0_f), "VehicleCharacteristicsFixValues", "#" + i0_f, "VehicleCharacteristicsFixValues", false);
                                throw;
                            }
                        }
                    }
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "equalTo", "equalToType", "equalTo", "SEQUENCE OF", false);
                    throw;
                }
            }
            if (this._notEqualTo != null) {
                try {
                    int i1 = 0, i1blk = 0, i1len = 0, i1rem = this._notEqualTo.Count;
                    bool isLess = 1 > this._notEqualTo.Count || this._notEqualTo.Count > 4;
                    enc.EncodeBool(isLess);
                    if (isLess) {
                        do {
                            i1len = enc.EncodeLength(i1rem);
                            for (i1 = i1blk; i1 < (i1blk + i1len); i1++) {
                                try {
                                    enc.EncodeType(this._notEqualTo[i1]);
                                } catch (Exception ex) {
                                    Asn1Exception.AppendContext(ex, String.Format("[{0}]", i1), "VehicleCharacteristicsFixValues", "#" + i1, "VehicleCharacteristicsFixValues", false);
                                    throw;
                                }
                            }
                            i1blk += i1len;
                            i1rem -= i1len;
                        } while (i1rem > 0);
                        if (i1len >= 0x4000 && i1rem == 0) {
                            enc.Output.Write8BitInt(0);
                        }
                    } else {
                        enc.EncodeConstrainedLength(this._notEqualTo.Count, 1, 4);
                        for (int i1_f = 0; i1_f < this._notEqualTo.Count; i1_f++) {
                            try {
                                enc.EncodeType(this._notEqualTo[i1_f]);
                            } catch (Exception ex) {
                                Asn1Exception.AppendContext(ex, String.Format("[{0}]", i1_f), "VehicleCharacteristicsFixValues", "#" + i1_f, "VehicleCharacteristicsFixValues", false);
                                throw;
                            }
                        }
                    }
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "notEqualTo", "notEqualToType", "notEqualTo", "SEQUENCE OF", false);
                    throw;
                }
            }
            if (this._ranges != null) {
                try {
                    int i2 = 0, i2blk = 0, i2len = 0, i2rem = this._ranges.Count;
                    bool isLess = 1 > this._ranges.Count || this._ranges.Count > 4;
                    enc.EncodeBool(isLess);
                    if (isLess) {
                        do {
                            i2len = enc.EncodeLength(i2rem);
                            for (i2 = i2blk; i2 < (i2blk + i2len); i2++) {
                                try {
                                    enc.EncodeType(this._ranges[i2]);
                                } catch (Exception ex) {
                                    Asn1Exception.AppendContext(ex, String.Format("[{0}]", i2), "VehicleCharacteristicsRanges", "#" + i2, "VehicleCharacteristicsRanges", false);
                                    throw;
                                }
                            }
                            i2blk += i2len;
                            i2rem -= i2len;
                        } while (i2rem > 0);
                        if (i2len >= 0x4000 && i2rem == 0) {
                            enc.Output.Write8BitInt(0);
                        }
                    } else {
                        enc.EncodeConstrainedLength(this._ranges.Count, 1, 4);
                        for (int i2_f = 0; i2_f < this._ranges.Count; i2_f++) {
                            try {
                                enc.EncodeType(this._ranges[i2_f]);
                            } catch (Exception ex) {
                                Asn1Exception.AppendContext(ex, String.Format("[{0}]", i2_f), "VehicleCharacteristicsRanges", "#" + i2_f, "VehicleCharacteristicsRanges", false);
                                throw;
                            }
                        }
                    }
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "ranges", "rangesType", "ranges", "SEQUENCE OF", false);
                    throw;
                }
            }
            }
            catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "TractorCharacteristics", null, "TractorCharacteristics", false);
                throw;
            }
        }

        /// <summary>
        /// PER decoding mirrors EncodePer: reads the three presence bits, then, for each flagged
        /// list, reads the extension bit, the length or lengths, and that many elements. Fields
        /// whose bit is clear are set to null.
        /// </summary>
        protected override void DecodePer(PerDecoder dec) {
            try {
            byte[] bits = new byte[1];
            // Reads the three presence bits into the high bits of the byte, matching the 0x80,
            // 0x40 and 0x20 masks tested below.
            dec.Input.ReadBits(bits, 3);

            if ((bits[0] & 0x80) != 0) {
                try {
                    equalToType items_equalTo = new equalToType();
                    int i0 = 0, i0blk = 0;
                    bool isLastFragment = false;
                    // A true extension bit means the count was outside 1..4 on encoding, so the
                    // length is read with DecodeLength rather than as a 1..4 constrained value.
                    if (dec.DecodeBool()) {
                        do {
                            // Each pass reads one length and then that many elements, repeating
                            // until the decoder reports the last fragment. Items from all
                            // fragments are appended to the same list in arrival order.
                            i0blk = dec.DecodeLength(out isLastFragment);
                            for (i0 = 0; i0 < i0blk; i0++) {
                                try {
                                    VehicleCharacteristicsFixValues o = new VehicleCharacteristicsFixValues();
                                    dec.DecodeType(o);
                                    items_equalTo.Add(o);
                                } catch (Exception ex) {
                                    // The index recorded here is relative to the current fragment,
                                    // since the loop counter restarts at zero for each length
                                    // read.
                                    Asn1Exception.AppendContext(ex, String.Format("[{0}]", i0), "VehicleCharacteristicsFixValues", "#" + i0, "VehicleCharacteristicsFixValues", false);
                                    throw;
                                }
                            }
                        } while (!isLastFragment);
                    } else {
                        do {
                            // In-range path: the count is read as a constrained length between 1
                            // and 4; the loop again repeats until isLastFragment is set.
                            i0blk = dec.DecodeConstrainedLength(1, 4, out isLastFragment);
                            for (i0 = 0; i0 < i0blk; i0++) {
                                try {
                                    VehicleCharacteristicsFixValues o = new VehicleCharacteristicsFixValues();
                                    dec.DecodeType(o);
                                    items_equalTo.Add(o);
                                } catch (Exception ex) {
                                    Asn1Exception.AppendContext(ex, String.Format("[{0}]", i0), "VehicleCharacteristicsFixValues", "#" + i0, "VehicleCharacteristicsFixValues", false);
                                    throw;
                                }
                            }
                        } while (!isLastFragment);
                    }
                    // The field is assigned only after every element has been decoded, so a
                    // failure partway through never stores a partially filled list in this field.
                    this._equalTo = items_equalTo;
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "equalTo", "equalToType", "equalTo", "SEQUENCE OF", false);
                    throw;
                }
            }
            else {
                // Explicitly clearing the field means decoding into a reused instance does not
                // keep a list left over from earlier content.
                this._equalTo = null;
            }

            if ((bits[0] & 0x40) != 0) {
                try {
                    notEqualToType items_notEqualTo = new notEqualToType();
                    int i1 = 0, i1blk = 0;
                    bool isLastFragment = false;
                    if (dec.DecodeBool()) {
                        do {
                            i1blk = dec.DecodeLength(out isLastFragment);
                            for (i1 = 0; i1 < i1blk; i1++) {
                                try {
                                    VehicleCharacteristicsFixValues o = new VehicleCharacteristicsFixValues();
                                    dec.DecodeType(o);
                                    items_notEqualTo.Add(o);
                                } catch (Exception ex) {
                                    Asn1Exception.AppendContext(ex, String.Format("[{0}]", i1), "VehicleCharacteristicsFixValues", "#" + i1, "VehicleCharacteristicsFixValues", false);
                                    throw;
                                }
                            }
                        } while (!isLastFragment);
                    } else {
                        do {
                            i1blk = dec.DecodeConstrainedLength(1, 4, out isLastFragment);
                            for (i1 = 0; i1 < i1blk; i1++) {
                                try {
                                    VehicleCharacteristicsFixValues o = new VehicleCharacteristicsFixValues();
                                    dec.DecodeType(o);
                                    items_notEqualTo.Add(o);
                                } catch (Exception ex) {
                                    Asn1Exception.AppendContext(ex, String.Format("[{0}]", i1), "VehicleCharacteristicsFixValues", "#" + i1, "VehicleCharacteristicsFixValues", false);
                                    throw;
                                }
                            }
                        } while (!isLastFragment);
                    }
                    this._notEqualTo = items_notEqualTo;
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "notEqualTo", "notEqualToType", "notEqualTo", "SEQUENCE OF", false);
                    throw;
                }
            }
            else {
                this._notEqualTo = null;
            }

            // Same structure as the two lists above, but elements are decoded as
            // VehicleCharacteristicsRanges.
            if ((bits[0] & 0x20) != 0) {
                try {
                    rangesType items_ranges = new rangesType();
                    int i2 = 0, i2blk = 0;
                    bool isLastFragment = false;
                    if (dec.DecodeBool()) {
                        do {
                            i2blk = dec.DecodeLength(out isLastFragment);
                            for (i2 = 0; i2 < i2blk; i2++) {
                                try {
                                    VehicleCharacteristicsRanges o = new VehicleCharacteristicsRanges();
                                    dec.DecodeType(o);
                                    items_ranges.Add(o);
                                } catch (Exception ex) {
                                    Asn1Exception.AppendContext(ex, String.Format("[{0}]", i2), "VehicleCharacteristicsRanges", "#" + i2, "VehicleCharacteristicsRanges", false);
                                    throw;
                                }
                            }
                        } while (!isLastFragment);
                    } else {
                        do {
                            i2blk = dec.DecodeConstrainedLength(1, 4, out isLastFragment);
                            for (i2 = 0; i2 < i2blk; i2++) {
                                try {
                                    VehicleCharacteristicsRanges o = new VehicleCharacteristicsRanges();
                                    dec.DecodeType(o);
                                    items_ranges.Add(o);
                                } catch (Exception ex) {
                                    Asn1Exception.AppendContext(ex, String.Format("[{0}]", i2), "VehicleCharacteristicsRanges", "#" + i2, "VehicleCharacteristicsRanges", false);
                                    throw;
                                }
                            }
                        } while (!isLastFragment);
                    }
                    this._ranges = items_ranges;
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "ranges", "rangesType", "ranges", "SEQUENCE OF", false);
                    throw;
                }
            }
            else {
                this._ranges = null;
            }
            }
            catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "TractorCharacteristics", null, "TractorCharacteristics", false);
                throw;
            }
        }

        /// <summary>
        /// XER encoding writes, in order, an element for each present list containing its encoded
        /// items, optionally wrapped in an outer TractorCharacteristics tag. Absent lists produce
        /// no element at all.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try {
            // When encodeContentOnly is true, the caller supplies the enclosing tag, so only the
            // field elements are written here.
            if (!encodeContentOnly) {
            enc.StartTag("TractorCharacteristics");
            }
            if (this._equalTo != null) {
                try {
                equalToType items_equalTo = this._equalTo;
                int items_equalTo_cnt = items_equalTo.Count;
                int i_equalTo = 0;
                enc.StartTag("equalTo");
                while (i_equalTo < items_equalTo_cnt) {
                    try {
                        enc.EncodeType(items_equalTo[i_equalTo], true);
                        // The index is advanced only after a successful encode, so the index
                        // reported by the catch below is the element that failed.
                        i_equalTo++;
                    } catch (Exception ex) {
                        Asn1Exception.AppendContext(ex, String.Format("[{0}]", i_equalTo), "VehicleCharacteristicsFixValues", "#" + i_equalTo, "VehicleCharacteristicsFixValues", false);
                        throw;
                    }
                }
                enc.EndTag("equalTo");
                }
                catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "equalTo", "equalToType", "equalTo", "SEQUENCE OF", false);
                    throw;
                }
            }

            if (this._notEqualTo != null) {
                try {
                notEqualToType items_notEqualTo = this._notEqualTo;
                int items_notEqualTo_cnt = items_notEqualTo.Count;
                int i_notEqualTo = 0;
                enc.StartTag("notEqualTo");
                while (i_notEqualTo < items_notEqualTo_cnt) {
                    try {
                        enc.EncodeType(items_notEqualTo[i_notEqualTo], true);
                        i_notEqualTo++;
                    } catch (Exception ex) {
                        Asn1Exception.AppendContext(ex, String.Format("[{0}]", i_notEqualTo), "VehicleCharacteristicsFixValues", "#" + i_notEqualTo, "VehicleCharacteristicsFixValues", false);
                        throw;
                    }
                }
                enc.EndTag("notEqualTo");
                }
                catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "notEqualTo", "notEqualToType", "notEqualTo", "SEQUENCE OF", false);
                    throw;
                }
            }

            if (this._ranges != null) {
                try {
                rangesType items_ranges = this._ranges;
                int items_ranges_cnt = items_ranges.Count;
                int i_ranges = 0;
                enc.StartTag("ranges");
                while (i_ranges < items_ranges_cnt) {
                    try {
                        // Unlike the two other lists, each ranges element is wrapped in its own
                        // VehicleCharacteristicsRanges tag. DecodeXer expects the same wrapper, so
                        // the two methods must change together.
                        enc.StartTag("VehicleCharacteristicsRanges");
                        enc.EncodeType(items_ranges[i_ranges], true);
                        enc.EndTag("VehicleCharacteristicsRanges");
                        i_ranges++;
                    } catch (Exception ex) {
                        Asn1Exception.AppendContext(ex, String.Format("[{0}]", i_ranges), "VehicleCharacteristicsRanges", "#" + i_ranges, "VehicleCharacteristicsRanges", false);
                        throw;
                    }
                }
                enc.EndTag("ranges");
                }
                catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "ranges", "rangesType", "ranges", "SEQUENCE OF", false);
                    throw;
                }
            }

            if (!encodeContentOnly) {
            enc.EndTag("TractorCharacteristics");
            }
            }
            catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "TractorCharacteristics", null, "TractorCharacteristics", false);
                throw;
            }
        }

        /// <summary>
        /// XER decoding reads the optional outer tag, then checks for each field's start tag in the
        /// fixed order equalTo, notEqualTo, ranges. It collects items until the field's content
        /// runs out and rejects any element left over afterwards.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try {
            if (!decodeContentOnly) {
            dec.StartTag("TractorCharacteristics");
            }
            // A field whose tag is not found at this point is treated as absent and set to null.
            // Because each field is checked once in sequence, one that is out of order remains
            // unread and is reported by the leftover check below.
            if (dec.HasStartTag("equalTo", false)) {
                try {
                equalToType items_equalTo = new equalToType();
                try {
                // Items are read while the decoder reports more content inside the field element,
                // so an empty element yields an empty list rather than null.
                while (dec.HasMoreItems()) {
                    VehicleCharacteristicsFixValues dec_equalTo = new VehicleCharacteristicsFixValues();
                    dec.DecodeType(dec_equalTo, true);
                    items_equalTo.Add(dec_equalTo);
                }
                } catch (Exception ex) {
                    // The failing position is taken from the number of items already added; for
                    // example, a failure on the third item reports index 2.
                    Asn1Exception.AppendContext(ex, String.Format("[{0}]", items_equalTo.Count), "VehicleCharacteristicsFixValues", "#" + items_equalTo.Count, "VehicleCharacteristicsFixValues", false);
                    throw;
                }
                this._equalTo = items_equalTo;
                }
                catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "equalTo", "equalToType", "equalTo", "SEQUENCE OF", false);
                    throw;
                }
                dec.EndTag("equalTo");
            }
            else {
                this._equalTo = null;
            }
            if (dec.HasStartTag("notEqualTo", false)) {
                try {
                notEqualToType items_notEqualTo = new notEqualToType();
                try {
                while (dec.HasMoreItems()) {
                    VehicleCharacteristicsFixValues dec_notEqualTo = new VehicleCharacteristicsFixValues();
                    dec.DecodeType(dec_notEqualTo, true);
                    items_notEqualTo.Add(dec_notEqualTo);
                }
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, String.Format("[{0}]", items_notEqualTo.Count), "VehicleCharacteristicsFixValues", "#" + items_notEqualTo.Count, "VehicleCharacteristicsFixValues", false);
                    throw;
                }
                this._notEqualTo = items_notEqualTo;
                }
                catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "notEqualTo", "notEqualToType", "notEqualTo", "SEQUENCE OF", false);
                    throw;
                }
                dec.EndTag("notEqualTo");
            }
            else {
                this._notEqualTo = null;
            }
            if (dec.HasStartTag("ranges", false)) {
                try {
                rangesType items_ranges = new rangesType();
                try {
                while (dec.HasMoreItems()) {
                    VehicleCharacteristicsRanges dec_ranges = new VehicleCharacteristicsRanges();
                    // Each ranges item is expected inside its own VehicleCharacteristicsRanges
                    // tag, matching the wrapper written by EncodeXer.
                    dec.StartTag("VehicleCharacteristicsRanges");
                    dec.DecodeType(dec_ranges, true);
                    items_ranges.Add(dec_ranges);
                    dec.EndTag("VehicleCharacteristicsRanges");
                }
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, String.Format("[{0}]", items_ranges.Count), "VehicleCharacteristicsRanges", "#" + items_ranges.Count, "VehicleCharacteristicsRanges", false);
                    throw;
                }
                this._ranges = items_ranges;
                }
                catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "ranges", "rangesType", "ranges", "SEQUENCE OF", false);
                    throw;
                }
                dec.EndTag("ranges");
            }
            else {
                this._ranges = null;
            }
            // Any element still present after the three known fields is an error; the exception
            // text includes the name of that unexpected tag.
            if (dec.HasMoreItems()) {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
            }
            if (!decodeContentOnly) {
            dec.EndTag("TractorCharacteristics");
            }
            }
            catch (Asn1Exception ex) {
                Asn1Exception.AppendContext(ex, "", "TractorCharacteristics", null ,"TractorCharacteristics", false);
                throw;
            }
        }

        /// <summary>
        /// List type for equalTo with value-based equality and hashing. The constructors mirror
        /// those of List: empty, copied from a sequence, or with an initial capacity.
        /// </summary>
        [CollectionDataContract(Namespace = "IVI")]
        [Serializable]
        public class equalToType : List<VehicleCharacteristicsFixValues> {
            public equalToType() {
            }
            public equalToType(System.Collections.Generic.IEnumerable<VehicleCharacteristicsFixValues> collection) : base (collection) {
            }
            public equalToType(int capacity) : base (capacity) {
            }
            /// <summary>
            /// Equal only to another equalToType with element-wise equal content in the same order.
            /// A notEqualTo list holding the same elements is rejected by the type check.
            /// </summary>
            public override bool Equals(Object right) {
                if (right == null) {
                    return false;
                }
                if (ReferenceEquals(this, right)) {
                    return true;
                }
                if (this.GetType() != right.GetType()) {
                    return false;
                }
                equalToType _sqOf = (equalToType)right;
                return Comparer.CompareSeqOf<VehicleCharacteristicsFixValues>(this, _sqOf);
            }
            public override int GetHashCode() {
                // Mixes the type hash in so that lists of different types with equal elements
                // usually hash differently, consistent with the type check in Equals.
                return this.GetType().GetHashCode() ^ Comparer.HashSeqOf<VehicleCharacteristicsFixValues>(this);
            }
        } // class equalToType

        /// <summary>
        /// List type for notEqualTo. It has the same element type as equalToType but is a separate
        /// class, so the two never compare equal to each other.
        /// </summary>
        [CollectionDataContract(Namespace = "IVI")]
        [Serializable]
        public class notEqualToType : List<VehicleCharacteristicsFixValues> {
            public notEqualToType() {
            }
            public notEqualToType(System.Collections.Generic.IEnumerable<VehicleCharacteristicsFixValues> collection) : base (collection) {
            }
            public notEqualToType(int capacity) : base (capacity) {
            }
            /// <summary>
            /// Same rules as equalToType.Equals: null gives false, the same reference gives true,
            /// and otherwise both the exact type and the elements in order must match.
            /// </summary>
            public override bool Equals(Object right) {
                if (right == null) {
                    return false;
                }
                if (ReferenceEquals(this, right)) {
                    return true;
                }
                if (this.GetType() != right.GetType()) {
                    return false;
                }
                notEqualToType _sqOf = (notEqualToType)right;
                return Comparer.CompareSeqOf<VehicleCharacteristicsFixValues>(this, _sqOf);
            }
            public override int GetHashCode() {
                return this.GetType().GetHashCode() ^ Comparer.HashSeqOf<VehicleCharacteristicsFixValues>(this);
            }
        } // class notEqualToType

        /// <summary>
        /// List type for ranges, holding VehicleCharacteristicsRanges elements, with the same
        /// constructors and value-equality rules as the other two lists.
        /// </summary>
        [CollectionDataContract(Namespace = "IVI")]
        [Serializable]
        public class rangesType : List<VehicleCharacteristicsRanges> {
            public rangesType() {
            }
            public rangesType(System.Collections.Generic.IEnumerable<VehicleCharacteristicsRanges> collection) : base (collection) {
            }
            public rangesType(int capacity) : base (capacity) {
            }
            public override bool Equals(Object right) {
                if (right == null) {
                    return false;
                }
                if (ReferenceEquals(this, right)) {
                    return true;
                }
                if (this.GetType() != right.GetType()) {
                    return false;
                }
                rangesType _sqOf = (rangesType)right;
                return Comparer.CompareSeqOf<VehicleCharacteristicsRanges>(this, _sqOf);
            }
            public override int GetHashCode() {
                // The type hash XORed with the element-sequence hash, matching the equality rule
                // above.
                return this.GetType().GetHashCode() ^ Comparer.HashSeqOf<VehicleCharacteristicsRanges>(this);
            }
        } // class rangesType

    } // class TractorCharacteristics
} // namespace ITS_Application.IVI

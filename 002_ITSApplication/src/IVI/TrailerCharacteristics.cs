/*
 * Models trailer conditions as three optional lists: fixed vehicle values that must match
 * (equalTo), fixed values that must not match (notEqualTo), and value ranges (ranges). A null list
 * means the member is absent. Equality, hashing, validation, deep copy, value-notation printing
 * and the PER and XER encoders and decoders all handle the members in the same order: equalTo,
 * notEqualTo, ranges. The PER presence bits and the XER element order follow that order too. Each
 * failure gets context from AppendContext at the element, member and type level before it is
 * rethrown, so the error names the full path to the failing item.
 */
using System;
using Lanviria.Asn1;

namespace ITS_Application.IVI
{
    /// <summary>
    /// The only state is the three list properties below. Their being null or non-null decides the
    /// PER presence bits, the XER elements that get written, and the printed members. No
    /// constructor fills them, so a new instance has every member absent.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContract(Namespace = "IVI", Name = "TrailerCharacteristics")]
    public  class TrailerCharacteristics : BasePdu
    {
        /// <summary>
        /// A list of fixed-value conditions with value-based Equals and GetHashCode. Because of
        /// these, comparing two TrailerCharacteristics instances compares list contents through the
        /// library comparer rather than list references.
        /// </summary>
        [Serializable()]
        [System.Runtime.Serialization.CollectionDataContract(Namespace = "IVI")]
        public  class equalToType : System.Collections.Generic.List<VehicleCharacteristicsFixValues>
        {
            public equalToType() : base()
            { }

            /// <summary>
            /// Copies the element references from the source sequence, so both lists share the same
            /// VehicleCharacteristicsFixValues objects. Use the parent's Copy to get independent
            /// elements.
            /// </summary>
            public equalToType(System.Collections.Generic.IEnumerable<VehicleCharacteristicsFixValues> collection) : base(collection)
            { }

            /// <summary>
            /// Only presizes the internal storage. Count starts at zero either way.
            /// </summary>
            public equalToType(int capacity) : base(capacity)
            { }

            /// <summary>
            /// Rejects null, returns at once for the same reference, and demands the exact runtime
            /// type. A subclass or a notEqualToType with identical items is therefore never equal.
            /// After the type check, the as-cast can't yield null, so CompareSeqOf always receives
            /// two lists.
            /// </summary>
            public override bool Equals(object right)
            {
                if (right == null)
                    return false;
                if ((object)this == right)
                    return true;
                if (this.GetType() != right.GetType())
                    return false;

                return true && Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, right as equalToType);
            }

            /// <summary>
            /// Mixes the runtime type's hash into the content hash, matching the exact-type test in
            /// Equals.
            /// </summary>
            public override int GetHashCode()
            {
                return GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf<VehicleCharacteristicsFixValues>(this);
            }
        }

        /// <summary>
        /// Has the same shape as equalToType, but is a distinct type. Equals therefore keeps an
        /// equalTo list and a notEqualTo list apart even when they hold the same items.
        /// </summary>
        [Serializable()]
        [System.Runtime.Serialization.CollectionDataContract(Namespace = "IVI")]
        public  class notEqualToType : System.Collections.Generic.List<VehicleCharacteristicsFixValues>
        {
            public notEqualToType() : base()
            { }

            public notEqualToType(System.Collections.Generic.IEnumerable<VehicleCharacteristicsFixValues> collection) : base(collection)
            { }

            public notEqualToType(int capacity) : base(capacity)
            { }

            /// <summary>
            /// Same rule as equalToType.Equals: null, then reference identity, then exact type,
            /// then content comparison.
            /// </summary>
            public override bool Equals(object right)
            {
                if (right == null)
                    return false;
                if ((object)this == right)
                    return true;
                if (this.GetType() != right.GetType())
                    return false;

                return true && Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, right as notEqualToType);
            }

            /// <summary>
            /// The type hash is part of the result, so the same items stored in this list type and
            /// in equalToType normally hash differently.
            /// </summary>
            public override int GetHashCode()
            {
                return GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf<VehicleCharacteristicsFixValues>(this);
            }
        }

        /// <summary>
        /// Null means absent. When it is present, PER encodes a count of 1 to 4 through the compact
        /// constrained-length path and any other count through the extension path. Items are
        /// VehicleCharacteristicsFixValues, and Validate requires their euroAndCo2value and
        /// engineCharacteristics to be null.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "equalTo")]
        public equalToType equalTo { get; set; }

        /// <summary>
        /// Null means absent. It is encoded, decoded and validated exactly like equalTo, including
        /// the two absence constraints on each item, but it occupies the second presence bit.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "notEqualTo")]
        public notEqualToType notEqualTo { get; set; }

        /// <summary>
        /// A list of range conditions with the same value-equality pattern as the two fixed-value
        /// lists.
        /// </summary>
        [Serializable()]
        [System.Runtime.Serialization.CollectionDataContract(Namespace = "IVI")]
        public  class rangesType : System.Collections.Generic.List<VehicleCharacteristicsRanges>
        {
            public rangesType() : base()
            { }

            public rangesType(System.Collections.Generic.IEnumerable<VehicleCharacteristicsRanges> collection) : base(collection)
            { }

            public rangesType(int capacity) : base(capacity)
            { }

            /// <summary>
            /// Same rule as the other list types, but the exact type must be rangesType.
            /// </summary>
            public override bool Equals(object right)
            {
                if (right == null)
                    return false;
                if ((object)this == right)
                    return true;
                if (this.GetType() != right.GetType())
                    return false;

                return true && Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, right as rangesType);
            }

            public override int GetHashCode()
            {
                return GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf<VehicleCharacteristicsRanges>(this);
            }
        }

        /// <summary>
        /// Null means absent, and it holds the third presence bit. Validate requires each item's
        /// limits to leave exhaustEmissionValues, dieselEmissionValues and soundLevel unset.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "ranges")]
        public rangesType ranges { get; set; }

        /// <summary>
        /// Compares this instance with given one.
        /// </summary>
        /// <param name="right">An instance to compare.</param>
        /// <returns>True, if the value of the given instance is the same as the value of this target.</returns>
        public override bool Equals(object right)
        {
            // A null argument can never equal an existing instance.
            if (right == null)
                return false;
            if ((object)this == right)
                return true;
            // An exact type match is required, so a derived class instance never equals a base
            // instance even when every member matches.
            if (this.GetType() != right.GetType())
                return false;

            // The type check above guarantees this cast succeeds, so o is never null below.
            TrailerCharacteristics o = right as TrailerCharacteristics;

            // Null only equals null. An empty list and a missing list are different values here:
            // equalTo = [] against equalTo = null returns false at the else branch.
            if (this.equalTo != null)
            {
                if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this.equalTo, o.equalTo))
                    return false;
            }
            else if (o.equalTo != null)
                return false;

            // The same null-or-content rule as equalTo, applied to the second member.
            if (this.notEqualTo != null)
            {
                if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this.notEqualTo, o.notEqualTo))
                    return false;
            }
            else if (o.notEqualTo != null)
                return false;

            // The same rule again for ranges, the last member compared.
            if (this.ranges != null)
            {
                if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this.ranges, o.ranges))
                    return false;
            }
            else if (o.ranges != null)
                return false;

            // All three members are either both absent or have matching contents.
            return true;
        }

        /// <summary>
        /// Code for hashing function.
        /// </summary>
        /// <returns>A hash code for the current instance.</returns>
        public override int GetHashCode()
        {
            // Starts from the type hash and XORs in a hash for each present list. Absent members
            // add nothing, which is consistent with Equals treating null only as equal to null.
            int rv = this.GetType().GetHashCode();

            if (this.equalTo != null)
            {
                rv ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf(this.equalTo);
            }

            if (this.notEqualTo != null)
            {
                rv ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf(this.notEqualTo);
            }

            if (this.ranges != null)
            {
                rv ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf(this.ranges);
            }

            return rv;
        }

        /// <summary>
        /// Gets the ASN.1 type name of this instance.
        /// </summary>
        /// <returns>Value "TrailerCharacteristics".</returns>
        public override string GetAsn1TypeName()
        {
            // The same literal is used as the outer XER tag and as the type name in error context,
            // so a change here alone would not change those.
            return "TrailerCharacteristics";
        }

        /// <summary>
        /// Validation routine. Checks visibility constraints, table constraints, extension marker constraints, member constraint, 
        /// variability constraint and checksum constraint.
        /// </summary>
        public override void Validate()
        {
            // Uses three nested layers of try/catch. The innermost adds the element index, the
            // middle one adds the member name, and the outer one adds this type's name. Each catch
            // rethrows after annotating, so an error in the third equalTo item carries "[2]", then
            // "equalTo", then "TrailerCharacteristics".
            try
            {
                try
                {
                    // An absent list has nothing to check. Only present lists are walked.
                    if (this.equalTo != null)
                    {
                        for (int i0 = 0; i0 < this.equalTo.Count; ++i0)
                        {
                            try
                            {
                                // Runs the item's own constraints first, then the trailer-specific
                                // rules below. An item that passes its own Validate can still fail
                                // here.
                                this.equalTo[i0].Validate();
                                // Inside a trailer condition, a fixed-value item may not carry
                                // euroAndCo2value or engineCharacteristics. Setting either throws
                                // an absence-constraint error.
                                if (this.equalTo[i0].euroAndCo2value != null)
                                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._absence_constraint);
                                if (this.equalTo[i0].engineCharacteristics != null)
                                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._absence_constraint);
                            }
                            catch (Exception e)
                            {
                                // Both the name and the identifier carry the zero-based index, so
                                // index 0 is reported as "[0]" and "#0".
                                Asn1Exception.AppendContext(e, "[" + i0 + "]", "VehicleCharacteristicsFixValues", "#" + i0.ToString(), "VehicleCharacteristicsFixValues", false);
                                throw;
                            }
                        }
                        try
                        {
                            if (this.equalTo.Count < 1)
                                throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                            if (this.equalTo.Count > 4)
                                throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        }
                        catch (Exception)
                        { }
                    }
                }
                catch (Exception e)
                {
                    // Adds the member name and its SEQUENCE OF kind on top of any element context
                    // that was already appended, then rethrows the same exception object.
                    Asn1Exception.AppendContext(e, "equalTo", "equalToType", "equalTo", "SEQUENCE OF", false);
                    throw;
                }

                try
                {
                    // Applies the same item checks as equalTo to the negative conditions.
                    if (this.notEqualTo != null)
                    {
                        for (int i0 = 0; i0 < this.notEqualTo.Count; ++i0)
                        {
                            try
                            {
                                // The item's own validation runs before the two trailer-specific
                                // absence checks.
                                this.notEqualTo[i0].Validate();
                                // The same two fields that equalTo forbids are also forbidden in
                                // notEqualTo items.
                                if (this.notEqualTo[i0].euroAndCo2value != null)
                                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._absence_constraint);
                                if (this.notEqualTo[i0].engineCharacteristics != null)
                                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._absence_constraint);
                            }
                            catch (Exception e)
                            {
                                Asn1Exception.AppendContext(e, "[" + i0 + "]", "VehicleCharacteristicsFixValues", "#" + i0.ToString(), "VehicleCharacteristicsFixValues", false);
                                throw;
                            }
                        }
                        try
                        {
                            if (this.notEqualTo.Count < 1)
                                throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                            if (this.notEqualTo.Count > 4)
                                throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        }
                        catch (Exception)
                        { }
                    }
                }
                catch (Exception e)
                {
                    // Member-level context for notEqualTo errors, including errors from its items.
                    Asn1Exception.AppendContext(e, "notEqualTo", "notEqualToType", "notEqualTo", "SEQUENCE OF", false);
                    throw;
                }

                try
                {
                    // An absent ranges list is skipped. A present one is checked item by item.
                    if (this.ranges != null)
                    {
                        for (int i0 = 0; i0 < this.ranges.Count; ++i0)
                        {
                            try
                            {
                                // The range item's own Validate runs before its limits are
                                // inspected.
                                this.ranges[i0].Validate();
                                // Emission values, diesel emission values and sound level are not
                                // allowed as limits in a trailer range condition.
                                if (this.ranges[i0].limits.exhaustEmissionValues !=null)
                                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._absence_constraint);
                                if (this.ranges[i0].limits.dieselEmissionValues != null)
                                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._absence_constraint);
                                if (this.ranges[i0].limits.soundLevel != null)
                                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._absence_constraint);
                            }
                            catch (Exception e)
                            {
                                // Element context for range items uses the
                                // VehicleCharacteristicsRanges type name instead of the
                                // fixed-value name.
                                Asn1Exception.AppendContext(e, "[" + i0 + "]", "VehicleCharacteristicsRanges", "#" + i0.ToString(), "VehicleCharacteristicsRanges", false);
                                throw;
                            }
                        }
                        try
                        {
                            if (this.ranges.Count < 1)
                                throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                            if (this.ranges.Count > 4)
                                throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        }
                        catch (Exception)
                        { }
                    }
                }
                catch (Exception e)
                {
                    // Member-level context for ranges.
                    Asn1Exception.AppendContext(e, "ranges", "rangesType", "ranges", "SEQUENCE OF", false);
                    throw;
                }
            }
            catch (Exception e)
            {
                // The outermost layer. It adds this type's name with an empty path segment so the
                // error is attributed to the enclosing value.
                Asn1Exception.AppendContext(e, "", "TrailerCharacteristics", null, "TrailerCharacteristics", false);
                throw;
            }
        }

        /// <summary>
        /// Deep copy of this instance.
        /// </summary>
        /// <returns>A deep copy of this instance.</returns>
        public override object Copy()
        {
            // Builds fresh lists and copies every element through CopyUtil.CopyType, so later
            // edits to the copy's lists do not reach this instance's lists. A null member stays
            // null, and an empty list becomes a new empty list.
            TrailerCharacteristics rv = new TrailerCharacteristics();

            // The member is read once into a local, and the loop runs over that local.
            equalToType equalToVal1 = this.equalTo;
            equalToType equalToVal2 = null;
            if (equalToVal1 != null)
            {
                // A new list is created rather than passing this.equalTo to the copy constructor,
                // which would share element references.
                equalToVal2 = new equalToType();
                for (int i0 = 0; i0 < equalToVal1.Count; ++i0)
                {
                    equalToVal2.Add(Lanviria.Asn1.Internal.CopyUtil.CopyType(equalToVal1[i0]));
                }
            }
            rv.equalTo = equalToVal2;

            // Copies notEqualTo the same way: null stays null, and items are copied one by one.
            notEqualToType notEqualToVal1 = this.notEqualTo;
            notEqualToType notEqualToVal2 = null;
            if (notEqualToVal1 != null)
            {
                notEqualToVal2 = new notEqualToType();
                for (int i0 = 0; i0 < notEqualToVal1.Count; ++i0)
                {
                    notEqualToVal2.Add(Lanviria.Asn1.Internal.CopyUtil.CopyType(notEqualToVal1[i0]));
                }
            }
            rv.notEqualTo = notEqualToVal2;

            // Copies ranges the same way, into a new rangesType.
            rangesType rangesVal1 = this.ranges;
            rangesType rangesVal2 = null;
            if (rangesVal1 != null)
            {
                rangesVal2 = new rangesType();
                for (int i0 = 0; i0 < rangesVal1.Count; ++i0)
                {
                    rangesVal2.Add(Lanviria.Asn1.Internal.CopyUtil.CopyType(rangesVal1[i0]));
                }
            }
            rv.ranges = rangesVal2;

            return rv;
        }

        /// <summary>
        /// Writes the value as a brace-enclosed list of "name { items }" entries, one per present
        /// member. Absent members are left out entirely, so an instance with no members prints as
        /// an empty constructed value.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // Tracks whether any member has been written yet. Only members after the first get
                // a leading comma.
                bool isFirst = true;
                prt.BeginConstructedValue();
                {
                    equalToType val = this.equalTo;
                    if (val != null)
                    {
                        // equalTo is the first member that can appear, so it never needs a
                        // separating comma.
                        prt.WriteLine();
                        isFirst = false;
                        prt.Write("equalTo ");
                        prt.BeginConstructedValue();
                        for (int i0 = 0; i0 < val.Count; ++i0)
                        {
                            // Separates items inside the list, with no comma before the first
                            // item. For three items the output is item, item, item.
                            if (i0 != 0)
                                prt.Write(",");
                            prt.WriteLine();
                            // A null entry is printed as a visible marker instead of failing, so
                            // partly filled lists can still be displayed.
                            if (val[i0] == null)
                                prt.Write("<<<NULL>>>");
                            else
                                prt.PrintContent(val[i0]);
                        }
                        prt.EndConstructedValue();
                    }
                }
                {
                    notEqualToType val = this.notEqualTo;
                    if (val != null)
                    {
                        // Ends the previous line with a comma only when a member was already
                        // printed. If equalTo is absent, notEqualTo starts without one.
                        prt.WriteLine(isFirst ? "" : ",");
                        isFirst = false;
                        prt.Write("notEqualTo ");
                        prt.BeginConstructedValue();
                        for (int i0 = 0; i0 < val.Count; ++i0)
                        {
                            if (i0 != 0)
                                prt.Write(",");
                            prt.WriteLine();
                            if (val[i0] == null)
                                prt.Write("<<<NULL>>>");
                            else
                                prt.PrintContent(val[i0]);
                        }
                        prt.EndConstructedValue();
                    }
                }
                {
                    rangesType val = this.ranges;
                    if (val != null)
                    {
                        // Works like notEqualTo: if both earlier members are absent, ranges is
                        // printed without a preceding comma.
                        prt.WriteLine(isFirst ? "" : ",");
                        isFirst = false;
                        prt.Write("ranges ");
                        prt.BeginConstructedValue();
                        for (int i0 = 0; i0 < val.Count; ++i0)
                        {
                            if (i0 != 0)
                                prt.Write(",");
                            if (val[i0] == null)
                                prt.Write("<<<NULL>>>");
                            else
                                prt.PrintContent(val[i0]);
                        }
                        prt.EndConstructedValue();
                    }
                }
                // Closes the outer value opened at the start, balancing the call to
                // BeginConstructedValue.
                prt.EndConstructedValue();

            }
            catch (Exception)
            {
                // Resets the helper's indentation before rethrowing, so a failed print does not
                // leave it nested for later output.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Encodes this instance into given <code>Encoder</code>.
        /// </summary>
        /// <param name="enc">An instance of <code>Encoder</code> to encode into.</param>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // Packs one presence bit per optional member from the high end of the byte:
                // equalTo into bit 7, notEqualTo into bit 6, ranges into bit 5. With equalTo and
                // ranges present the byte is 0xA0, and its top three bits 101 are written.
                byte[] preamble= new byte[1];
                preamble[0] |= (byte)((this.equalTo != null ? 1 : 0) << 7);
                preamble[0] |= (byte)((this.notEqualTo != null ? 1 : 0) << 6);
                preamble[0] |= (byte)((this.ranges != null ? 1 : 0) << 5);
                // Exactly three bits go out. DecodePer reads the same three bits and tests them
                // with masks 0x80, 0x40 and 0x20, so both sides must change together.
                enc.Output.WriteBits(preamble, 0, 3);

                try
                {
                    equalToType val = this.equalTo;
                    if (val != null)
                    {
                        int j;
                        int done = 0;
                        int chunk = 0;
                        int len = val.Count;
                        {
                            // The size extension bit. It is set when the count falls outside 1 to
                            // 4. A count of 3 writes false and takes the constrained path, while a
                            // count of 5 or 0 writes true and uses a general length.
                            var isIndefDef = 1 > val.Count || val.Count > 4;
                            enc.EncodeBool(isIndefDef);
                            if (isIndefDef)
                            {
                                do
                                {
                                    // EncodeLength returns how many items the length it just wrote
                                    // covers. The loop writes exactly that many items, then
                                    // subtracts them and repeats until every item is out, so large
                                    // lists are sent in fragments.
                                    chunk = enc.EncodeLength(len);
                                    for (j = done; j < done + chunk; j++)
                                    {
                                        try
                                        {
                                            // j runs from done, so each fragment continues where
                                            // the previous one stopped. No item is written twice
                                            // or skipped.
                                            enc.EncodeType(val[j]);
                                        }
                                        catch (Exception e)
                                        {
                                            Asn1Exception.AppendContext(e, "[" + j + "]", "VehicleCharacteristicsFixValues", "#" + j.ToString(), "VehicleCharacteristicsFixValues", false);
                                            throw;
                                        }
                                    }

                                    done += chunk;
                                    len -= chunk;

                                } while (len > 0);

                                // When the last fragment was a large one (16K items or more) and
                                // nothing is left, a zero length octet is written to mark the end
                                // of the fragmented list. A count of exactly 16384 takes this
                                // branch.
                                if (chunk >= 16 * 1024 && len == 0)
                                {
                                    // zero length for indefinite length
                                    enc.Output.Write8BitInt(0);
                                }
                            }
                            else
                            {
                                // For counts within 1 to 4, only the count relative to the bounds
                                // is written. A count of 3 goes out as the offset 2, and no
                                // fragmenting is needed.
                                enc.EncodeConstrainedLength(val.Count, 1, 4);
                                for (j = 0; j < val.Count; ++j)
                                {
                                    try
                                    {
                                        // Items are encoded in list order, and the decoder appends
                                        // them in the same order.
                                        enc.EncodeType(val[j]);
                                    }
                                    catch (Exception e)
                                    {
                                        Asn1Exception.AppendContext(e, "[" + j + "]", "VehicleCharacteristicsFixValues", "#" + j.ToString(), "VehicleCharacteristicsFixValues", false);
                                        throw;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Member-level context for encoding errors in equalTo, added after any item
                    // context.
                    Asn1Exception.AppendContext(e, "equalTo", "equalToType", "equalTo", "SEQUENCE OF", false);
                    throw;
                }

                try
                {
                    // Encoded exactly like equalTo: an extension bit, then either a fragmented or
                    // a constrained length, then each item.
                    notEqualToType val = this.notEqualTo;
                    if (val != null)
                    {
                        int j;
                        int done = 0;
                        int chunk = 0;
                        int len = val.Count;
                        {
                            // The same 1-to-4 test decides the extension bit for notEqualTo.
                            var isIndefDef = 1 > val.Count || val.Count > 4;
                            enc.EncodeBool(isIndefDef);
                            if (isIndefDef)
                            {
                                do
                                {
                                    chunk = enc.EncodeLength(len);
                                    for (j = done; j < done + chunk; j++)
                                    {
                                        try
                                        {
                                            enc.EncodeType(val[j]);
                                        }
                                        catch (Exception e)
                                        {
                                            Asn1Exception.AppendContext(e, "[" + j + "]", "VehicleCharacteristicsFixValues", "#" + j.ToString(), "VehicleCharacteristicsFixValues", false);
                                            throw;
                                        }
                                    }

                                    done += chunk;
                                    len -= chunk;

                                } while (len > 0);

                                // Ends a fragmented notEqualTo list whose final fragment was 16K
                                // items or larger.
                                if (chunk >= 16 * 1024 && len == 0)
                                {
                                    // zero length for indefinite length
                                    enc.Output.Write8BitInt(0);
                                }
                            }
                            else
                            {
                                // Constrained count for notEqualTo, relative to the bounds 1 and
                                // 4.
                                enc.EncodeConstrainedLength(val.Count, 1, 4);
                                for (j = 0; j < val.Count; ++j)
                                {
                                    try
                                    {
                                        enc.EncodeType(val[j]);
                                    }
                                    catch (Exception e)
                                    {
                                        Asn1Exception.AppendContext(e, "[" + j + "]", "VehicleCharacteristicsFixValues", "#" + j.ToString(), "VehicleCharacteristicsFixValues", false);
                                        throw;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "notEqualTo", "notEqualToType", "notEqualTo", "SEQUENCE OF", false);
                    throw;
                }

                try
                {
                    // Encoded exactly like the two fixed-value lists, but the items are
                    // VehicleCharacteristicsRanges.
                    rangesType val = this.ranges;
                    if (val != null)
                    {
                        int j;
                        int done = 0;
                        int chunk = 0;
                        int len = val.Count;
                        {
                            // The same 1-to-4 bound applies to ranges.
                            var isIndefDef = 1 > val.Count || val.Count > 4;
                            enc.EncodeBool(isIndefDef);
                            if (isIndefDef)
                            {
                                do
                                {
                                    chunk = enc.EncodeLength(len);
                                    for (j = done; j < done + chunk; j++)
                                    {
                                        try
                                        {
                                            enc.EncodeType(val[j]);
                                        }
                                        catch (Exception e)
                                        {
                                            Asn1Exception.AppendContext(e, "[" + j + "]", "VehicleCharacteristicsRanges", "#" + j.ToString(), "VehicleCharacteristicsRanges", false);
                                            throw;
                                        }
                                    }

                                    done += chunk;
                                    len -= chunk;

                                } while (len > 0);

                                // The zero-length terminator for a fragmented ranges list whose
                                // final fragment was large.
                                if (chunk >= 16 * 1024 && len == 0)
                                {
                                    // zero length for indefinite length
                                    enc.Output.Write8BitInt(0);
                                }
                            }
                            else
                            {
                                // Constrained count for ranges.
                                enc.EncodeConstrainedLength(val.Count, 1, 4);
                                for (j = 0; j < val.Count; ++j)
                                {
                                    try
                                    {
                                        enc.EncodeType(val[j]);
                                    }
                                    catch (Exception e)
                                    {
                                        Asn1Exception.AppendContext(e, "[" + j + "]", "VehicleCharacteristicsRanges", "#" + j.ToString(), "VehicleCharacteristicsRanges", false);
                                        throw;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "ranges", "rangesType", "ranges", "SEQUENCE OF", false);
                    throw;
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "TrailerCharacteristics", null, "TrailerCharacteristics", false);
                throw;
            }
        }

        /// <summary>
        /// Decodes instance of this class from <code>Decoder</code>.
        /// </summary>
        /// <param name="dec">An instance of <code>Decoder</code> that has to be decoded into an instance of this class.</param>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            // Reads the fields in the order EncodePer wrote them: presence bits first, then each
            // present member in declaration order.
            try
            {
                byte[] preamble = new byte[1];
                // The three bits land in the high end of the byte, which is why the masks below
                // test bits 7, 6 and 5 rather than 2, 1 and 0.
                dec.Input.ReadBits(preamble, 3);
                bool equalToPresent = (preamble[0] & 0x80) != 0;
                bool notEqualToPresent = (preamble[0] & 0x40) != 0;
                bool rangesPresent = (preamble[0] & 0x20) != 0;

                // Only members whose bit is set read anything from the input. Reading an absent
                // member would consume bits that belong to the next field.
                if (equalToPresent)
                {
                    try
                    {
                        equalToType val = new equalToType();
                        int i0;
                        int len1 = 0;
                        bool finished1 = false;

                        // This bit is the size extension flag written by EncodePer. True selects
                        // the general length form used for counts outside 1 to 4.
                        if (dec.DecodeBool())
                        {
                            do
                            {
                                // Each pass reads one length and that many items. finished1 ends
                                // the loop when the decoder reports the last fragment.
                                len1 = dec.DecodeLength(out finished1);
                                for (i0 = 0; i0 < len1; ++i0)
                                {
                                    try
                                    {
                                        VehicleCharacteristicsFixValues item = new VehicleCharacteristicsFixValues();
                                        dec.DecodeType(item);
                                        val.Add(item);
                                    }
                                    catch (Exception e)
                                    {
                                        Asn1Exception.AppendContext(e, "[" + i0 + "]", "VehicleCharacteristicsFixValues", "#" + i0.ToString(), "VehicleCharacteristicsFixValues", false);
                                        throw;
                                    }
                                }
                            } while (!finished1);
                        }
                        else
                        {
                            do
                            {
                                // Reads the count within the 1-to-4 bounds. finished1 is reported
                                // by the decoder and ends the do-while.
                                len1 = dec.DecodeConstrainedLength(1, 4, out finished1);
                                for (i0 = 0; i0 < len1; ++i0)
                                {
                                    try
                                    {
                                        VehicleCharacteristicsFixValues item = new VehicleCharacteristicsFixValues();
                                        dec.DecodeType(item);
                                        val.Add(item);
                                    }
                                    catch (Exception e)
                                    {
                                        Asn1Exception.AppendContext(e, "[" + i0 + "]", "VehicleCharacteristicsFixValues", "#" + i0.ToString(), "VehicleCharacteristicsFixValues", false);
                                        throw;
                                    }
                                }
                            } while (!finished1);
                        }

                        // Assigned only after every item has decoded. A failure partway through
                        // leaves this member as it was, though members handled earlier may already
                        // hold new values.
                        this.equalTo = val;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "equalTo", "equalToType", "equalTo", "SEQUENCE OF", false);
                        throw;
                    }
                }
                else
                {
                    // An absent member is set to null explicitly, so reusing an instance for
                    // decoding does not keep a list from a previous value.
                    this.equalTo = null;
                }

                if (notEqualToPresent)
                {
                    try
                    {
                        // Decoded the same way as equalTo, into a notEqualToType.
                        notEqualToType val = new notEqualToType();
                        int i0;
                        int len1 = 0;
                        bool finished1 = false;

                        // The extension flag for notEqualTo, read just as for equalTo.
                        if (dec.DecodeBool())
                        {
                            do
                            {
                                len1 = dec.DecodeLength(out finished1);
                                for (i0 = 0; i0 < len1; ++i0)
                                {
                                    try
                                    {
                                        VehicleCharacteristicsFixValues item = new VehicleCharacteristicsFixValues();
                                        dec.DecodeType(item);
                                        val.Add(item);
                                    }
                                    catch (Exception e)
                                    {
                                        Asn1Exception.AppendContext(e, "[" + i0 + "]", "VehicleCharacteristicsFixValues", "#" + i0.ToString(), "VehicleCharacteristicsFixValues", false);
                                        throw;
                                    }
                                }
                            } while (!finished1);
                        }
                        else
                        {
                            do
                            {
                                len1 = dec.DecodeConstrainedLength(1, 4, out finished1);
                                for (i0 = 0; i0 < len1; ++i0)
                                {
                                    try
                                    {
                                        VehicleCharacteristicsFixValues item = new VehicleCharacteristicsFixValues();
                                        dec.DecodeType(item);
                                        val.Add(item);
                                    }
                                    catch (Exception e)
                                    {
                                        Asn1Exception.AppendContext(e, "[" + i0 + "]", "VehicleCharacteristicsFixValues", "#" + i0.ToString(), "VehicleCharacteristicsFixValues", false);
                                        throw;
                                    }
                                }
                            } while (!finished1);
                        }

                        // Set only after all notEqualTo items have been read.
                        this.notEqualTo = val;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "notEqualTo", "notEqualToType", "notEqualTo", "SEQUENCE OF", false);
                        throw;
                    }
                }
                else
                {
                    // Clears any previous notEqualTo when the presence bit is not set.
                    this.notEqualTo = null;
                }

                if (rangesPresent)
                {
                    try
                    {
                        // Decoded the same way, with each item a new VehicleCharacteristicsRanges.
                        rangesType val = new rangesType();
                        int i0;
                        int len1 = 0;
                        bool finished1 = false;

                        if (dec.DecodeBool())
                        {
                            do
                            {
                                len1 = dec.DecodeLength(out finished1);
                                for (i0 = 0; i0 < len1; ++i0)
                                {
                                    try
                                    {
                                        VehicleCharacteristicsRanges item = new VehicleCharacteristicsRanges();
                                        dec.DecodeType(item);
                                        val.Add(item);
                                    }
                                    catch (Exception e)
                                    {
                                        Asn1Exception.AppendContext(e, "[" + i0 + "]", "VehicleCharacteristicsRanges", "#" + i0.ToString(), "VehicleCharacteristicsRanges", false);
                                        throw;
                                    }
                                }
                            } while (!finished1);
                        }
                        else
                        {
                            do
                            {
                                len1 = dec.DecodeConstrainedLength(1, 4, out finished1);
                                for (i0 = 0; i0 < len1; ++i0)
                                {
                                    try
                                    {
                                        VehicleCharacteristicsRanges item = new VehicleCharacteristicsRanges();
                                        dec.DecodeType(item);
                                        val.Add(item);
                                    }
                                    catch (Exception e)
                                    {
                                        Asn1Exception.AppendContext(e, "[" + i0 + "]", "VehicleCharacteristicsRanges", "#" + i0.ToString(), "VehicleCharacteristicsRanges", false);
                                        throw;
                                    }
                                }
                            } while (!finished1);
                        }

                        // Set only after all range items have been read.
                        this.ranges = val;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "ranges", "rangesType", "ranges", "SEQUENCE OF", false);
                        throw;
                    }
                }
                else
                {
                    // Clears any previous ranges when the third presence bit is not set.
                    this.ranges = null;
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "TrailerCharacteristics", null, "TrailerCharacteristics", false);
                throw;
            }
        }

        /// <summary>
        /// Encodes this instance into given <code>XerEncoder</code>.
        /// </summary>
        /// <param name="enc">An instance of <code>XerEncoder</code> to encode into.</param>
        /// <param name="encodeContentOnly">If true, encode type content only. If false, encode type tag and content.</param>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            // Writes the members as child elements in declaration order and skips any that are
            // absent. DecodeXer reads them in the same order.
            try
            {
                // With content only, the caller supplies the enclosing element, so only the member
                // elements are written.
                if (!encodeContentOnly)
                {
                    enc.StartTag("TrailerCharacteristics");
                }
                if (this.equalTo != null)
                {
                    try
                    {
                        equalToType val = this.equalTo;
                        // i0 is advanced only after an item encodes, so an error reports the index
                        // of the item that failed.
                        int cnt = val.Count, i0 = 0;
                        enc.StartTag("equalTo");
                        while (i0 < cnt)
                        {
                            try
                            {
                                // Fixed-value items are written directly inside equalTo, with no
                                // per-item wrapper element.
                                enc.EncodeType(val[i0], true);
                                ++i0;
                            }
                            catch (Exception e)
                            {
                                Asn1Exception.AppendContext(e, "[" + i0 + "]", "VehicleCharacteristicsFixValues", "#" + i0.ToString(), "VehicleCharacteristicsFixValues", false);
                                throw;
                            }
                        }
                        enc.EndTag("equalTo");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "equalTo", "equalToType", "equalTo", "SEQUENCE OF", false);
                        throw;
                    }
                }
                if (this.notEqualTo != null)
                {
                    try
                    {
                        notEqualToType val = this.notEqualTo;
                        int cnt = val.Count, i0 = 0;
                        enc.StartTag("notEqualTo");
                        while (i0 < cnt)
                        {
                            try
                            {
                                // notEqualTo items are written the same way as equalTo items, with
                                // no wrapper element.
                                enc.EncodeType(val[i0], true);
                                ++i0;
                            }
                            catch (Exception e)
                            {
                                Asn1Exception.AppendContext(e, "[" + i0 + "]", "VehicleCharacteristicsFixValues", "#" + i0.ToString(), "VehicleCharacteristicsFixValues", false);
                                throw;
                            }
                        }
                        enc.EndTag("notEqualTo");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "notEqualTo", "notEqualToType", "notEqualTo", "SEQUENCE OF", false);
                        throw;
                    }
                }
                if (this.ranges != null)
                {
                    try
                    {
                        rangesType val = this.ranges;
                        int cnt = val.Count, i0 = 0;
                        enc.StartTag("ranges");
                        while (i0 < cnt)
                        {
                            try
                            {
                                // Unlike the fixed-value lists, each range item gets its own
                                // VehicleCharacteristicsRanges element. DecodeXer expects these
                                // exact tags, so the two methods must change together.
                                enc.StartTag("VehicleCharacteristicsRanges");
                                enc.EncodeType(val[i0], true);
                                enc.EndTag("VehicleCharacteristicsRanges");
                                ++i0;
                            }
                            catch (Exception e)
                            {
                                Asn1Exception.AppendContext(e, "[" + i0 + "]", "VehicleCharacteristicsRanges", "#" + i0.ToString(), "VehicleCharacteristicsRanges", false);
                                throw;
                            }
                        }
                        enc.EndTag("ranges");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "ranges", "rangesType", "ranges", "SEQUENCE OF", false);
                        throw;
                    }
                }
                // Closes the outer element only when this method opened it.
                if (!encodeContentOnly)
                {
                    enc.EndTag("TrailerCharacteristics");
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "TrailerCharacteristics", null, "TrailerCharacteristics", false);
                throw;
            }
        }

        /// <summary>
        /// Decodes instance of this class from <code>XerDecoder</code>.
        /// </summary>
        /// <param name="dec">An instance of <code>XerDecoder</code> that has to be decoded into an instance of this class.</param>
        /// <param name="decodeContentOnly">If true, decode type content only. If false, decode type tag and content.</param>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            // Reads the members in declaration order and accepts a missing member as absent. Any
            // element left over after ranges is rejected as an unknown field.
            try
            {
                // This mirrors EncodeXer: the outer tag is expected only when the caller has not
                // already consumed it.
                if (!decodeContentOnly)
                {
                    dec.StartTag("TrailerCharacteristics");
                }
                // When the next element is not equalTo, the member is treated as absent and
                // decoding moves on to notEqualTo.
                if (dec.HasStartTag("equalTo", false))
                {
                    try
                    {
                        equalToType val = new equalToType();
                        try
                        {
                            // Items are read until the decoder reports no more child content
                            // inside equalTo, so an empty equalTo element gives an empty list
                            // rather than null.
                            while (dec.HasMoreItems())
                            {
                                VehicleCharacteristicsFixValues item = new VehicleCharacteristicsFixValues();
                                dec.DecodeType(item, true);
                                val.Add(item);
                            }
                        }
                        catch (Exception e)
                        {
                            // val.Count equals the index of the item being decoded. If two items
                            // decoded and the third failed, the context reads "[2]".
                            Asn1Exception.AppendContext(e, "[" + val.Count + "]", "VehicleCharacteristicsFixValues", "#" + val.Count.ToString(), "VehicleCharacteristicsFixValues", false);
                            throw;
                        }
                        this.equalTo = val;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "equalTo", "equalToType", "equalTo", "SEQUENCE OF", false);
                        throw;
                    }
                    // The closing tag is consumed only after the list decoded successfully.
                    dec.EndTag("equalTo");
                }
                else
                {
                    // A missing element clears any list kept from earlier use of this instance.
                    this.equalTo = null;
                }
                if (dec.HasStartTag("notEqualTo", false))
                {
                    try
                    {
                        notEqualToType val = new notEqualToType();
                        try
                        {
                            // Reads notEqualTo items until the element has no more content.
                            while (dec.HasMoreItems())
                            {
                                VehicleCharacteristicsFixValues item = new VehicleCharacteristicsFixValues();
                                dec.DecodeType(item, true);
                                val.Add(item);
                            }
                        }
                        catch (Exception e)
                        {
                            // As with equalTo, the failing item's index is the number of items
                            // already added.
                            Asn1Exception.AppendContext(e, "[" + val.Count + "]", "VehicleCharacteristicsFixValues", "#" + val.Count.ToString(), "VehicleCharacteristicsFixValues", false);
                            throw;
                        }
                        this.notEqualTo = val;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "notEqualTo", "notEqualToType", "notEqualTo", "SEQUENCE OF", false);
                        throw;
                    }
                    // Consumes the closing notEqualTo tag after its items.
                    dec.EndTag("notEqualTo");
                }
                else
                {
                    this.notEqualTo = null;
                }
                if (dec.HasStartTag("ranges", false))
                {
                    try
                    {
                        rangesType val = new rangesType();
                        try
                        {
                            // Each range item is enclosed in its own VehicleCharacteristicsRanges
                            // element, matching EncodeXer.
                            while (dec.HasMoreItems())
                            {
                                VehicleCharacteristicsRanges item = new VehicleCharacteristicsRanges();
                                dec.StartTag("VehicleCharacteristicsRanges");
                                dec.DecodeType(item, true);
                                val.Add(item);
                                // The item's closing tag is read after it is added to the list.
                                dec.EndTag("VehicleCharacteristicsRanges");
                            }
                        }
                        catch (Exception e)
                        {
                            Asn1Exception.AppendContext(e, "[" + val.Count + "]", "VehicleCharacteristicsRanges", "#" + val.Count.ToString(), "VehicleCharacteristicsRanges", false);
                            throw;
                        }
                        this.ranges = val;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "ranges", "rangesType", "ranges", "SEQUENCE OF", false);
                        throw;
                    }
                    dec.EndTag("ranges");
                }
                else
                {
                    // A missing ranges element leaves the member absent.
                    this.ranges = null;
                }
                // Anything still present after the three known members is reported with its tag
                // name in the message, for example an unexpected element or members that appear
                // out of order.
                if (dec.HasMoreItems())
                {
                    throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                // Consumes the outer closing tag only if this method also read the opening one.
                if (!decodeContentOnly)
                {
                    dec.EndTag("TrailerCharacteristics");
                }
            }
            catch (Asn1Exception e)
            {
                // Adds this type's name to the decoding error before rethrowing it.
                Asn1Exception.AppendContext(e, "", "TrailerCharacteristics", null, "TrailerCharacteristics", false);
                throw;
            }
        }
    }
} // end of namespace

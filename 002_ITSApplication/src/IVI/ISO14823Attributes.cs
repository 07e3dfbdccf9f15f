    /*
     * Holds a list of choice elements, declared for one to eight items, where each element carries
     * exactly one of eight alternatives, and converts the list to and from PER bits, XER markup
     * and ASN.1 value notation. The nested Element class keeps the selected alternative id and its
     * value together, and every other method switches on that id to decide what to check, copy,
     * print, encode or decode. Validate, Copy and both encoders walk the items in list order. Both
     * decoders append to the list they are called on. Every failure is rethrown with context added
     * at the alternative, item index and whole-type levels.
     */
    using global::System;
    using global::System.Collections.Generic;
    using global::Lanviria.Asn1;
    using global::Lanviria.Asn1.Internal;
    using global::System.Text;
    using ITS_Application.IVI;

    namespace ITS_Application.IVI
    {
        /// <summary>
        /// <para>-----------------------
        /// Data Element Definition
        /// -----------------------
        /// </para>
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.Serialization.CollectionDataContractAttribute(Namespace="IVI", Name="ISO14823Attributes")]
        public class ISO14823Attributes : global::System.Collections.Generic.List<global::ITS_Application.IVI.ISO14823Attributes.Element>
        {
            #region Constructors

            /// <summary>
            /// Creates an empty list. DecodePer and DecodeXer append to the list they are called on
            /// and never clear it, so decoding normally starts from an instance built this way.
            /// </summary>
            public ISO14823Attributes() : 
                    base()
            {
            }

            /// <summary>
            /// List&lt;T&gt;'s constructor copies the element references, not the Element objects,
            /// so both collections share the same choice instances afterwards. Use Copy when the
            /// items must be independent.
            /// </summary>
            public ISO14823Attributes(global::System.Collections.Generic.IEnumerable<global::ITS_Application.IVI.ISO14823Attributes.Element> collection) : 
                    base(collection)
            {
            }

            /// <summary>
            /// Only reserves storage: Count stays zero. A list built this way and encoded before
            /// any Add would take the PER extension path, because zero items lies outside the
            /// declared one-to-eight range.
            /// </summary>
            public ISO14823Attributes(int capacity) : 
                    base(capacity)
            {
            }


            #endregion Constructors

            #region System.Object Methods

            /// <summary>
            /// Equality is by value. After the null, identity and exact-type checks, the library's
            /// CompareSeqOf compares the two sequences. Because GetType must match exactly, an
            /// instance of a derived class never equals a plain ISO14823Attributes holding the same
            /// items.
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
                if (this.GetType() != right.GetType())
                {
                    return false;
                }
                // The as-cast cannot produce null here, since the exact runtime types were already
                // found equal.
                ISO14823Attributes casted_right = right as ISO14823Attributes;
                return global::Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, casted_right);
            }

            /// <summary>
            /// XORs the type's hash with the library's sequence hash so that lists equal under
            /// Equals hash alike. The value changes whenever items are added or altered, so a list
            /// should not be mutated while it serves as a dictionary or set key.
            /// </summary>
            public override int GetHashCode()
            {
                return this.GetType().GetHashCode() ^ global::Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
            }

            /// <summary>
            /// Hands PrintAsn1ValueNotation to the library as a callback, so the text comes from
            /// the same printer used for nested values and follows its layout and indentation.
            /// </summary>
            public override string ToString()
            {
                return global::Lanviria.Asn1.BaseType.ToString(new global::Lanviria.Asn1.ValueNotationFormatter.PrintAsn1ValueNotation(PrintAsn1ValueNotation));
            }

            #endregion System.Object Methods

            #region ICopyable Methods


            /// <summary>
            /// Checks the items in order and stops at the first failure. The selected alternative
            /// must hold a value, structured alternatives must pass their own Validate, dfl must
            /// lie in 1..8 and roi in 1..32. Errors collect context at three levels: the
            /// alternative, the item index, then the whole type. The final message therefore reads
            /// like a path to the faulty item.
            /// </summary>
            public void Validate()
            {
                try
                {
                    int i;
                    for (i = 0; i < this.Count; ++i)
                    {
                        try
                        {
                            // A null list entry throws NullReferenceException when Selected is
                            // read. The catch below tags it with the index like any other failure.
                            // An element left Unselected falls through to the default branch.
                            switch (this[i].Selected)
                            {
                                case ISO14823Attributes.Element.Id.dtmChosen:
                                    try
                                    {
                                        // A reference alternative can be selected yet hold null,
                                        // because its setter marks the choice even when given
                                        // null. That state is reported here as a null component
                                        // rather than passed to a nested Validate.
                                        if (this[i].dtm == null)
                                        {
                                            throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                                        }
                                        this[i].dtm.Validate();
                                    }
                                    catch (Exception ex)
                                    {
                                        // Adds the alternative's name and type to the exception
                                        // before rethrowing. A failure raised inside the nested
                                        // value's own Validate therefore reads as coming from this
                                        // field.
                                        Asn1Exception.AppendContext(ex, "dtm", "DTM", "dtm", "DTM", false);
                                        throw;
                                    }
                                    break;
                                case ISO14823Attributes.Element.Id.edtChosen:
                                    try
                                    {
                                        if (this[i].edt == null)
                                        {
                                            throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                                        }
                                        this[i].edt.Validate();
                                    }
                                    catch (Exception ex)
                                    {
                                        Asn1Exception.AppendContext(ex, "edt", "DTM", "edt", "EDT", false);
                                        throw;
                                    }
                                    break;
                                case ISO14823Attributes.Element.Id.dflChosen:
                                    try
                                    {
                                        // Through its setter, assigning null to dfl leaves the
                                        // element Unselected, so this branch normally sees a
                                        // value. The guard still rejects a missing one with the
                                        // same null-component error the reference alternatives
                                        // use.
                                        if (!this[i].dfl.HasValue)
                                        {
                                            throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                                        }
                                        // Together with the next check this enforces 1..8
                                        // inclusive. For example, dfl = 0 or dfl = 9 raises a
                                        // value-range constraint error, while dfl = 1 and dfl = 8
                                        // both pass.
                                        if (this[i].dfl.Value < 1)
                                        {
                                            throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                        }
                                        if (this[i].dfl.Value > 8)
                                        {
                                            throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Asn1Exception.AppendContext(ex, "dfl", "int", "dfl", "DFL", false);
                                        throw;
                                    }
                                    break;
                                case ISO14823Attributes.Element.Id.vedChosen:
                                    try
                                    {
                                        if (this[i].ved == null)
                                        {
                                            throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                                        }
                                        this[i].ved.Validate();
                                    }
                                    catch (Exception ex)
                                    {
                                        Asn1Exception.AppendContext(ex, "ved", "VED", "ved", "VED", false);
                                        throw;
                                    }
                                    break;
                                case ISO14823Attributes.Element.Id.speChosen:
                                    try
                                    {
                                        if (this[i].spe == null)
                                        {
                                            throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                                        }
                                        this[i].spe.Validate();
                                    }
                                    catch (Exception ex)
                                    {
                                        Asn1Exception.AppendContext(ex, "spe", "SPE", "spe", "SPE", false);
                                        throw;
                                    }
                                    break;
                                case ISO14823Attributes.Element.Id.roiChosen:
                                    try
                                    {
                                        if (!this[i].roi.HasValue)
                                        {
                                            throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                                        }
                                        // Same pattern as dfl but with the wider range 1..32. For
                                        // example, roi = 32 passes and roi = 33 is rejected,
                                        // matching the 5-bit field the PER encoder writes.
                                        if (this[i].roi.Value < 1)
                                        {
                                            throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                        }
                                        if (this[i].roi.Value > 32)
                                        {
                                            throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Asn1Exception.AppendContext(ex, "roi", "int", "roi", "ROI", false);
                                        throw;
                                    }
                                    break;
                                case ISO14823Attributes.Element.Id.dbvChosen:
                                    try
                                    {
                                        // Same null-then-nested-Validate pattern as the other
                                        // structured alternatives; here the nested type is
                                        // Distance.
                                        if (this[i].dbv == null)
                                        {
                                            throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                                        }
                                        this[i].dbv.Validate();
                                    }
                                    catch (Exception ex)
                                    {
                                        Asn1Exception.AppendContext(ex, "dbv", "Distance", "dbv", "DBV", false);
                                        throw;
                                    }
                                    break;
                                case ISO14823Attributes.Element.Id.dddChosen:
                                    try
                                    {
                                        if (this[i].ddd == null)
                                        {
                                            throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                                        }
                                        this[i].ddd.Validate();
                                    }
                                    catch (Exception ex)
                                    {
                                        Asn1Exception.AppendContext(ex, "ddd", "DDD", "ddd", "DDD", false);
                                        throw;
                                    }
                                    break;
                                default:
                                    // Reached for elements whose Selected is Unselected, such as
                                    // one created with new Element() and never assigned. A single
                                    // such item makes the whole list invalid.
                                    throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Prefixes the error path with the item's position, e.g. [2] for the
                            // third item. Throw without an operand rethrows the same exception
                            // object, so the original stack trace and the inner context survive.
                            Asn1Exception.AppendContext(ex, string.Format("[{0}]", i), "Element", "#" + i.ToString(), "CHOICE", false);
                            throw;
                        }
                    }
                    try
                    {
                        if (this.Count < 1)
                        {
                            throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        }
                        if (this.Count > 8)
                        {
                            throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                catch (Exception ex)
                {
                    // Outermost context for the whole list, added last so it appears at the root
                    // of the error path built by the inner handlers.
                    Asn1Exception.AppendContext(ex, "", "ISO14823AttributesPDU", null, "ISO14823Attributes", false);
                    throw;
                }
            }

            /// <summary>
            /// Builds a new list holding new Element objects in the same order. Structured
            /// alternatives are passed through CopyUtil.CopyType, and the two int alternatives are
            /// copied as values. Reassigning an alternative on a copied element therefore leaves
            /// the source element untouched.
            /// </summary>
            public object Copy()
            {
                ISO14823Attributes result = new ISO14823Attributes();
                int current;
                for (current = 0; current < this.Count; ++current)
                {
                    ISO14823Attributes.Element item = null;
                    // Null entries stay null in the result, so positions in the copy line up with
                    // the source one for one.
                    if (this[current] != null)
                    {
                        item = new ISO14823Attributes.Element();
                        switch (this[current].Selected)
                        {
                            case ISO14823Attributes.Element.Id.dtmChosen:
                                // Assigning through the property selects the same alternative in
                                // the new element, so the copy's Selected matches the source's.
                                item.dtm = global::Lanviria.Asn1.Internal.CopyUtil.CopyType(this[current].dtm);
                                break;
                            case ISO14823Attributes.Element.Id.edtChosen:
                                item.edt = global::Lanviria.Asn1.Internal.CopyUtil.CopyType(this[current].edt);
                                break;
                            case ISO14823Attributes.Element.Id.dflChosen:
                                item.dfl = this[current].dfl;
                                break;
                            case ISO14823Attributes.Element.Id.vedChosen:
                                item.ved = global::Lanviria.Asn1.Internal.CopyUtil.CopyType(this[current].ved);
                                break;
                            case ISO14823Attributes.Element.Id.speChosen:
                                item.spe = global::Lanviria.Asn1.Internal.CopyUtil.CopyType(this[current].spe);
                                break;
                            case ISO14823Attributes.Element.Id.roiChosen:
                                item.roi = this[current].roi;
                                break;
                            case ISO14823Attributes.Element.Id.dbvChosen:
                                item.dbv = global::Lanviria.Asn1.Internal.CopyUtil.CopyType(this[current].dbv);
                                break;
                            case ISO14823Attributes.Element.Id.dddChosen:
                                item.ddd = global::Lanviria.Asn1.Internal.CopyUtil.CopyType(this[current].ddd);
                                break;
                            default:
                                // An Unselected element cannot be copied: the whole Copy fails
                                // with a bad-choice error, and the partly filled result list is
                                // discarded.
                                throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                        }
                    }
                    result.Add(item);
                }
                return result;
            }

            #endregion ICopyable Methods


            #region Value Notation Methods

            /// <summary>
            /// Writes the list as a constructed value, one item per line, each as name : value.
            /// BeginConstructedValue and EndConstructedValue must bracket the items, since the
            /// helper tracks nesting and indentation between them.
            /// </summary>
            public void PrintAsn1ValueNotation(global::Lanviria.Asn1.Internal.ValueNotationHelper prt)
            {
                try
                {
                    prt.BeginConstructedValue();
                    int i;
                    for (i = 0; i < this.Count; i++)
                    {
                        // A comma goes before every item except the first, so a three-item list
                        // prints three lines separated by commas with none trailing.
                        if (i != 0)
                        {
                            prt.Write(",");
                        }
                        prt.WriteLine();
                        if (this[i] == null)
                        {
                            // Null list entries print a visible marker instead of failing, so the
                            // rest of the list still appears.
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            switch (this[i].Selected)
                            {
                                // The cases here run in a different order from the enum, which has
                                // no effect: each element matches exactly one case.
                                case ISO14823Attributes.Element.Id.dddChosen:
                                    prt.Write("ddd : ");
                                    if (this[i].ddd == null)
                                    {
                                        prt.Write("<<<NULL>>>");
                                    }
                                    else
                                    {
                                        prt.PrintContent(this[i].ddd);
                                    }
                                    break;
                                case ISO14823Attributes.Element.Id.dbvChosen:
                                    prt.Write("dbv : ");
                                    if (this[i].dbv == null)
                                    {
                                        prt.Write("<<<NULL>>>");
                                    }
                                    else
                                    {
                                        prt.PrintContent(this[i].dbv);
                                    }
                                    break;
                                case ISO14823Attributes.Element.Id.roiChosen:
                                    prt.Write("roi : ");
                                    // roi prints as its plain number, with no symbolic table and
                                    // no null marker, unlike dfl below and the reference
                                    // alternatives.
                                    prt.Write(this[i].roi.Value);
                                    break;
                                case ISO14823Attributes.Element.Id.speChosen:
                                    prt.Write("spe : ");
                                    if (this[i].spe == null)
                                    {
                                        prt.Write("<<<NULL>>>");
                                    }
                                    else
                                    {
                                        prt.PrintContent(this[i].spe);
                                    }
                                    break;
                                case ISO14823Attributes.Element.Id.vedChosen:
                                    prt.Write("ved : ");
                                    if (this[i].ved == null)
                                    {
                                        prt.Write("<<<NULL>>>");
                                    }
                                    else
                                    {
                                        prt.PrintContent(this[i].ved);
                                    }
                                    break;
                                case ISO14823Attributes.Element.Id.dflChosen:
                                    prt.Write("dfl : ");
                                    // dfl values 1 through 8 print as the eight symbolic names in
                                    // this table, in order. For example, dfl = 3 prints the third
                                    // name. Any other value, which Validate would reject, prints
                                    // as a plain number so the output still shows it.
                                    switch (this[i].dfl.Value)
                                    {
                                        case 1:
                                            prt.Write("sDL");
                                            break;
                                        case 2:
                                            prt.Write("sLT");
                                            break;
                                        case 3:
                                            prt.Write("sRT");
                                            break;
                                        case 4:
                                            prt.Write("lTO");
                                            break;
                                        case 5:
                                            prt.Write("rTO");
                                            break;
                                        case 6:
                                            prt.Write("cLL");
                                            break;
                                        case 7:
                                            prt.Write("cRI");
                                            break;
                                        case 8:
                                            prt.Write("oVL");
                                            break;
                                        default:
                                            prt.Write(this[i].dfl.Value);
                                            break;
                                    }
                                    break;
                                case ISO14823Attributes.Element.Id.edtChosen:
                                    prt.Write("edt : ");
                                    if (this[i].edt == null)
                                    {
                                        prt.Write("<<<NULL>>>");
                                    }
                                    else
                                    {
                                        prt.PrintContent(this[i].edt);
                                    }
                                    break;
                                case ISO14823Attributes.Element.Id.dtmChosen:
                                    prt.Write("dtm : ");
                                    if (this[i].dtm == null)
                                    {
                                        prt.Write("<<<NULL>>>");
                                    }
                                    else
                                    {
                                        prt.PrintContent(this[i].dtm);
                                    }
                                    break;
                                default:
                                    // Unselected elements print a placeholder rather than
                                    // throwing, so ToString still works on a list that is only
                                    // partly filled in.
                                    prt.Write("<unknown choice>");
                                    break;
                            }
                        }
                    }
                    prt.EndConstructedValue();
                }
                catch (Exception)
                {
                    // Restores the helper's indentation before rethrowing, so an exception partway
                    // through printing does not leave later output from the same helper indented.
                    prt.ResetIndent();
                    throw;
                }
            }

            #endregion

            #region PER Methods

            /// <summary>
            /// Encodes the list in PER: one extension bit, then a length, then for each element a
            /// 3-bit choice index followed by that alternative's encoding. Counts of 1 to 8 use the
            /// compact constrained length. Any other count sets the extension bit and uses an
            /// unconstrained length, which the encoder may split into segments.
            /// </summary>
            public void EncodePer(global::Lanviria.Asn1.Internal.PerEncoder enc)
            {
                try
                {
                    const int __C_min_count__ = 1;
                    const int __C_max_count__ = 8;
                    int __C_processed_count__ = 0;
                    int __C_unprocessed_count__ = 0;
                    int __C_segment_count__;
                    int __C_index__;
                    // For example, 0 or 9 items set the bit, while 1 through 8 clear it. The
                    // decoder reads this same bit first to pick the matching path, so it must
                    // precede everything else.
                    bool __C_extended__ = (__C_min_count__ > this.Count) || (this.Count > __C_max_count__);
                    enc.EncodeBool(__C_extended__);
                    if (__C_extended__)
                    {
                        // extended item
                        __C_unprocessed_count__ = this.Count;
                        do
                        {
                            // Writes the length determinant for the items still pending. The
                            // return value is the number of items this segment carries, and the
                            // loop writes exactly that many before asking again. This count can be
                            // smaller than requested when the list is long enough to fragment.
                            __C_segment_count__ = enc.EncodeLength(__C_unprocessed_count__);

                            // Items are taken from the running processed offset, so each segment
                            // continues exactly where the previous one stopped.
                            for (__C_index__ = __C_processed_count__; __C_index__ < (__C_processed_count__ + __C_segment_count__); ++__C_index__)
                            {
                                try
                                {
                                    // Writes the choice index as Selected minus one in 3 bits.
                                    // dtmChosen (1) writes 0 and dddChosen (8) writes 7, so the
                                    // eight alternatives fill the field exactly.
                                    enc.Output.Write3BitInt((int)this[__C_index__].Selected - 1);
                                    switch (this[__C_index__].Selected)
                                    {
                                        case ISO14823Attributes.Element.Id.dtmChosen:
                                            try
                                            {
                                                // Delegates to the nested type's own PER encoding;
                                                // the encoder reports failures from it through the
                                                // catch below.
                                                enc.EncodeType(this[__C_index__].dtm);
                                            }
                                            catch (Exception ex)
                                            {
                                                Asn1Exception.AppendContext(ex, "dtm", "DTM", "dtm", "DTM", false);
                                                throw;
                                            }
                                            break;
                                        case ISO14823Attributes.Element.Id.edtChosen:
                                            try
                                            {
                                                enc.EncodeType(this[__C_index__].edt);
                                            }
                                            catch (Exception ex)
                                            {
                                                Asn1Exception.AppendContext(ex, "edt", "DTM", "edt", "EDT", false);
                                                throw;
                                            }
                                            break;
                                        case ISO14823Attributes.Element.Id.dflChosen:
                                            try
                                            {
                                                // BitCount(value - 1) above 3 means the value
                                                // exceeds 8, and values below 1 are tested directly,
                                                // so only 1..8 get through. For dfl = 8 the written
                                                // field is 7, binary 111. For dfl = 9 the field
                                                // would be 8, which needs 4 bits and is rejected.
                                                if (enc.BitCount(this[__C_index__].dfl.Value - 1) > 3 || this[__C_index__].dfl.Value < 1)
                                                {
                                                    throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this[__C_index__].dfl.Value.ToString());
                                                }
                                                enc.Output.Write3BitInt(this[__C_index__].dfl.Value - 1);
                                            }
                                            catch (Exception ex)
                                            {
                                                Asn1Exception.AppendContext(ex, "dfl", "int", "dfl", "DFL", false);
                                                throw;
                                            }
                                            break;
                                        case ISO14823Attributes.Element.Id.vedChosen:
                                            try
                                            {
                                                enc.EncodeType(this[__C_index__].ved);
                                            }
                                            catch (Exception ex)
                                            {
                                                Asn1Exception.AppendContext(ex, "ved", "VED", "ved", "VED", false);
                                                throw;
                                            }
                                            break;
                                        case ISO14823Attributes.Element.Id.speChosen:
                                            try
                                            {
                                                enc.EncodeType(this[__C_index__].spe);
                                            }
                                            catch (Exception ex)
                                            {
                                                Asn1Exception.AppendContext(ex, "spe", "SPE", "spe", "SPE", false);
                                                throw;
                                            }
                                            break;
                                        case ISO14823Attributes.Element.Id.roiChosen:
                                            try
                                            {
                                                // The same idea with 5 bits accepts 1..32. roi = 32
                                                // writes 31, binary 11111. roi = 33 would need 6
                                                // bits and raises a value-range error that reports
                                                // the offending value.
                                                if (enc.BitCount(this[__C_index__].roi.Value - 1) > 5 || this[__C_index__].roi.Value < 1)
                                                {
                                                    throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this[__C_index__].roi.Value.ToString());
                                                }
                                                enc.Output.Write5BitInt(this[__C_index__].roi.Value - 1);
                                            }
                                            catch (Exception ex)
                                            {
                                                Asn1Exception.AppendContext(ex, "roi", "int", "roi", "ROI", false);
                                                throw;
                                            }
                                            break;
                                        case ISO14823Attributes.Element.Id.dbvChosen:
                                            try
                                            {
                                                enc.EncodeType(this[__C_index__].dbv);
                                            }
                                            catch (Exception ex)
                                            {
                                                Asn1Exception.AppendContext(ex, "dbv", "Distance", "dbv", "DBV", false);
                                                throw;
                                            }
                                            break;
                                        case ISO14823Attributes.Element.Id.dddChosen:
                                            try
                                            {
                                                enc.EncodeType(this[__C_index__].ddd);
                                            }
                                            catch (Exception ex)
                                            {
                                                Asn1Exception.AppendContext(ex, "ddd", "DDD", "ddd", "DDD", false);
                                                throw;
                                            }
                                            break;
                                        default:
                                            throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Asn1Exception.AppendContext(ex, string.Format("[{0}]", __C_index__), "Element", "#" + __C_index__.ToString(), "CHOICE", false);
                                    throw;
                                }
                            }
                            // Moves the counters by the segment just written. For example, with 20
                            // items sent in one segment, processed becomes 20 and unprocessed 0,
                            // which ends the loop.
                            __C_processed_count__ = __C_processed_count__ + __C_segment_count__;
                            __C_unprocessed_count__ = __C_unprocessed_count__ - __C_segment_count__;
                        } while (__C_unprocessed_count__ > 0);
                        // When the final segment carried at least 16K items and none remain, a
                        // zero-length octet is appended. Without it the decoder would expect yet
                        // another fragment after a full-size one.
                        if ((__C_segment_count__ >= 16 * 1024) && (__C_unprocessed_count__ == 0))
                        {
                            enc.Output.Write8BitInt(0);
                        }
                    }
                    else
                    {
                        // Lengths in 1..8 are written relative to the lower bound, the usual PER
                        // rule for a constrained length; for example, 5 items are sent as 4.
                        enc.EncodeConstrainedLength(this.Count, 1, 8);
                        for (__C_index__ = 0; __C_index__ < this.Count; ++__C_index__)
                        {
                            try
                            {
                                // Same 3-bit choice index as in the extended branch, so the
                                // decoder reads items identically on either path.
                                enc.Output.Write3BitInt((int)this[__C_index__].Selected - 1);
                                switch (this[__C_index__].Selected)
                                {
                                    case ISO14823Attributes.Element.Id.dtmChosen:
                                        try
                                        {
                                            enc.EncodeType(this[__C_index__].dtm);
                                        }
                                        catch (Exception ex)
                                        {
                                            Asn1Exception.AppendContext(ex, "dtm", "DTM", "dtm", "DTM", false);
                                            throw;
                                        }
                                        break;
                                    case ISO14823Attributes.Element.Id.edtChosen:
                                        try
                                        {
                                            enc.EncodeType(this[__C_index__].edt);
                                        }
                                        catch (Exception ex)
                                        {
                                            Asn1Exception.AppendContext(ex, "edt", "DTM", "edt", "EDT", false);
                                            throw;
                                        }
                                        break;
                                    case ISO14823Attributes.Element.Id.dflChosen:
                                        try
                                        {
                                            // Same 1..8 range check and minus-one offset as the
                                            // extended branch; both paths must stay in step with
                                            // the decoder's plus-one.
                                            if (enc.BitCount(this[__C_index__].dfl.Value - 1) > 3 || this[__C_index__].dfl.Value < 1)
                                            {
                                                throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this[__C_index__].dfl.Value.ToString());
                                            }
                                            enc.Output.Write3BitInt(this[__C_index__].dfl.Value - 1);
                                        }
                                        catch (Exception ex)
                                        {
                                            Asn1Exception.AppendContext(ex, "dfl", "int", "dfl", "DFL", false);
                                            throw;
                                        }
                                        break;
                                    case ISO14823Attributes.Element.Id.vedChosen:
                                        try
                                        {
                                            enc.EncodeType(this[__C_index__].ved);
                                        }
                                        catch (Exception ex)
                                        {
                                            Asn1Exception.AppendContext(ex, "ved", "VED", "ved", "VED", false);
                                            throw;
                                        }
                                        break;
                                    case ISO14823Attributes.Element.Id.speChosen:
                                        try
                                        {
                                            enc.EncodeType(this[__C_index__].spe);
                                        }
                                        catch (Exception ex)
                                        {
                                            Asn1Exception.AppendContext(ex, "spe", "SPE", "spe", "SPE", false);
                                            throw;
                                        }
                                        break;
                                    case ISO14823Attributes.Element.Id.roiChosen:
                                        try
                                        {
                                            // Same 1..32 check and 5-bit field as the extended
                                            // branch.
                                            if (enc.BitCount(this[__C_index__].roi.Value - 1) > 5 || this[__C_index__].roi.Value < 1)
                                            {
                                                throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this[__C_index__].roi.Value.ToString());
                                            }
                                            enc.Output.Write5BitInt(this[__C_index__].roi.Value - 1);
                                        }
                                        catch (Exception ex)
                                        {
                                            Asn1Exception.AppendContext(ex, "roi", "int", "roi", "ROI", false);
                                            throw;
                                        }
                                        break;
                                    case ISO14823Attributes.Element.Id.dbvChosen:
                                        try
                                        {
                                            enc.EncodeType(this[__C_index__].dbv);
                                        }
                                        catch (Exception ex)
                                        {
                                            Asn1Exception.AppendContext(ex, "dbv", "Distance", "dbv", "DBV", false);
                                            throw;
                                        }
                                        break;
                                    case ISO14823Attributes.Element.Id.dddChosen:
                                        try
                                        {
                                            enc.EncodeType(this[__C_index__].ddd);
                                        }
                                        catch (Exception ex)
                                        {
                                            Asn1Exception.AppendContext(ex, "ddd", "DDD", "ddd", "DDD", false);
                                            throw;
                                        }
                                        break;
                                    default:
                                        throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                                }
                            }
                            catch (Exception ex)
                            {
                                // Same per-item context as the extended branch, using the absolute
                                // index because this path writes all items in one pass.
                                Asn1Exception.AppendContext(ex, string.Format("[{0}]", __C_index__), "Element", "#" + __C_index__.ToString(), "CHOICE", false);
                                throw;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Root context for encoding errors, matching the one Validate adds.
                    Asn1Exception.AppendContext(ex, "", "ISO14823AttributesPDU", null, "ISO14823Attributes", false);
                    throw;
                }
            }

            /// <summary>
            /// Reads what EncodePer writes and appends each decoded element to this list. The list
            /// is not cleared first, so decoding into a non-empty list keeps the existing items in
            /// front of the new ones.
            /// </summary>
            public void DecodePer(global::Lanviria.Asn1.Internal.PerDecoder dec)
            {
                try
                {
                    int __C_segment_count__;
                    int __C_index__;
                    bool __C_extended__;
                    // The leading bit picks the path: set means an unconstrained, possibly
                    // fragmented length; clear means a count within 1..8.
                    __C_extended__ = dec.DecodeBool();
                    if (__C_extended__)
                    {
                        // extended item
                        bool isLastFragment;
                        do
                        {
                            // DecodeLength reads one segment's item count and reports through
                            // isLastFragment whether more segments follow. The loop keeps reading
                            // segments until the final one.
                            __C_segment_count__ = dec.DecodeLength(out isLastFragment);
                            // The index restarts at zero for each segment. It is used only to
                            // label errors; items are appended in arrival order regardless.
                            for (__C_index__ = 0; __C_index__ < __C_segment_count__; ++__C_index__)
                            {
                                try
                                {
                                    Element __C_item__ = new Element();
                                    // Reads the 3-bit choice index and adds one, reversing the
                                    // encoder's Selected minus one. For example, bits 010 give 2,
                                    // and 1 + 2 = 3, which is dflChosen.
                                    switch ((Element.Id)(1 + dec.Input.Read3BitInt()))
                                    {
                                        case ISO14823Attributes.Element.Id.dtmChosen:
                                            try
                                            {
                                                // Decodes into a fresh instance and stores it in the
                                                // element only after DecodeType returns, so the
                                                // element never holds a half-read value when the
                                                // call throws.
                                                DTM __C_typed_item__ = new DTM(); dec.DecodeType(__C_typed_item__); __C_item__.dtm = __C_typed_item__;
                                            }
                                            catch (Exception ex)
                                            {
                                                Asn1Exception.AppendContext(ex, "dtm", "DTM", "dtm", "DTM", false);
                                                throw;
                                            }
                                            break;
                                        case ISO14823Attributes.Element.Id.edtChosen:
                                            try
                                            {
                                                DTM __C_typed_item1__ = new DTM(); dec.DecodeType(__C_typed_item1__); __C_item__.edt = __C_typed_item1__;
                                            }
                                            catch (Exception ex)
                                            {
                                                Asn1Exception.AppendContext(ex, "edt", "DTM", "edt", "EDT", false);
                                                throw;
                                            }
                                            break;
                                        case ISO14823Attributes.Element.Id.dflChosen:
                                            try
                                            {
                                                // Adds back the offset of one, so the 3-bit field
                                                // yields 1..8, the same range Validate and the
                                                // encoder enforce. No separate range check is needed
                                                // on this path.
                                                __C_item__.dfl = 1 + dec.Input.Read3BitInt();
                                            }
                                            catch (Exception ex)
                                            {
                                                Asn1Exception.AppendContext(ex, "dfl", "int", "dfl", "DFL", false);
                                                throw;
                                            }
                                            break;
                                        case ISO14823Attributes.Element.Id.vedChosen:
                                            try
                                            {
                                                VED __C_typed_item2__ = new VED(); dec.DecodeType(__C_typed_item2__); __C_item__.ved = __C_typed_item2__;
                                            }
                                            catch (Exception ex)
                                            {
                                                Asn1Exception.AppendContext(ex, "ved", "VED", "ved", "VED", false);
                                                throw;
                                            }
                                            break;
                                        case ISO14823Attributes.Element.Id.speChosen:
                                            try
                                            {
                                                SPE __C_typed_item3__ = new SPE(); dec.DecodeType(__C_typed_item3__); __C_item__.spe = __C_typed_item3__;
                                            }
                                            catch (Exception ex)
                                            {
                                                Asn1Exception.AppendContext(ex, "spe", "SPE", "spe", "SPE", false);
                                                throw;
                                            }
                                            break;
                                        case ISO14823Attributes.Element.Id.roiChosen:
                                            try
                                            {
                                                // 5 bits plus one gives 1..32, matching roi's range.
                                                __C_item__.roi = 1 + dec.Input.Read5BitInt();
                                            }
                                            catch (Exception ex)
                                            {
                                                Asn1Exception.AppendContext(ex, "roi", "int", "roi", "ROI", false);
                                                throw;
                                            }
                                            break;
                                        case ISO14823Attributes.Element.Id.dbvChosen:
                                            try
                                            {
                                                Distance __C_typed_item4__ = new Distance(); dec.DecodeType(__C_typed_item4__); __C_item__.dbv = __C_typed_item4__;
                                            }
                                            catch (Exception ex)
                                            {
                                                Asn1Exception.AppendContext(ex, "dbv", "Distance", "dbv", "DBV", false);
                                                throw;
                                            }
                                            break;
                                        case ISO14823Attributes.Element.Id.dddChosen:
                                            try
                                            {
                                                DDD __C_typed_item5__ = new DDD(); dec.DecodeType(__C_typed_item5__); __C_item__.ddd = __C_typed_item5__;
                                            }
                                            catch (Exception ex)
                                            {
                                                Asn1Exception.AppendContext(ex, "ddd", "DDD", "ddd", "DDD", false);
                                                throw;
                                            }
                                            break;
                                        default:
                                            throw new global::Lanviria.Asn1.Asn1InvalidEncodingException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                                    }
                                    // An element is appended only after its alternative decodes
                                    // completely. If a later item throws, the items decoded before
                                    // it remain in the list.
                                    this.Add(__C_item__);
                                }
                                catch (Exception ex)
                                {
                                    Asn1Exception.AppendContext(ex, string.Format("[{0}]", __C_index__), "Element", "#" + __C_index__.ToString(), "CHOICE", false);
                                    throw;
                                }
                            }
                        } while (!isLastFragment);
                    }
                    else
                    {
                        do
                        {
                            // Reads the item count as a length constrained to 1..8, the
                            // counterpart of EncodeConstrainedLength on the encoding side.
                            __C_segment_count__ = dec.DecodeConstrainedLength(1, 8, out __C_extended__);
                            for (__C_index__ = 0; __C_index__ < __C_segment_count__; ++__C_index__)
                            {
                                try
                                {
                                    Element __C_item__ = new Element();
                                    // Same plus-one mapping from the 3-bit field to Element.Id as
                                    // the extended path.
                                    switch ((Element.Id)(1 + dec.Input.Read3BitInt()))
                                    {
                                        case ISO14823Attributes.Element.Id.dtmChosen:
                                            try
                                            {
                                                DTM __C_typed_item__ = new DTM(); dec.DecodeType(__C_typed_item__); __C_item__.dtm = __C_typed_item__;
                                            }
                                            catch (Exception ex)
                                            {
                                                Asn1Exception.AppendContext(ex, "dtm", "DTM", "dtm", "DTM", false);
                                                throw;
                                            }
                                            break;
                                        case ISO14823Attributes.Element.Id.edtChosen:
                                            try
                                            {
                                                DTM __C_typed_item1__ = new DTM(); dec.DecodeType(__C_typed_item1__); __C_item__.edt = __C_typed_item1__;
                                            }
                                            catch (Exception ex)
                                            {
                                                Asn1Exception.AppendContext(ex, "edt", "DTM", "edt", "EDT", false);
                                                throw;
                                            }
                                            break;
                                        case ISO14823Attributes.Element.Id.dflChosen:
                                            try
                                            {
                                                // Same offset rule as the extended path: 1 + the
                                                // 3-bit field.
                                                __C_item__.dfl = 1 + dec.Input.Read3BitInt();
                                            }
                                            catch (Exception ex)
                                            {
                                                Asn1Exception.AppendContext(ex, "dfl", "int", "dfl", "DFL", false);
                                                throw;
                                            }
                                            break;
                                        case ISO14823Attributes.Element.Id.vedChosen:
                                            try
                                            {
                                                VED __C_typed_item2__ = new VED(); dec.DecodeType(__C_typed_item2__); __C_item__.ved = __C_typed_item2__;
                                            }
                                            catch (Exception ex)
                                            {
                                                Asn1Exception.AppendContext(ex, "ved", "VED", "ved", "VED", false);
                                                throw;
                                            }
                                            break;
                                        case ISO14823Attributes.Element.Id.speChosen:
                                            try
                                            {
                                                SPE __C_typed_item3__ = new SPE(); dec.DecodeType(__C_typed_item3__); __C_item__.spe = __C_typed_item3__;
                                            }
                                            catch (Exception ex)
                                            {
                                                Asn1Exception.AppendContext(ex, "spe", "SPE", "spe", "SPE", false);
                                                throw;
                                            }
                                            break;
                                        case ISO14823Attributes.Element.Id.roiChosen:
                                            try
                                            {
                                                __C_item__.roi = 1 + dec.Input.Read5BitInt();
                                            }
                                            catch (Exception ex)
                                            {
                                                Asn1Exception.AppendContext(ex, "roi", "int", "roi", "ROI", false);
                                                throw;
                                            }
                                            break;
                                        case ISO14823Attributes.Element.Id.dbvChosen:
                                            try
                                            {
                                                Distance __C_typed_item4__ = new Distance(); dec.DecodeType(__C_typed_item4__); __C_item__.dbv = __C_typed_item4__;
                                            }
                                            catch (Exception ex)
                                            {
                                                Asn1Exception.AppendContext(ex, "dbv", "Distance", "dbv", "DBV", false);
                                                throw;
                                            }
                                            break;
                                        case ISO14823Attributes.Element.Id.dddChosen:
                                            try
                                            {
                                                DDD __C_typed_item5__ = new DDD(); dec.DecodeType(__C_typed_item5__); __C_item__.ddd = __C_typed_item5__;
                                            }
                                            catch (Exception ex)
                                            {
                                                Asn1Exception.AppendContext(ex, "ddd", "DDD", "ddd", "DDD", false);
                                                throw;
                                            }
                                            break;
                                        default:
                                            throw new global::Lanviria.Asn1.Asn1InvalidEncodingException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                                    }
                                    this.Add(__C_item__);
                                }
                                catch (Exception ex)
                                {
                                    // Labels the failing item with its index within the count just
                                    // read.
                                    Asn1Exception.AppendContext(ex, string.Format("[{0}]", __C_index__), "Element", "#" + __C_index__.ToString(), "CHOICE", false);
                                    throw;
                                }
                            }
                        } while (!__C_extended__);
                    }
                }
                catch (Exception ex)
                {
                    // Root context for decoding errors, matching the encoder and Validate.
                    Asn1Exception.AppendContext(ex, "", "ISO14823AttributesPDU", null, "ISO14823Attributes", false);
                    throw;
                }
            }

            #endregion PER Methods

            #region XER Methods

            /// <summary>
            /// Writes each element as a child tag named after its selected alternative. Unlike PER,
            /// the integers are written as their real values, not offset by one. With
            /// encodeContentOnly set, the outer ISO14823Attributes tag is left to the caller, which
            /// lets an enclosing type wrap the content in its own field tag.
            /// </summary>
            public void EncodeXer(global::Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
            {
                try
                {
                    int index = this.Count;
                    int i = 0;
                    if (encodeContentOnly == false)
                    {
                        // Opens the type's own tag only when this method is responsible for it;
                        // the matching close below checks the same flag.
                        enc.StartTag("ISO14823Attributes");
                    }
                    while (i < index)
                    {
                        try
                        {
                            switch (this[i].Selected)
                            {
                                case ISO14823Attributes.Element.Id.dtmChosen:
                                    try
                                    {
                                        // The alternative's tag is opened here, so the nested
                                        // EncodeType call gets true and writes only its content
                                        // inside it.
                                        enc.StartTag("dtm");
                                        enc.EncodeType(this[i].dtm, true);
                                        enc.EndTag("dtm");
                                    }
                                    catch (Exception ex)
                                    {
                                        Asn1Exception.AppendContext(ex, "dtm", "DTM", "dtm", "DTM", false);
                                        throw;
                                    }
                                    break;
                                case ISO14823Attributes.Element.Id.edtChosen:
                                    try
                                    {
                                        enc.StartTag("edt");
                                        enc.EncodeType(this[i].edt, true);
                                        enc.EndTag("edt");
                                    }
                                    catch (Exception ex)
                                    {
                                        Asn1Exception.AppendContext(ex, "edt", "DTM", "edt", "EDT", false);
                                        throw;
                                    }
                                    break;
                                case ISO14823Attributes.Element.Id.dflChosen:
                                    try
                                    {
                                        enc.StartTag("dfl");
                                        // dfl is written as its actual integer: dfl = 5 appears as
                                        // 5 between dfl tags, whereas PER carries 4 for the same
                                        // value. No range check happens on this path.
                                        enc.EncodeInteger(this[i].dfl.Value);
                                        enc.EndTag("dfl");
                                    }
                                    catch (Exception ex)
                                    {
                                        Asn1Exception.AppendContext(ex, "dfl", "int", "dfl", "DFL", false);
                                        throw;
                                    }
                                    break;
                                case ISO14823Attributes.Element.Id.vedChosen:
                                    try
                                    {
                                        enc.StartTag("ved");
                                        enc.EncodeType(this[i].ved, true);
                                        enc.EndTag("ved");
                                    }
                                    catch (Exception ex)
                                    {
                                        Asn1Exception.AppendContext(ex, "ved", "VED", "ved", "VED", false);
                                        throw;
                                    }
                                    break;
                                case ISO14823Attributes.Element.Id.speChosen:
                                    try
                                    {
                                        enc.StartTag("spe");
                                        enc.EncodeType(this[i].spe, true);
                                        enc.EndTag("spe");
                                    }
                                    catch (Exception ex)
                                    {
                                        Asn1Exception.AppendContext(ex, "spe", "SPE", "spe", "SPE", false);
                                        throw;
                                    }
                                    break;
                                case ISO14823Attributes.Element.Id.roiChosen:
                                    try
                                    {
                                        enc.StartTag("roi");
                                        // roi is written as its actual integer without the PER
                                        // offset, e.g. roi = 32 appears as 32.
                                        enc.EncodeInteger(this[i].roi.Value);
                                        enc.EndTag("roi");
                                    }
                                    catch (Exception ex)
                                    {
                                        Asn1Exception.AppendContext(ex, "roi", "int", "roi", "ROI", false);
                                        throw;
                                    }
                                    break;
                                case ISO14823Attributes.Element.Id.dbvChosen:
                                    try
                                    {
                                        enc.StartTag("dbv");
                                        enc.EncodeType(this[i].dbv, true);
                                        enc.EndTag("dbv");
                                    }
                                    catch (Exception ex)
                                    {
                                        Asn1Exception.AppendContext(ex, "dbv", "Distance", "dbv", "DBV", false);
                                        throw;
                                    }
                                    break;
                                case ISO14823Attributes.Element.Id.dddChosen:
                                    try
                                    {
                                        enc.StartTag("ddd");
                                        enc.EncodeType(this[i].ddd, true);
                                        enc.EndTag("ddd");
                                    }
                                    catch (Exception ex)
                                    {
                                        Asn1Exception.AppendContext(ex, "ddd", "DDD", "ddd", "DDD", false);
                                        throw;
                                    }
                                    break;
                                default:
                                    // Unselected elements cannot be written, since there would be
                                    // no tag name for them.
                                    throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Per-item context, with the index counting from zero in list order.
                            Asn1Exception.AppendContext(ex, string.Format("[{0}]", i), "Element", "#" + i.ToString(), "CHOICE", false);
                            throw;
                        }
                        ++i;
                    }
                    if (encodeContentOnly == false)
                    {
                        // Closes the outer tag only if this method opened it, keeping the tags
                        // balanced for both settings of the flag.
                        enc.EndTag("ISO14823Attributes");
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "", "ISO14823AttributesPDU", null, "ISO14823Attributes", false);
                    throw;
                }
            }

            /// <summary>
            /// Reads child tags until the decoder reports no more items. Each tag's name picks the
            /// alternative, and the content between the tags is decoded into a new Element that is
            /// then appended. With decodeContentOnly set, the caller has already consumed the outer
            /// tag and will close it.
            /// </summary>
            public void DecodeXer(global::Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
            {
                try
                {
                    if (decodeContentOnly == false)
                    {
                        dec.StartTag("ISO14823Attributes");
                    }
                    try
                    {
                        string tagName;

                        while (dec.HasMoreItems())
                        {
                            Element _item = new Element();
                            // StartTag with no argument consumes whichever tag comes next and
                            // returns its name. The name is kept so the matching EndTag below
                            // closes the same element.
                            switch (tagName = dec.StartTag())
                            {
                                case "dtm":
                                    try
                                    {
                                        DTM _itemType = new DTM(); dec.DecodeType(_itemType, true); _item.dtm = _itemType;
                                    }
                                    catch (Exception ex)
                                    {
                                        Asn1Exception.AppendContext(ex, "dtm", "DTM", "dtm", "DTM", false);
                                        throw;
                                    }
                                    break;
                                case "edt":
                                    try
                                    {
                                        DTM _itemType1 = new DTM(); dec.DecodeType(_itemType1, true); _item.edt = _itemType1;
                                    }
                                    catch (Exception ex)
                                    {
                                        Asn1Exception.AppendContext(ex, "edt", "DTM", "edt", "EDT", false);
                                        throw;
                                    }
                                    break;
                                case "dfl":
                                    try
                                    {
                                        // Takes the integer exactly as written, with no offset and
                                        // no range check here. A value outside 1..8 is only caught
                                        // by Validate.
                                        _item.dfl = dec.DecodeInt();
                                    }
                                    catch (Exception ex)
                                    {
                                        Asn1Exception.AppendContext(ex, "dfl", "int", "dfl", "DFL", false);
                                        throw;
                                    }
                                    break;
                                case "ved":
                                    try
                                    {
                                        VED _itemType2 = new VED(); dec.DecodeType(_itemType2, true); _item.ved = _itemType2;
                                    }
                                    catch (Exception ex)
                                    {
                                        Asn1Exception.AppendContext(ex, "ved", "VED", "ved", "VED", false);
                                        throw;
                                    }
                                    break;
                                case "spe":
                                    try
                                    {
                                        SPE _itemType3 = new SPE(); dec.DecodeType(_itemType3, true); _item.spe = _itemType3;
                                    }
                                    catch (Exception ex)
                                    {
                                        Asn1Exception.AppendContext(ex, "spe", "SPE", "spe", "SPE", false);
                                        throw;
                                    }
                                    break;
                                case "roi":
                                    try
                                    {
                                        // Same as dfl: the raw integer is stored unchanged, and
                                        // only Validate applies the 1..32 limit.
                                        _item.roi = dec.DecodeInt();
                                    }
                                    catch (Exception ex)
                                    {
                                        Asn1Exception.AppendContext(ex, "roi", "int", "roi", "ROI", false);
                                        throw;
                                    }
                                    break;
                                case "dbv":
                                    try
                                    {
                                        Distance _itemType4 = new Distance(); dec.DecodeType(_itemType4, true); _item.dbv = _itemType4;
                                    }
                                    catch (Exception ex)
                                    {
                                        Asn1Exception.AppendContext(ex, "dbv", "Distance", "dbv", "DBV", false);
                                        throw;
                                    }
                                    break;
                                case "ddd":
                                    try
                                    {
                                        DDD _itemType5 = new DDD(); dec.DecodeType(_itemType5, true); _item.ddd = _itemType5;
                                    }
                                    catch (Exception ex)
                                    {
                                        Asn1Exception.AppendContext(ex, "ddd", "DDD", "ddd", "DDD", false);
                                        throw;
                                    }
                                    break;
                                default:
                                    {
                                        // Any tag that is not one of the eight alternative names
                                        // aborts decoding. The message includes the tag name
                                        // found.
                                        throw new Asn1InvalidEncodingException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + tagName + "'");
                                    }

                            }
                            // Closes the tag that was opened for this item, then appends the
                            // element, so order in the XML becomes order in the list.
                            dec.EndTag(tagName);
                            this.Add(_item);
                        }
                    }
                    catch (Exception ex)
                    {
                        // this.Count equals the number of items already appended, so it is the
                        // index of the item that failed. For example, [3] appears when three items
                        // were read before the error.
                        Asn1Exception.AppendContext(ex, string.Format("[{0}]", this.Count), "Element", "#" + this.Count.ToString(), "CHOICE", false);
                        throw;
                    }
                    if (decodeContentOnly == false)
                    {
                        dec.EndTag("ISO14823Attributes");
                    }
                }
                catch (Lanviria.Asn1.Asn1Exception ex)
                {
                    // Only Asn1Exception gets the root context here; other exception types leave
                    // the method without it, unlike the other methods, which add context to any
                    // Exception.
                    Asn1Exception.AppendContext(ex, "", "ISO14823AttributesPDU", null, "ISO14823Attributes", false);
                    throw;
                }
            }

            #endregion XER Methods


            /// <summary>
            /// Holds one alternative at a time: _id records which one is selected, and _contained
            /// holds its value as an object, boxed for the two int alternatives. Each setter
            /// replaces whatever was held before. Each getter returns the value only when its own
            /// alternative is selected, and null otherwise. With EmitDefaultValue=false,
            /// data-contract serialization therefore writes only the selected member.
            /// </summary>
            [global::System.Serializable]
            [global::System.Runtime.Serialization.DataContractAttribute(Namespace="IVI")]
            public class Element
            {
                /// <summary>
                /// Values 1..8 equal the PER choice index plus one, and Unselected (0) is the state
                /// of a new Element and of one after Clear. The encoder and decoder do arithmetic
                /// on these numbers, so renumbering or reordering them changes the wire format.
                /// </summary>
                public enum Id { Unselected = 0, dtmChosen = 1, edtChosen = 2, dflChosen = 3, vedChosen = 4, speChosen = 5, roiChosen = 6, dbvChosen = 7, dddChosen = 8 }
            
                /// <summary>
                /// The id and the stored value are only ever set together, in the setters and in
                /// Clear, which keeps the getters' casts consistent with what is stored.
                /// </summary>
                private Id _id;
                private object _contained;
                public Id Selected
                {
                    get { return _id; }
                }
            
                [global::System.Runtime.Serialization.DataMember(Name="dtm", EmitDefaultValue=false)]
                public DTM dtm
                {
                    get
                    {
                        // The cast relies on the dtm setter having stored a DTM whenever _id is
                        // dtmChosen. Any other selection returns null without touching _contained.
                        return (_id == Id.dtmChosen) ? (DTM)_contained : default(DTM);
                    }
                    set
                    {
                        // Assigning null still selects dtm, leaving a selected but empty
                        // alternative. Validate reports that state, and the printer shows it with
                        // its null marker.
                        _contained = value;
                        _id = Id.dtmChosen;
                    }
                }
                
                [global::System.Runtime.Serialization.DataMember(Name="edt", EmitDefaultValue=false)]
                public DTM edt
                {
                    get
                    {
                        // edt shares dtm's type but has its own id, so a DTM stored through edt
                        // does not read back through dtm, and the reverse also holds.
                        return (_id == Id.edtChosen) ? (DTM)_contained : default(DTM);
                    }
                    set
                    {
                        _contained = value;
                        _id = Id.edtChosen;
                    }
                }
                
                [global::System.Runtime.Serialization.DataMember(Name="dfl", EmitDefaultValue=false)]
                public Nullable<int> dfl
                {
                    get
                    {
                        // Unboxes the stored int. Because the setter never selects dfl with null,
                        // the result has a value whenever dfl is selected.
                        return (_id == Id.dflChosen) ? (Nullable<int>)_contained : default(Nullable<int>);
                    }
                    set
                    {
                        _contained = value;
                        // Unlike the reference alternatives, assigning null to dfl resets the
                        // selection to Unselected. _contained is still overwritten, so whatever
                        // alternative was held before is lost either way.
                        _id = value != null ? Id.dflChosen : Id.Unselected;
                    }
                }
                
                [global::System.Runtime.Serialization.DataMember(Name="ved", EmitDefaultValue=false)]
                public VED ved
                {
                    get
                    {
                        return (_id == Id.vedChosen) ? (VED)_contained : default(VED);
                    }
                    set
                    {
                        _contained = value;
                        _id = Id.vedChosen;
                    }
                }
                
                [global::System.Runtime.Serialization.DataMember(Name="spe", EmitDefaultValue=false)]
                public SPE spe
                {
                    get
                    {
                        return (_id == Id.speChosen) ? (SPE)_contained : default(SPE);
                    }
                    set
                    {
                        _contained = value;
                        _id = Id.speChosen;
                    }
                }
                
                [global::System.Runtime.Serialization.DataMember(Name="roi", EmitDefaultValue=false)]
                public Nullable<int> roi
                {
                    get
                    {
                        return (_id == Id.roiChosen) ? (Nullable<int>)_contained : default(Nullable<int>);
                    }
                    set
                    {
                        _contained = value;
                        // Same rule as dfl: null unselects, and any other value selects roi and
                        // replaces the previous content.
                        _id = value != null ? Id.roiChosen : Id.Unselected;
                    }
                }
                
                [global::System.Runtime.Serialization.DataMember(Name="dbv", EmitDefaultValue=false)]
                public Distance dbv
                {
                    get
                    {
                        return (_id == Id.dbvChosen) ? (Distance)_contained : default(Distance);
                    }
                    set
                    {
                        _contained = value;
                        _id = Id.dbvChosen;
                    }
                }
                
                [global::System.Runtime.Serialization.DataMember(Name="ddd", EmitDefaultValue=false)]
                public DDD ddd
                {
                    get
                    {
                        return (_id == Id.dddChosen) ? (DDD)_contained : default(DDD);
                    }
                    set
                    {
                        _contained = value;
                        _id = Id.dddChosen;
                    }
                }
            
                /// <summary>
                /// Returns the element to its initial state: nothing selected and no stored value.
                /// The encoders, Copy and Validate then treat it as a bad choice.
                /// </summary>
                public void Clear()
                {
                    _id = Id.Unselected;
                    _contained = null;
                }

                #region System.Object Methods

                /// <summary>
                /// Two elements are equal when the same alternative is selected and object.Equals
                /// agrees on the stored values. Boxed ints compare by value, and structured values
                /// by their own Equals. Two elements that are both selected with null content count
                /// as equal.
                /// </summary>
                public override bool Equals(object right)
                {
                    if (object.ReferenceEquals(null, right))
                    {
                        return false;
                    }
                
                    if (object.ReferenceEquals(this, right))
                    {
                        return true;
                    }
                
                    if (!this.GetType().Equals(right.GetType()))
                    {
                        return false;
                    }
                
                    Element casted_right = (Element)right;
                
                    if (_id != casted_right._id)
                    {
                        return false;
                    }
                
                    return object.Equals(_contained, casted_right._contained);
                }
                
                public override int GetHashCode()
                {
                    // XORs the type, selection and value hashes, so elements equal under Equals
                    // hash alike; null content contributes 0. An element's hash changes whenever
                    // one of its setters or Clear is called.
                    return this.GetType().GetHashCode() ^ _id.GetHashCode() ^ (_contained == null ? 0 : _contained.GetHashCode());
                }

                #endregion System.Object Methods
            }
        }
    }

/*
 * Holds one of four point-list alternatives for a polygonal line, checks it, copies it, prints it,
 * and converts it to and from PER and XER. The _id and _contained fields together record which
 * list is chosen. Each public setter writes both fields, and each getter returns null unless its
 * own alternative is chosen. Validation, encoding and printing all fetch the list through Items,
 * which rejects an unselected choice or a null list. Decoding builds the list with NewItems and
 * its elements with NewItem, so the choice is set before any element is read.
 */
using System;
using System.Collections.Generic;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Runtime.Serialization;
namespace ITS_Application.IVI
{
    /// <summary>
    /// PolygonalLine ::= CHOICE {
    ///     deltaPositions SEQUENCE (SIZE(1..32,...)) OF DeltaPosition,
    ///     deltaPositionsWithAltitude SEQUENCE (SIZE(1..32,...)) OF DeltaReferencePosition,
    ///     absolutePositions SEQUENCE (SIZE(1..8,...)) OF AbsolutePosition,
    ///     absolutePositionsWithAltitude SEQUENCE (SIZE(1..8,...)) OF AbsolutePositionWAltitude,
    ///     ...
    /// }
    /// A line given as offsets or as absolute positions; exactly one alternative is held in
    /// _contained, tagged by _id.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = @"IVI", Name = @"PolygonalLine")]
    public class PolygonalLine : Lanviria.Asn1.BasePdu
    {
        /// <summary>
        /// Equals is true only for another instance of exactly this list class with equal elements,
        /// so a plain List holding the same items never compares equal.
        /// </summary>
        [CollectionDataContract(Namespace = @"IVI")]
        [Serializable]
        public class deltaPositionsType : List<DeltaPosition>
        {
            public override bool Equals(object right) { return right != null && GetType() == right.GetType() && Comparer.CompareSeqOf<DeltaPosition>(this, (deltaPositionsType)right); }
            public override int GetHashCode() { return GetType().GetHashCode() ^ Comparer.HashSeqOf<DeltaPosition>(this); }
        }

        [CollectionDataContract(Namespace = @"IVI")]
        [Serializable]
        public class deltaPositionsWithAltitudeType : List<ITS_Application.ITS_Container.DeltaReferencePosition>
        {
            public override bool Equals(object right) { return right != null && GetType() == right.GetType() && Comparer.CompareSeqOf<ITS_Application.ITS_Container.DeltaReferencePosition>(this, (deltaPositionsWithAltitudeType)right); }
            public override int GetHashCode() { return GetType().GetHashCode() ^ Comparer.HashSeqOf<ITS_Application.ITS_Container.DeltaReferencePosition>(this); }
        }

        [CollectionDataContract(Namespace = @"IVI")]
        [Serializable]
        public class absolutePositionsType : List<AbsolutePosition>
        {
            public override bool Equals(object right) { return right != null && GetType() == right.GetType() && Comparer.CompareSeqOf<AbsolutePosition>(this, (absolutePositionsType)right); }
            public override int GetHashCode() { return GetType().GetHashCode() ^ Comparer.HashSeqOf<AbsolutePosition>(this); }
        }

        [CollectionDataContract(Namespace = @"IVI")]
        [Serializable]
        public class absolutePositionsWithAltitudeType : List<AbsolutePositionWAltitude>
        {
            public override bool Equals(object right) { return right != null && GetType() == right.GetType() && Comparer.CompareSeqOf<AbsolutePositionWAltitude>(this, (absolutePositionsWithAltitudeType)right); }
            public override int GetHashCode() { return GetType().GetHashCode() ^ Comparer.HashSeqOf<AbsolutePositionWAltitude>(this); }
        }

        /// <summary>
        /// Values 1 to 4 are the root alternatives; encoding treats anything above 4 as an
        /// extension and 0 as nothing chosen.
        /// </summary>
        public enum Id
        {
            Unselected = 0,
            /// <summary>
            /// The PER encoding writes this value minus one in two bits, so 1 becomes 00 and 4
            /// becomes 11.
            /// </summary>
            deltaPositionsChosen = 1,
            deltaPositionsWithAltitudeChosen = 2,
            absolutePositionsChosen = 3,
            absolutePositionsWithAltitudeChosen = 4,
        }
        /// <summary>
        /// Every setter writes _id and _contained together, so they cannot refer to different
        /// alternatives. A setter given null still marks its alternative as chosen, leaving
        /// _contained null, and Items rejects that state.
        /// </summary>
        private Id _id;
        private object _contained;
        public Id Selected
        {
            get { return _id; }
        }

        [DataMember(Name = "deltaPositions", EmitDefaultValue = false)]
        public deltaPositionsType deltaPositions
        {
            // Returns null when another alternative is chosen; for example, after
            // absolutePositions is set, this getter gives null.
            get { return (_id == Id.deltaPositionsChosen) ? _contained as deltaPositionsType : null; }
            set { _contained = value; _id = Id.deltaPositionsChosen; }
        }

        [DataMember(Name = "deltaPositionsWithAltitude", EmitDefaultValue = false)]
        public deltaPositionsWithAltitudeType deltaPositionsWithAltitude
        {
            get { return (_id == Id.deltaPositionsWithAltitudeChosen) ? _contained as deltaPositionsWithAltitudeType : null; }
            set { _contained = value; _id = Id.deltaPositionsWithAltitudeChosen; }
        }

        [DataMember(Name = "absolutePositions", EmitDefaultValue = false)]
        public absolutePositionsType absolutePositions
        {
            get { return (_id == Id.absolutePositionsChosen) ? _contained as absolutePositionsType : null; }
            set { _contained = value; _id = Id.absolutePositionsChosen; }
        }

        [DataMember(Name = "absolutePositionsWithAltitude", EmitDefaultValue = false)]
        public absolutePositionsWithAltitudeType absolutePositionsWithAltitude
        {
            get { return (_id == Id.absolutePositionsWithAltitudeChosen) ? _contained as absolutePositionsWithAltitudeType : null; }
            set { _contained = value; _id = Id.absolutePositionsWithAltitudeChosen; }
        }

        /// <summary>
        /// Resets an ASN.1 CHOICE to the unused state
        /// </summary>
        public void Clear()
        {
            // After this, Validate, Copy and both encoders throw _bad_choice until an alternative
            // is set again.
            _id = Id.Unselected;
            _contained = null;
        }

        /// <summary>The chosen list as its elements, with the upper size bound of its root.</summary>
        private System.Collections.IList Items(out int upperBound, out string elementType)
        {
            // The two offset alternatives allow up to 32 entries and the two absolute ones up to
            // 8; for absolutePositionsWithAltitude, upperBound is 8.
            bool delta = (_id == Id.deltaPositionsChosen) || (_id == Id.deltaPositionsWithAltitudeChosen);
            upperBound = delta ? 32 : 8;
            switch (_id)
            {
                case Id.deltaPositionsChosen: elementType = "DeltaPosition"; break;
                case Id.deltaPositionsWithAltitudeChosen: elementType = "DeltaReferencePosition"; break;
                case Id.absolutePositionsChosen: elementType = "AbsolutePosition"; break;
                case Id.absolutePositionsWithAltitudeChosen: elementType = "AbsolutePositionWAltitude"; break;
                // An unselected choice fails here before the null check, so callers see
                // _bad_choice rather than a null-element error.
                default: throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
            }
            if (_contained == null)
                throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
            // The cast works because each alternative's list class derives from List<T>, which
            // implements the non-generic IList.
            return (System.Collections.IList)_contained;
        }

        private System.Collections.IList NewItems(Id id)
        {
            switch (id)
            {
                // The assignment goes through the property setter, so the new empty list and its
                // _id are stored together before the caller adds elements.
                case Id.deltaPositionsChosen: return deltaPositions = new deltaPositionsType();
                case Id.deltaPositionsWithAltitudeChosen: return deltaPositionsWithAltitude = new deltaPositionsWithAltitudeType();
                case Id.absolutePositionsChosen: return absolutePositions = new absolutePositionsType();
                case Id.absolutePositionsWithAltitudeChosen: return absolutePositionsWithAltitude = new absolutePositionsWithAltitudeType();
                default: throw new Asn1InvalidEncodingException(ExceptionDescriptor._bad_choice);
            }
        }

        /// <summary>
        /// Only called after NewItems has accepted the id, so the default branch is reached only
        /// for absolutePositionsWithAltitudeChosen.
        /// </summary>
        private static BaseType NewItem(Id id)
        {
            switch (id)
            {
                case Id.deltaPositionsChosen: return new DeltaPosition();
                case Id.deltaPositionsWithAltitudeChosen: return new ITS_Application.ITS_Container.DeltaReferencePosition();
                case Id.absolutePositionsChosen: return new AbsolutePosition();
                default: return new AbsolutePositionWAltitude();
            }
        }

        public override bool Equals(object right)
        {
            if (right == null)
                return false;
            if (ReferenceEquals(this, right))
                return true;
            if (GetType() != right.GetType())
                return false;
            PolygonalLine right_cast = (PolygonalLine)right;
            // The static object.Equals calls the list classes' overridden Equals, so two lines are
            // equal when they choose the same alternative and their lists match element by
            // element.
            return _id == right_cast._id && Equals(_contained, right_cast._contained);
        }

        public override int GetHashCode()
        {
            // Hashes the tag and the list with the same element-wise hash that the list's Equals
            // relies on, so equal instances get equal hashes.
            return GetType().GetHashCode() ^ _id.GetHashCode() ^ (_contained == null ? 0 : _contained.GetHashCode());
        }

        public override string GetAsn1TypeName()
        {
            return @"PolygonalLine";
        }

        public override void Validate()
        {
            // The nested catches add context from the inside out. A failure in the third absolute
            // position is tagged "[2]" with its element type, then "absolutePositions", then
            // "PolygonalLine".
            try
            {
                try
                {
                    int upperBound;
                    string elementType;
                    System.Collections.IList items = Items(out upperBound, out elementType);
                    for (int i = 0; i < items.Count; i++)
                    {
                        try
                        {
                            // A null element is reported as a missing component instead of causing
                            // a NullReferenceException on the cast.
                            if (items[i] == null)
                                throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                            ((BaseType)items[i]).Validate();
                        }
                        catch (Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, String.Format("[{0}]", i), elementType, "#" + i, elementType, false);
                            throw;
                        }
                    }
                    // The size constraint is extensible, so only an empty list is out of range.
                    if (items.Count < 1)
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                }
                catch (Exception ex)
                {
                    // Turns the enum name into the alternative's schema name, for example
                    // absolutePositionsChosen into absolutePositions.
                    string name = _id.ToString().Replace("Chosen", "");
                    Asn1Exception.AppendContext(ex, name, name + "Type", name, "SEQUENCE OF", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "PolygonalLine", null, "PolygonalLine", false);
                throw;
            }
        }

        public override object Copy()
        {
            PolygonalLine copy = new PolygonalLine();
            // An unselected source is rejected before anything is copied.
            if (_id == Id.Unselected)
                throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
            // When the source list is null, the copy gets only the tag and keeps a null list.
            // Otherwise NewItems creates a fresh list on the copy, sets its tag, and each element
            // is deep-copied with CopyUtil.CopyType.
            System.Collections.IList items = (_contained == null) ? null : copy.NewItems(_id);
            if (items == null)
                copy._id = _id;
            else
                foreach (BaseType item in (System.Collections.IList)_contained)
                    items.Add(CopyUtil.CopyType(item));
            return copy;
        }

        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                if (_id == Id.Unselected)
                {
                    // Printing does not throw on an unselected choice or a null list; both are
                    // shown as placeholder text.
                    prt.Write("<unknown choice>");
                    return;
                }
                prt.Write(_id.ToString().Replace("Chosen", "") + " : ");
                if (_contained == null)
                {
                    prt.Write("<<<NULL>>>");
                    return;
                }
                System.Collections.IList items = (System.Collections.IList)_contained;
                prt.BeginConstructedValue();
                for (int i = 0; i < items.Count; i++)
                {
                    prt.WriteLine(i == 0 ? "" : ",");
                    if (items[i] == null)
                        prt.Write("<<<NULL>>>");
                    else
                        prt.PrintContent((BaseType)items[i]);
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Resets the indent before rethrowing, since BeginConstructedValue may already
                // have raised it.
                prt.ResetIndent();
                throw;
            }
        }

        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                int upperBound;
                string elementType;
                // Items throws for an unselected choice or a null list, so neither state can be
                // written.
                System.Collections.IList items = Items(out upperBound, out elementType);
                // Not extended: the root index in 2 bits.
                enc.EncodeBool(false);
                enc.Output.WriteBits((int)_id - 1, 2);
                // The size is extensible: in 1..upperBound it is written as a constrained length,
                // otherwise in the general form.
                bool noWrap = (items.Count < 1) || (items.Count > upperBound);
                // With 5 absolute positions, 5 lies in 1..8, so the bit is false and the length is
                // constrained to 1..8. With 40 delta positions, 40 exceeds 32, so the bit is true
                // and the general length form follows. An empty list also takes the general form.
                enc.EncodeBool(noWrap);
                if (noWrap)
                    enc.EncodeLength(items.Count);
                else
                    enc.EncodeConstrainedLength(items.Count, 1, upperBound);
                for (int i = 0; i < items.Count; i++)
                {
                    try
                    {
                        // Each element writes its own encoding. The catch below tags a failure
                        // with the element's index and type.
                        enc.EncodeType((BaseType)items[i]);
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, String.Format("[{0}]", i), elementType, "#" + i, elementType, false);
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "PolygonalLine", null, "PolygonalLine", false);
                throw;
            }
        }

        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                if (dec.DecodeBool())
                {
                    // An alternative added after the root: its content is skipped and the choice
                    // left unselected.
                    dec.DecodeNormSmallNonNegativeInteger();
                    dec.DecodeOctetString();
                    Clear();
                    return;
                }
                // Two bits give 0 to 3, so the id is always one of the four root alternatives;
                // bits 10 give 2, which becomes 3, absolutePositionsChosen.
                Id id = (Id)(dec.Input.ReadBits(2) + 1);
                // The size bound must match the one Items reports on the encoding side, or the
                // constrained length would be read with the wrong range.
                int upperBound = (id == Id.deltaPositionsChosen || id == Id.deltaPositionsWithAltitudeChosen) ? 32 : 8;
                bool isLastFragment;
                // The leading bit picks the length form, matching EncodePer: when set, a general
                // length is read; otherwise a length constrained to 1..upperBound.
                int count = dec.DecodeBool() ? dec.DecodeLength(out isLastFragment) : dec.DecodeConstrainedLength(1, upperBound, out isLastFragment);
                // The list is created and the choice set before any element is decoded, so on
                // failure the instance already holds the partly filled list.
                System.Collections.IList items = NewItems(id);
                for (int i = 0; i < count; i++)
                {
                    BaseType item = NewItem(id);
                    dec.DecodeType(item);
                    items.Add(item);
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "PolygonalLine", null, "PolygonalLine", false);
                throw;
            }
        }

        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                int upperBound;
                string elementType;
                System.Collections.IList items = Items(out upperBound, out elementType);
                // The alternative's element name comes from the enum name without its "Chosen"
                // suffix, and DecodeXer reverses this by adding the suffix back.
                string name = _id.ToString().Replace("Chosen", "");
                // When encodeContentOnly is set, the outer PolygonalLine tag is left to the caller
                // and only the alternative's element is written.
                if (!encodeContentOnly)
                    enc.StartTag(@"PolygonalLine");
                enc.StartTag(name);
                for (int i = 0; i < items.Count; i++)
                {
                    try
                    {
                        // Elements are written with false, so each is wrapped in its own type's
                        // tag inside the alternative's element.
                        enc.EncodeType((BaseType)items[i], false);
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, String.Format("[{0}]", i), elementType, "#" + i, elementType, false);
                        throw;
                    }
                }
                enc.EndTag(name);
                if (!encodeContentOnly)
                    enc.EndTag(@"PolygonalLine");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "PolygonalLine", null, "PolygonalLine", false);
                throw;
            }
        }

        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag(@"PolygonalLine");
                string element = dec.StartTag();
                Id id;
                // Enum.TryParse is case-sensitive here, so only the four exact alternative names
                // are recognised. Any other element name leads to the skip branch.
                if (!Enum.TryParse<Id>(element + "Chosen", out id) || id == Id.Unselected)
                {
                    // An unrecognised alternative is skipped and the choice cleared, the same
                    // result that PER decoding gives for an extension alternative.
                    dec.SkipElement(element);
                    Clear();
                }
                else
                {
                    System.Collections.IList items = NewItems(id);
                    // Elements are read until the decoder reports no more items, so XER input
                    // carries no count and the list size is not checked here; Validate reports an
                    // empty list.
                    while (dec.HasMoreItems())
                    {
                        BaseType item = NewItem(id);
                        dec.DecodeType(item, false);
                        items.Add(item);
                    }
                    dec.EndTag(element);
                }
                // This end tag is read only when its start tag was read above, so content-only
                // decoding leaves the outer element to the caller.
                if (!decodeContentOnly)
                    dec.EndTag(@"PolygonalLine");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "PolygonalLine", null, "PolygonalLine", false);
                throw;
            }
        }
    }
}

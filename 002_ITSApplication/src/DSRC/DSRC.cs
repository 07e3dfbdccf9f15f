/*
 * Two ASN.1 SEQUENCE OF types are modeled as typed lists: RestrictionUserTypeList holds 1 to 16
 * RestrictionUserType values and RoadLaneSetList holds 1 to 255 GenericLane values. Each class
 * gives value equality, hashing, copying, size validation, value-notation printing, and PER and
 * XER encoding and decoding. Element errors are caught, tagged with the element index, rethrown,
 * then tagged again with the list name, so one exception carries both levels of context. Decoding
 * appends to the existing contents and does not clear them, so callers should decode into a new,
 * empty list.
 */
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using Comparer = Lanviria.Asn1.Internal.Comparer;
using static Lanviria.Asn1.ValueNotationFormatter;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace ITS_Application.DSRC
{
    /// <summary>
    /// A list of RestrictionUserType objects.
    /// </summary>
    [Serializable]
    [CollectionDataContract(Namespace = "DSRC", Name = "RestrictionUserTypeList")]
    public class RestrictionUserTypeList : List<RestrictionUserType>
    {
        #region constructors
        public RestrictionUserTypeList() : base()
        {
        }

        public RestrictionUserTypeList(IEnumerable<RestrictionUserType> collection)
            : base(collection)
        {
        }
        public RestrictionUserTypeList(int capacity)
            : base(capacity)
        {
        }
        #endregion

        #region equals
        /// <summary>
        /// Two lists are equal only when their runtime types match exactly and
        /// Comparer.CompareSeqOf accepts them, so a subclass instance never equals a base instance
        /// with the same elements.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
            {
                return false;
            }

            if(object.ReferenceEquals(this, right))
            {
                return true;
            }

            if(this.GetType() != right.GetType())
            {
                return false;
            }

            RestrictionUserTypeList r = (RestrictionUserTypeList) right;
            return Comparer.CompareSeqOf(this, r);
        }
        #endregion

        #region GetHashcode

        public override int GetHashCode()
        {
            // The type hash is XORed into the element hash, which matches Equals requiring
            // identical types, so equal lists always produce equal hashes.
            return GetType().GetHashCode() ^ Comparer.HashSeqOf(this);
        }
        #endregion

        #region ToString
        public override string ToString()
        {
            // The printing routine below is passed as a callback, so ToString gives the ASN.1
            // value notation rather than the List<T> default.
            return BaseType.ToString(PrintAsn1ValueNotation);
        }
        #endregion

        #region Validate
        public void Validate()
        {
            int i = 0;
            try
            {

                // Elements are validated before the size check, so a list with 20 elements where
                // element 3 is invalid reports the element 3 error first.
                for (i = 0; i < this.Count; i++)
                {
                    try
                    {
                        this[i].Validate();
                    }
                    catch (Exception ex)
                    {
                        // The index is added to the exception and `throw;` rethrows it with its
                        // original stack trace; the outer catch then adds the list name as well.
                        Asn1Exception.AppendContext(ex, "[" + i + "]", "RestrictionUserType", "#" + i, "RestrictionUserType", false);
                        throw;
                    }
                }

                // An empty list passes through the loop without error and fails here; the allowed
                // counts are 1 to 16, so 17 fails on the next line.
                if (this.Count < 1) { throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint); }
                if (this.Count > 16) { throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint); }

            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "RestrictionUserTypeList", null, "RestrictionUserTypeList", false);
                throw;
            }
        }

        #endregion

        #region Copy
        /// <summary>
        /// Create a copy of this list with a copy of each RestrictionUserType
        /// </summary>
        /// <returns>A RestrictionUserTypeList</returns>
        public object Copy()
        {
            RestrictionUserTypeList copy = new RestrictionUserTypeList();
            for (int i = 0; i < this.Count; i++)
            {
                // The copy has its own list storage, so adding or removing elements on it does not
                // change this list.
                copy.Add(CopyUtil.CopyType(this[i]));
            }
            return copy;
        }

        #endregion Copy

        #region PrintAsn1ValueNotation

        public void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();

                for (int i = 0; i < this.Count; i++)
                {
                    // A comma goes before every element except the first, so three elements print
                    // as a, b, c with no trailing comma.
                    if (i != 0) { prt.Write(","); };
                    prt.WriteLine();
                    // A null element prints a visible placeholder, so printing a partly built list
                    // does not throw.
                    if (this[i] == null) { prt.Write("<<<NULL>>>"); }
                    else
                    {
                        prt.PrintContent(this[i]);
                    }
                }

                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Indentation is reset on failure so an exception thrown between
                // BeginConstructedValue and EndConstructedValue does not leave the helper's indent
                // nested for later output.
                prt.ResetIndent();
                throw;
            }
        }

        #endregion PrintAsn1ValueNotation

        #region PER

        public void EncodePer(PerEncoder enc)
        {

            int i = 0;

            try
            {

                // The size is checked here as well as in Validate, so EncodePer fails before
                // anything is written even if Validate was never called. The exception message
                // includes the actual count.
                if ((this.Count < 1) || (this.Count > 16))
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint, ", length of value = " + this.Count);
                }

                // The element count is written against the bounds 1 and 16 before any element, and
                // the decoder must read it with the same bounds.
                enc.EncodeConstrainedLength(this.Count, 1, 16);

                for (i = 0; i < this.Count; i++)
                {
                    try
                    {
                        enc.EncodeType(this[i]);
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "[" + i + "]", "RestrictionUserType", "#" + i, "RestrictionUserType", false);
                        throw;
                    }
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "RestrictionUserTypeList", null, "RestrictionUserTypeList", false);
                throw;
            }
        }


        /// <summary>
        /// Decoded items are appended to this list, so decoding into a list that already has items
        /// keeps them in front of the new ones.
        /// </summary>
        public void DecodePer(PerDecoder dec)
        {
            int i = 0;

            try
            {

                int length = 0;
                bool isLastFragment;

                do
                {
                    // Each pass reads one length and that many items; isLastFragment ends the
                    // loop. For example, a single length of 3 decodes three items and stops.
                    length = dec.DecodeConstrainedLength(1, 16, out isLastFragment);

                    // The index restarts at 0 for every fragment, so the index written into an
                    // error refers to the position inside the current fragment.
                    for (i = 0; i < length; i++)
                    {
                        try
                        {
                            // A fresh element is created for every item and is added only after
                            // DecodeType succeeds, so a failed item never enters the list.
                            RestrictionUserType item = new RestrictionUserType();

                            dec.DecodeType(item);
                            this.Add(item);
                        }
                        catch (Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "[" + i + "]", "RestrictionUserType", "#" + i, "RestrictionUserType", false);
                            throw;
                        }
                    }
                } while (!isLastFragment);

            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "RestrictionUserTypeList", null, "RestrictionUserTypeList", false);
                throw;
            }
        }

        #endregion PER

        #region XER

        public void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            // The count is read once before the loop, and i is incremented only after a successful
            // encode, so the error context names the element that failed.
            int i = 0, count = this.Count;

            try
            {
                // When encodeContentOnly is true, the wrapper tag is left out and only the
                // elements are written; the caller is then expected to supply the enclosing
                // element.
                if (!encodeContentOnly)
                {
                    enc.StartTag(@"RestrictionUserTypeList");
                }


                while (i < count)
                {
                    try
                    {
                        // Elements of this list are written with no per-item wrapper tag, which
                        // differs from RoadLaneSetList below.
                        enc.EncodeType(this[i], true);
                        i++;
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "[" + i + "]", "RestrictionUserType", "#" + i, "RestrictionUserType", false);
                        throw;
                    }
                }

                if (!encodeContentOnly)
                {
                    enc.EndTag(@"RestrictionUserTypeList");
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "RestrictionUserTypeList", null, "RestrictionUserTypeList", false);
                throw;
            }
        }

        public void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {

                if (!decodeContentOnly)
                {
                    dec.StartTag(@"RestrictionUserTypeList");
                }

                try
                {
                    // Items are read until the decoder reports no more at this level; the closing
                    // list tag is then read only when the opening tag was read here.
                    while (dec.HasMoreItems())
                    {
                        RestrictionUserType item = new RestrictionUserType();
                        dec.DecodeType(item, true);

                        this.Add(item);
                    }
                }
                catch (Exception ex)
                {
                    // Count is used as the index because an item is added only after it decodes,
                    // so Count equals the position of the failing element.
                    Asn1Exception.AppendContext(ex, "[" + Count + "]", "RestrictionUserType", "#" + Count, "RestrictionUserType", false);
                    throw;
                }

                if (!decodeContentOnly)
                {
                    dec.EndTag(@"RestrictionUserTypeList");
                }
            }
            catch (Asn1Exception e)
            {
                Asn1Exception.AppendContext(e, "", "RestrictionUserTypeList", null, "RestrictionUserTypeList", false);
                throw;
            }
        }

        #endregion XER

    }

    /// <summary>
    /// A list of GenericLane objects.
    /// </summary>
    [Serializable]
    [CollectionDataContract(Namespace = "DSRC", Name = "RoadLaneSetList")]
    public class RoadLaneSetList : List<GenericLane>
    {
        #region constructors
        /// <summary>
        /// Same pattern as RestrictionUserTypeList, but the size bounds are 1 to 255 and each XER
        /// element is wrapped in a GenericLane tag.
        /// </summary>
        public RoadLaneSetList() : base()
        {
        }

        public RoadLaneSetList(IEnumerable<GenericLane> collection)
            : base(collection)
        {
        }
        public RoadLaneSetList(int capacity)
            : base(capacity)
        {
        }
        #endregion

        #region equals
        public override bool Equals(object right)
        {
            if (right == null)
            {
                return false;
            }

            if(object.ReferenceEquals(this, right))
            {
                return true;
            }

            if(this.GetType() != right.GetType())
            {
                return false;
            }

            RoadLaneSetList r = (RoadLaneSetList) right;
            return Comparer.CompareSeqOf(this, r);
        }
        #endregion

        #region GetHashcode

        public override int GetHashCode()
        {
            return GetType().GetHashCode() ^ Comparer.HashSeqOf(this);
        }
        #endregion

        #region ToString
        public override string ToString()
        {
            return BaseType.ToString(PrintAsn1ValueNotation);
        }
        #endregion

        #region Validate
        public void Validate()
        {
            int i = 0;
            try
            {

                for (i = 0; i < this.Count; i++)
                {
                    try
                    {
                        this[i].Validate();
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "[" + i + "]", "GenericLane", "#" + i, "GenericLane", false);
                        throw;
                    }
                }

                if (this.Count < 1) { throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint); }
                // Valid sizes are 1 to 255, so 256 lanes fail here and an empty set fails on the
                // line above.
                if (this.Count > 255) { throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint); }

            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "RoadLaneSetList", null, "RoadLaneSetList", false);
                throw;
            }
        }

        #endregion

        #region Copy
        /// <summary>
        /// Create a copy of this list with a copy of each GenericLane
        /// </summary>
        /// <returns>A RoadLaneSetList</returns>
        public object Copy()
        {
            RoadLaneSetList copy = new RoadLaneSetList();
            for (int i = 0; i < this.Count; i++)
            {
                copy.Add(CopyUtil.CopyType(this[i]));
            }
            return copy;
        }

        #endregion Copy

        #region PrintAsn1ValueNotation

        public void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();

                for (int i = 0; i < this.Count; i++)
                {
                    // Unlike RestrictionUserTypeList, no WriteLine is issued between elements, so
                    // all lanes print on the same line inside the constructed value.
                    if (i != 0) { prt.Write(","); };
                    if (this[i] == null) { prt.Write("<<<NULL>>>"); }
                    else
                    {
                        prt.PrintContent(this[i]);
                    }
                }

                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }

        #endregion PrintAsn1ValueNotation

        #region PER

        public void EncodePer(PerEncoder enc)
        {

            int i = 0;

            try
            {

                // This is the same range check as Validate, repeated so that an out-of-range set
                // is refused before the length is encoded.
                if ((this.Count < 1) || (this.Count > 255))
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint, ", length of value = " + this.Count);
                }

                // The lane count is written against the bounds 1 and 255; DecodePer reads it back
                // with the same bounds.
                enc.EncodeConstrainedLength(this.Count, 1, 255);

                for (i = 0; i < this.Count; i++)
                {
                    try
                    {
                        enc.EncodeType(this[i]);
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "[" + i + "]", "GenericLane", "#" + i, "GenericLane", false);
                        throw;
                    }
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "RoadLaneSetList", null, "RoadLaneSetList", false);
                throw;
            }
        }


        public void DecodePer(PerDecoder dec)
        {
            int i = 0;

            try
            {

                int length = 0;
                bool isLastFragment;

                do
                {
                    // The loop continues for as long as the decoder reports further fragments, and
                    // the items of each fragment are appended in order.
                    length = dec.DecodeConstrainedLength(1, 255, out isLastFragment);

                    for (i = 0; i < length; i++)
                    {
                        try
                        {
                            GenericLane item = new GenericLane();

                            dec.DecodeType(item);
                            this.Add(item);
                        }
                        catch (Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "[" + i + "]", "GenericLane", "#" + i, "GenericLane", false);
                            throw;
                        }
                    }
                } while (!isLastFragment);

            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "RoadLaneSetList", null, "RoadLaneSetList", false);
                throw;
            }
        }

        #endregion PER

        #region XER

        public void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            int i = 0, count = this.Count;

            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag(@"RoadLaneSetList");
                }


                while (i < count)
                {
                    try
                    {
                        // Every lane is enclosed in its own GenericLane element, so DecodeXer must
                        // read a matching StartTag and EndTag around each item.
                        enc.StartTag("GenericLane");
                        enc.EncodeType(this[i], true);
                        enc.EndTag("GenericLane");
                        i++;
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "[" + i + "]", "GenericLane", "#" + i, "GenericLane", false);
                        throw;
                    }
                }

                if (!encodeContentOnly)
                {
                    enc.EndTag(@"RoadLaneSetList");
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "RoadLaneSetList", null, "RoadLaneSetList", false);
                throw;
            }
        }

        public void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {

                if (!decodeContentOnly)
                {
                    dec.StartTag(@"RoadLaneSetList");
                }

                try
                {
                    while (dec.HasMoreItems())
                    {
                        GenericLane item = new GenericLane();
                        // The per-item tag is read before the content and the item is added before
                        // its closing tag is read. If EndTag fails, Count already includes that
                        // item, so the reported index is one past it.
                        dec.StartTag("GenericLane");
                        dec.DecodeType(item, true);
                        this.Add(item);
                        dec.EndTag("GenericLane");
                    }
                }
                catch (Exception ex)
                {
                    // Count gives the error position. It names the failing lane when the opening
                    // tag or the content fails, but it is one higher when the closing tag fails.
                    Asn1Exception.AppendContext(ex, "[" + Count + "]", "GenericLane", "#" + Count, "GenericLane", false);
                    throw;
                }

                if (!decodeContentOnly)
                {
                    dec.EndTag(@"RoadLaneSetList");
                }
            }
            catch (Asn1Exception e)
            {
                Asn1Exception.AppendContext(e, "", "RoadLaneSetList", null, "RoadLaneSetList", false);
                throw;
            }
        }

        #endregion XER

    }

} // end of namespace ITS_Application.DSRC

/*
 * Two ASN.1 SEQUENCE OF wrappers are built on List<T>: MovementEventList holds 1 to 16
 * MovementEvent values, and MovementList holds 1 to 255 MovementState values. Each class has the
 * same operations: type-aware equality and hashing, copying, value-notation printing, a Validate
 * pass, and PER and XER encode/decode that hand each element to the encoder or decoder. Every
 * failing step calls Asn1Exception.AppendContext and rethrows, first with the element index and
 * then with the list name, so an error in element 3 reports both the "[3]" position and the
 * enclosing list. The decoders append to what the list already holds and do not check the final
 * size, so a decoded list must be checked with Validate afterwards.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace ITS_Application.DSRC
{
    /// <summary>
    /// The size range 1..16 is enforced only in Validate and EncodePer; the constructors and the
    /// inherited List methods accept any count, including zero.
    /// </summary>
    [Serializable]
    [CollectionDataContractAttribute(Namespace = "DSRC", Name = "MovementEventList")]
    public class MovementEventList : List<MovementEvent>
    {
        public MovementEventList() : base() { }

        public MovementEventList(IEnumerable<MovementEvent> collection) : base(collection) { }

        public MovementEventList(int capacity) : base(capacity) { }

        /// <summary>
        /// Equality requires exactly the same runtime type, so an instance of a derived class never
        /// equals a MovementEventList even when the elements match. Otherwise the comparison is
        /// left to Comparer.CompareSeqOf over the two lists.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
                return false;

            if (object.ReferenceEquals(this, right))
                return true;

            if (GetType() != right.GetType())
                return false;

            MovementEventList casted = right as MovementEventList;

            return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, casted);
        }
        /// <summary>
        /// The runtime type's hash is XORed with HashSeqOf over the elements, so like Equals it
        /// depends on both the type and the contents. Changing an element after the list is used as
        /// a dictionary key changes this value.
        /// </summary>
        public override int GetHashCode()
        {
            return this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
        }
        /// <summary>
        /// PrintAsn1ValueNotation is passed to BaseType.ToString as a delegate, so ToString and the
        /// printer produce the same notation.
        /// </summary>
        public override string ToString()
        {
            return Lanviria.Asn1.BaseType.ToString(new Lanviria.Asn1.ValueNotationFormatter.PrintAsn1ValueNotation(PrintAsn1ValueNotation));
        }
        /// <summary>
        /// Elements are validated before the size is checked, so a bad element is reported ahead of
        /// a wrong count. An empty list skips the loop and fails only at the size check.
        /// </summary>
        public void Validate()
        {
            try
            {
                int _Count = Count;

                int _i = 0;
                while (_i < _Count)
                {
                    try
                    {
                        base[_i].Validate();
                    }
                    catch (Exception e)
                    {
                        // The index is added in two forms, "[i]" and "#i", together with the
                        // element type name. The original exception is rethrown so the outer catch
                        // can add the list-level context on top.
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "[" + _i + "]", "MovementEvent", "#" + _i, "MovementEvent", false);
                        throw;
                    }
                    _i++;
                }


                // Valid sizes are 1 through 16; for example, a list of 0 or 17 elements raises
                // Asn1ConstraintException with the size-constraint descriptor.
                if (Count < 1)
                {
                    throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                }
                if (Count > 16)
                {
                    throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                }
            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "MovementEventList", null, "MovementEventList", false);
                throw;
            }
        }
        /// <summary>
        /// Builds a new list from what CopyUtil.CopyType returns for each element, cast back to
        /// MovementEvent, in the same order. The return type is object, so callers cast the result
        /// to MovementEventList.
        /// </summary>
        public object Copy()
        {
            MovementEventList ret = new MovementEventList();

            int _Count = Count;

            int _i = 0;
            while (_i < _Count)
            {
                ret.Add((MovementEvent)Lanviria.Asn1.Internal.CopyUtil.CopyType(base[_i]));
                _i++;
            }

            return ret;
        }
        /// <summary>
        /// Elements are written between BeginConstructedValue and EndConstructedValue, separated by
        /// commas, with no separator before the first.
        /// </summary>
        public void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();

                int _Count = Count;

                int _i = 0;
                while (_i < _Count)
                {
                    if (_i != 0)
                    {
                        prt.Write(",");
                    }
                    // A null entry, which List<T> allows, prints as a "<<<NULL>>>" marker instead
                    // of being passed to PrintContent.
                    if (object.ReferenceEquals(base[_i], null))
                    {
                        prt.Write("<<<NULL>>>");
                    }
                    else
                    {
                        prt.PrintContent(base[_i]);
                    }
                    _i++;
                }

                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // The helper's indentation, which BeginConstructedValue may have advanced, is
                // reset before rethrowing, so a failure partway through the list does not leave
                // later output at the nested level.
                prt.ResetIndent();
                throw;
            }
        }
        /// <summary>
        /// PER encoding writes a constrained length and then each element in list order through
        /// enc.EncodeType.
        /// </summary>
        public void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                int _i = 0;
                // The count is checked before anything is written, so an out-of-range list makes
                // this method write nothing. The message carries the actual length, e.g. ", length
                // of value = 0".
                if (Count < 1 || Count > 16)
                {
                    throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint, ", length of value = " + Count);
                }
                // The length is encoded against bounds 1 and 16, the same range the check above
                // enforces; the two must change together.
                enc.EncodeConstrainedLength(Count, 1, 16);
                _i = 0;
                while (_i < Count)
                {
                    try
                    {
                        // Elements are not validated here; the encoder receives them as they are.
                        enc.EncodeType(base[_i]);
                    }
                    catch (Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "[" + _i + "]", "MovementEvent", "#" + _i, "MovementEvent", false);
                        throw;
                    }

                    _i++;
                }
            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "MovementEventList", null, "MovementEventList", false);
                throw;
            }
        }
        /// <summary>
        /// Decoding appends to the current contents instead of replacing them, so it is normally
        /// called on a new, empty list.
        /// </summary>
        public void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                int _listCount = 0;
                int _i = 0;
                bool isLastFragment = false;
                // The outer loop reads length blocks until the decoder reports the last fragment.
                // Each block's count is read with bounds 1 and 16, and the total across blocks is
                // not checked here.
                do
                {
                    _listCount = dec.DecodeConstrainedLength(1, 16, out isLastFragment);
                    // The index restarts at zero for each block, so the error context gives the
                    // position within the current block.
                    _i = 0;
                    while (_i < _listCount)
                    {
                        try
                        {
                            // A new MovementEvent is filled by dec.DecodeType before it is added.
                            // If an element fails to decode, it is left out, but earlier elements
                            // stay in the list.
                            MovementEvent newElt = new MovementEvent();
                            dec.DecodeType(newElt);
                            base.Add(newElt);
                        }
                        catch (Exception e)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "[" + _i + "]", "MovementEvent", "#" + _i, "MovementEvent", false);
                            throw;
                        }
                        _i++;
                    }
                } while (!isLastFragment);
            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "MovementEventList", null, "MovementEventList", false);
                throw;
            }
        }
        /// <summary>
        /// When encodeContentOnly is set, the MovementEventList wrapper tags are omitted and only
        /// the per-element MovementEvent tags are written. There is no size check here, so an empty
        /// list encodes as just the wrapper tags, or as nothing when the wrapper is omitted.
        /// </summary>
        public void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                int _count = Count;
                int _i = 0;
                if (!encodeContentOnly)
                {
                    enc.StartTag("MovementEventList");
                }
                while (_i < _count)
                {
                    try
                    {
                        enc.StartTag("MovementEvent");
                        enc.EncodeType(base[_i], true);
                        enc.EndTag("MovementEvent");
                        // The index advances only after the element's end tag is written, so a
                        // failure reports the index of the element being encoded.
                        _i++;
                    }
                    catch (Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "[" + _i + "]", "MovementEvent", "#" + _i, "MovementEvent", false);
                        throw;
                    }
                }
                if (!encodeContentOnly)
                {
                    enc.EndTag("MovementEventList");
                }
            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "MovementEventList", null, "MovementEventList", false);
                throw;
            }
        }
        /// <summary>
        /// XER decoding reads MovementEvent elements while dec.HasMoreItems() is true and appends
        /// each one after its content decodes. As in DecodePer, the list is not cleared and its
        /// size is not checked.
        /// </summary>
        public void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("MovementEventList");
                }
                try
                {
                    while (dec.HasMoreItems())
                    {
                        MovementEvent newElt = new MovementEvent();
                        dec.StartTag("MovementEvent");
                        dec.DecodeType(newElt, true);
                        this.Add(newElt);
                        dec.EndTag("MovementEvent");
                    }
                }
                catch (Exception e)
                {
                    // Count serves as the position because the loop has no index variable. It
                    // equals the failing element's index only when the list was empty before
                    // decoding began.
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "[" + Count + "]", "MovementEvent", "#" + Count, "MovementEvent", false);
                    throw;
                }
                if (!decodeContentOnly)
                {
                    dec.EndTag("MovementEventList");
                }
            }
            catch (Lanviria.Asn1.Asn1Exception ae)
            {
                // The outer handler catches only Asn1Exception, so other exception types leave
                // this method without the list-level context, unlike the other methods here, which
                // catch Exception.
                Lanviria.Asn1.Asn1Exception.AppendContext(ae, "", "MovementEventList", null, "MovementEventList", false);
                throw;
            }
        }
    }

    /// <summary>
    /// Same layout as MovementEventList, but holding MovementState elements with a size range of 1
    /// to 255.
    /// </summary>
    [Serializable]
    [CollectionDataContractAttribute(Namespace = "DSRC", Name = "MovementList")]
    public class MovementList : List<MovementState>
    {
        public MovementList() : base() { }

        public MovementList(IEnumerable<MovementState> collection) : base(collection) { }

        public MovementList(int capacity) : base(capacity) { }

        public override bool Equals(object right)
        {
            if (right == null)
                return false;

            if (object.ReferenceEquals(this, right))
                return true;

            if (GetType() != right.GetType())
                return false;

            MovementList casted = right as MovementList;

            return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, casted);
        }
        public override int GetHashCode()
        {
            return this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
        }
        public override string ToString()
        {
            return Lanviria.Asn1.BaseType.ToString(new Lanviria.Asn1.ValueNotationFormatter.PrintAsn1ValueNotation(PrintAsn1ValueNotation));
        }
        /// <summary>
        /// As in MovementEventList, every element is validated first and the count afterwards, so
        /// an empty list fails only on size.
        /// </summary>
        public void Validate()
        {
            try
            {
                int _Count = Count;

                int _i = 0;
                while (_i < _Count)
                {
                    try
                    {
                        base[_i].Validate();
                    }
                    catch (Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "[" + _i + "]", "MovementState", "#" + _i, "MovementState", false);
                        throw;
                    }
                    _i++;
                }


                if (Count < 1)
                {
                    throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                }
                // The upper bound here is 255, so a list of 255 elements passes and one of 256
                // fails.
                if (Count > 255)
                {
                    throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                }
            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "MovementList", null, "MovementList", false);
                throw;
            }
        }
        /// <summary>
        /// Each element goes through CopyUtil.CopyType and is cast back to MovementState; callers
        /// cast the returned object to MovementList.
        /// </summary>
        public object Copy()
        {
            MovementList ret = new MovementList();

            int _Count = Count;

            int _i = 0;
            while (_i < _Count)
            {
                ret.Add((MovementState)Lanviria.Asn1.Internal.CopyUtil.CopyType(base[_i]));
                _i++;
            }

            return ret;
        }
        /// <summary>
        /// Same printing as MovementEventList: comma-separated content, a
        /// "&lt;&lt;&lt;NULL&gt;&gt;&gt;" marker for null entries, and an indent reset on failure.
        /// </summary>
        public void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();

                int _Count = Count;

                int _i = 0;
                while (_i < _Count)
                {
                    if (_i != 0)
                    {
                        prt.Write(",");
                    }
                    if (object.ReferenceEquals(base[_i], null))
                    {
                        prt.Write("<<<NULL>>>");
                    }
                    else
                    {
                        prt.PrintContent(base[_i]);
                    }
                    _i++;
                }

                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }
        public void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                int _i = 0;
                // Same pre-check as MovementEventList.EncodePer, but with bounds 1 and 255; the
                // length call below must use the same bounds.
                if (Count < 1 || Count > 255)
                {
                    throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint, ", length of value = " + Count);
                }
                enc.EncodeConstrainedLength(Count, 1, 255);
                _i = 0;
                while (_i < Count)
                {
                    try
                    {
                        enc.EncodeType(base[_i]);
                    }
                    catch (Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "[" + _i + "]", "MovementState", "#" + _i, "MovementState", false);
                        throw;
                    }

                    _i++;
                }
            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "MovementList", null, "MovementList", false);
                throw;
            }
        }
        public void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                int _listCount = 0;
                int _i = 0;
                bool isLastFragment = false;
                do
                {
                    // Blocks are read with bounds 1 and 255 and appended until the last fragment;
                    // checking the total is left to Validate.
                    _listCount = dec.DecodeConstrainedLength(1, 255, out isLastFragment);
                    _i = 0;
                    while (_i < _listCount)
                    {
                        try
                        {
                            MovementState newElt = new MovementState();
                            dec.DecodeType(newElt);
                            base.Add(newElt);
                        }
                        catch (Exception e)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "[" + _i + "]", "MovementState", "#" + _i, "MovementState", false);
                            throw;
                        }
                        _i++;
                    }
                } while (!isLastFragment);
            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "MovementList", null, "MovementList", false);
                throw;
            }
        }
        public void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                int _count = Count;
                int _i = 0;
                if (!encodeContentOnly)
                {
                    enc.StartTag("MovementList");
                }
                while (_i < _count)
                {
                    try
                    {
                        // Each MovementState is wrapped in its own tag, and the MovementList
                        // wrapper is skipped when encodeContentOnly is true.
                        enc.StartTag("MovementState");
                        enc.EncodeType(base[_i], true);
                        enc.EndTag("MovementState");
                        _i++;
                    }
                    catch (Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "[" + _i + "]", "MovementState", "#" + _i, "MovementState", false);
                        throw;
                    }
                }
                if (!encodeContentOnly)
                {
                    enc.EndTag("MovementList");
                }
            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "MovementList", null, "MovementList", false);
                throw;
            }
        }
        public void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("MovementList");
                }
                try
                {
                    while (dec.HasMoreItems())
                    {
                        MovementState newElt = new MovementState();
                        dec.StartTag("MovementState");
                        dec.DecodeType(newElt, true);
                        this.Add(newElt);
                        dec.EndTag("MovementState");
                    }
                }
                catch (Exception e)
                {
                    // As in MovementEventList.DecodeXer, Count stands in for the index and matches
                    // it only if decoding started from an empty list.
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "[" + Count + "]", "MovementState", "#" + Count, "MovementState", false);
                    throw;
                }
                if (!decodeContentOnly)
                {
                    dec.EndTag("MovementList");
                }
            }
            catch (Lanviria.Asn1.Asn1Exception ae)
            {
                // Only Asn1Exception gets the MovementList context here; other exceptions
                // propagate with just the element-level context added by the inner catch.
                Lanviria.Asn1.Asn1Exception.AppendContext(ae, "", "MovementList", null, "MovementList", false);
                throw;
            }
        }
    }

}

/*
 * Represents a list of 1 to 16 AdvisorySpeed items as a List, and adds value equality, constraint
 * checks, deep copy, value-notation printing, and PER and XER encoding and decoding. Each
 * operation walks the items in index order and hands each one to the item's own Validate or to the
 * encoder or decoder. On failure, Asn1Exception.AppendContext first adds the item's index and then
 * the list name before the exception is rethrown. The decode methods call Add, so they append to
 * any items the list already holds.
 */
using System;
using System.Collections.Generic;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
namespace ITS_Application.DSRC
{
    [Serializable]
    [System.Runtime.Serialization.CollectionDataContract(Name = "AdvisorySpeedList", Namespace = "DSRC")]
    public class AdvisorySpeedList : List<AdvisorySpeed>
    {
        public AdvisorySpeedList()
        {
        }
        public AdvisorySpeedList(IEnumerable<AdvisorySpeed> collection) : base(collection)
        {
        }
        public AdvisorySpeedList(int capacity) : base(capacity)
        {
        }
        /// <summary>
        /// Requires the exact same runtime type, so a derived-class instance never equals a base
        /// instance. Element-by-element comparison is left to Comparer.CompareSeqOf.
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
            if (GetType() != right.GetType())
            {
                return false;
            }
            AdvisorySpeedList casted = right as AdvisorySpeedList;
            return Comparer.CompareSeqOf(this, casted);
        }
        public override int GetHashCode()
        {
            // Combines the type's hash with the sequence hash by XOR, so two lists that Equals
            // treats as equal get the same hash.
            return GetType().GetHashCode() ^ Comparer.HashSeqOf(this);
        }
        public override string ToString()
        {
            // Passes this list's own PrintAsn1ValueNotation as the delegate that writes the value.
            return BaseType.ToString(new ValueNotationFormatter.PrintAsn1ValueNotation(PrintAsn1ValueNotation));
        }
        /// <summary>
        /// Items are checked before the size, so an invalid item is reported ahead of a size error.
        /// An empty list passes the loop and then fails Count &lt; 1. A list of 17 valid items
        /// fails only after all 17 have been validated.
        /// </summary>
        public void Validate()
        {
            try
            {
                for (int i = 0; i < Count; i++)
                {
                    try
                    {
                        this[i].Validate();
                    }
                    catch (Exception e)
                    {
                        // Tags the error with the item position, for example "[3]" and "#3". The
                        // outer catch then adds the list context, so an item error carries both.
                        Asn1Exception.AppendContext(e, "[" + i + "]", "AdvisorySpeed", "#" + i, "AdvisorySpeed", false);
                        throw;
                    }
                }
                if (Count < 1)
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                }
                if (Count > 16)
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "AdvisorySpeedList", null, "AdvisorySpeedList", false);
                throw;
            }
        }
        /// <summary>
        /// Builds a new list and copies each element through CopyUtil.CopyType. The result is
        /// returned as object.
        /// </summary>
        public object Copy()
        {
            AdvisorySpeedList copyObject = new AdvisorySpeedList();
            for (int i = 0; i < Count; i++)
            {
                copyObject.Add(CopyUtil.CopyType<AdvisorySpeed>(this[i]));
            }
            return copyObject;
        }
        public void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                for (int i = 0; i < Count; i++)
                {
                    // The separator is written before every item except the first, so three items
                    // produce two commas.
                    if (i != 0)
                    {
                        prt.Write(",");
                    }
                    // A null element is printed as a marker instead of being passed to
                    // PrintContent, so printing continues past it.
                    if (this[i] == null)
                    {
                        prt.Write("<<<NULL>>>");
                        continue;
                    }
                    prt.PrintContent(this[i]);
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Resets the printer's indentation before rethrowing, so a failure does not leave
                // it inside the open constructed value.
                prt.ResetIndent();
                throw;
            }
        }
        public void EncodePer(PerEncoder enc)
        {
            try
            {
                int orderIndex = 0;
                // The size is checked before anything is written, so an out-of-range list adds no
                // bits. The message includes the actual count, for example "length of value = 0".
                if (Count < 1 || Count > 16)
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint, ", length of value = " + Count);
                }
                enc.EncodeConstrainedLength(Count, 1, 16);
                // orderIndex is 0, so encoding starts at the first item.
                for (int i = orderIndex; i < Count; i++)
                {
                    try
                    {
                        enc.EncodeType(this[i]);
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "[" + i + "]", "AdvisorySpeed", "#" + i, "AdvisorySpeed", false);
                        throw;
                    }
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "AdvisorySpeedList", null, "AdvisorySpeedList", false);
                throw;
            }
        }
        public void DecodePer(PerDecoder dec)
        {
            try
            {
                int orderIndex = 0;
                int iterLength;
                bool isLastFragment = false;
                // Each pass reads a length and then that many items. The loop repeats until the
                // decoder reports through isLastFragment that the last length has been read.
                do
                {
                    // Reads a length bounded to 1..16. The decoder sets isLastFragment, which ends
                    // the do loop.
                    iterLength = dec.DecodeConstrainedLength(1, 16, out isLastFragment);
                    // orderIndex stays 0, so each pass counts from 0 to iterLength. The index in
                    // error context is therefore relative to the current pass.
                    for (int i = orderIndex; i < iterLength; i++)
                    {
                        try
                        {
                            AdvisorySpeed item = new AdvisorySpeed();
                            dec.DecodeType(item);
                            Add(item);
                        }
                        catch (Exception e)
                        {
                            Asn1Exception.AppendContext(e, "[" + i + "]", "AdvisorySpeed", "#" + i, "AdvisorySpeed", false);
                            throw;
                        }
                    }
                }
                while (!isLastFragment);
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "AdvisorySpeedList", null, "AdvisorySpeedList", false);
                throw;
            }
        }
        public void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                int len = Count;
                int i = 0;
                // When encodeContentOnly is true, the outer AdvisorySpeedList tags are skipped and
                // only the item elements are written.
                if (!encodeContentOnly)
                {
                    enc.StartTag("AdvisorySpeedList");
                }
                for (; i < len; i++)
                {
                    try
                    {
                        // Each item is wrapped in its own AdvisorySpeed element, and its content
                        // is encoded with the content-only flag set.
                        enc.StartTag("AdvisorySpeed");
                        enc.EncodeType(this[i], true);
                        enc.EndTag("AdvisorySpeed");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "[" + i + "]", "AdvisorySpeed", "#" + i, "AdvisorySpeed", false);
                        throw;
                    }
                }
                if (!encodeContentOnly)
                {
                    enc.EndTag("AdvisorySpeedList");
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "AdvisorySpeedList", null, "AdvisorySpeedList", false);
                throw;
            }
        }
        public void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("AdvisorySpeedList");
                }
                try
                {
                    // Reads until the decoder reports no more items, so zero items are accepted
                    // here. This method performs no size check.
                    while (dec.HasMoreItems())
                    {
                        AdvisorySpeed item = new AdvisorySpeed();
                        dec.StartTag("AdvisorySpeed");
                        dec.DecodeType(item, true);
                        Add(item);
                        dec.EndTag("AdvisorySpeed");
                    }
                }
                catch (Exception e)
                {
                    // Count is used as the index. It equals the failing item's position when the
                    // failure happens before Add. If the closing tag fails after Add, it is one
                    // higher.
                    Asn1Exception.AppendContext(e, "[" + Count + "]", "AdvisorySpeed", "#" + Count, "AdvisorySpeed", false);
                    throw;
                }
                if (!decodeContentOnly)
                {
                    dec.EndTag("AdvisorySpeedList");
                }
            }
            catch (Asn1Exception e)
            {
                Asn1Exception.AppendContext(e, "", "AdvisorySpeedList", null, "AdvisorySpeedList", false);
                throw;
            }
        }
    }
}

/*
 * Holds an ordered list of LaneDataAttribute items and converts it to and from ASN.1 PER and XER,
 * with value-notation printing, deep copy and value equality. Each encoder, decoder and Validate
 * reports a failing element by appending its index and then the list name to the exception before
 * rethrowing it. Validate and EncodePer both require 1 to 8 items, but the decoders add decoded
 * items to whatever the list already holds and do not call Validate.
 */
namespace ITS_Application.DSRC
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Marked for both binary serialization and data-contract serialization, which writes the list
    /// as a collection named LaneDataAttributeList.
    /// </summary>
    [Serializable]
    [CollectionDataContract(Namespace = "DSRC", Name = "LaneDataAttributeList")]
    public class LaneDataAttributeList : List<LaneDataAttribute>
    {
        public LaneDataAttributeList()
        {
        }

        /// <summary>
        /// Copies the element references from the given sequence into the new list without copying
        /// the elements themselves.
        /// </summary>
        public LaneDataAttributeList(IEnumerable<LaneDataAttribute> collection)
            : base(collection)
        {
        }

        public LaneDataAttributeList(int capacity)
            : base(capacity)
        {
        }

        /// <summary>
        /// Two lists are equal only if their runtime types are identical, so a subclass instance
        /// never equals a base instance; items are then compared as a sequence by the ASN.1
        /// runtime.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
                return false;

            if (ReferenceEquals(this, right))
                return true;

            if (GetType() != right.GetType())
                return false;

            LaneDataAttributeList localRight = right as LaneDataAttributeList;

            return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, localRight);
        }

        public override int GetHashCode()
        {
            // Combines the type's hash with the sequence hash so that lists Equals treats as equal
            // get the same hash code.
            return GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
        }

        public override string ToString()
        {
            // Builds the text by running PrintAsn1ValueNotation through the runtime's printer.
            return Lanviria.Asn1.BaseType.ToString(this.PrintAsn1ValueNotation);
        }

        /// <summary>
        /// Elements are checked before the size, so an invalid element is reported even when the
        /// count is also out of range; an empty list passes the loop and then fails the size check.
        /// </summary>
        public void Validate()
        {
            try
            {
                for (int i = 0; i < this.Count; i++)
                {
                    try
                    {
                        this[i].Validate();
                    }
                    catch (Exception ex)
                    {
                        // Adds the failing index, such as "[2]" and "#2", to the exception; the
                        // outer catch then adds the list name, so the context reads from the list
                        // down to the item.
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, String.Format("[{0}]", i), "LaneDataAttribute", "#" + i, "LaneDataAttribute", false);
                        throw;
                    }
                }
                if (this.Count < 1)
                    throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);

                if (this.Count > (int)8)
                    throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
            }
            catch (Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "LaneDataAttributeList", null, "LaneDataAttributeList", false);
                throw;
            }
        }

        /// <summary>
        /// Returns a new list whose elements are each copied by the runtime's CopyType, so later
        /// changes to the copy's items do not reach this list.
        /// </summary>
        public object Copy()
        {
            LaneDataAttributeList Copy = new LaneDataAttributeList();
            for (int i = 0; i < this.Count; i++)
                Copy.Add(Lanviria.Asn1.Internal.CopyUtil.CopyType(this[i]));
            return Copy;
        }

        public void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // Items are separated by commas and each one starts on a new line; a null item
                // prints as a marker instead of throwing.
                prt.BeginConstructedValue();
                for (int i = 0; i < this.Count; i++)
                {
                    if (i != 0)
                        prt.Write(",");
                    prt.WriteLine();
                    if (object.ReferenceEquals(this[i], null))
                        prt.Write("<<<NULL>>>");
                    else
                        prt.PrintContent(this[i]);
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Restores the printer's indentation so a failed print does not leave later output
                // indented.
                prt.ResetIndent();
                throw;
            }
        }

        public void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                int i = 0;

                // The size is checked before anything is written, so a list of 0 or 9 items fails
                // without putting a length on the stream; elements themselves are not validated
                // here.
                if (this.Count < 1 || this.Count > 8)
                    throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint, ", length of value = " + this.Count);
                enc.EncodeConstrainedLength(this.Count, 1, 8);

                for (i = 0; i < this.Count; i++)
                {
                    try
                    {
                        enc.EncodeType(this[i]);
                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, String.Format("[{0}]", i), "LaneDataAttribute", "#" + i, "LaneDataAttribute", false);
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "LaneDataAttributeList", null, "LaneDataAttributeList", false);
                throw;
            }
        }

        public void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                int i = 0;
                int nCount = 0;
                bool finished = false;

                do
                {
                    // The decoder may deliver the count in several parts; the loop keeps reading
                    // counts and items until it reports finished, and i restarts at 0 for each
                    // part.
                    nCount = dec.DecodeConstrainedLength(1, 8, out finished);
                    for (i = 0; i < nCount; i++)
                    {
                        try
                        {
                            LaneDataAttribute t = new LaneDataAttribute();
                            dec.DecodeType(t);
                            // Items are appended to the existing contents, so decoding into a
                            // non-empty list keeps the old items ahead of the new ones.
                            this.Add(t);
                        }
                        catch (Exception ex)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(ex, String.Format("[{0}]", i), "LaneDataAttribute", "#" + i, "LaneDataAttribute", false);
                            throw;
                        }
                    }
                }
                while (!finished);
            }
            catch (Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "LaneDataAttributeList", null, "LaneDataAttributeList", false);
                throw;
            }
        }

        public void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                int iCount = this.Count;
                int i = 0;
                // With encodeContentOnly the enclosing LaneDataAttributeList tags are left to the
                // caller; items are written without a tag of their own.
                if (!encodeContentOnly)
                    enc.StartTag("LaneDataAttributeList");
                while (i < iCount)
                {
                    try
                    {
                        enc.EncodeType(this[i], true);
                        // The index advances only after a successful encode, so an error names the
                        // item that failed.
                        i++;
                    }
                    catch (Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, String.Format("[{0}]", i), "LaneDataAttribute", "#" + i, "LaneDataAttribute", false);
                        throw;
                    }
                }
                if (!encodeContentOnly)
                    enc.EndTag("LaneDataAttributeList");
            }
            catch (Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "LaneDataAttributeList", null, "LaneDataAttributeList", false);
                throw;
            }
        }

        public void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("LaneDataAttributeList");
                }
                try
                {
                    // Reads items until the decoder reports none left; because an item is added
                    // only after it decodes, this.Count in the catch equals the failing item's
                    // index.
                    while (dec.HasMoreItems())
                    {
                        LaneDataAttribute t = new LaneDataAttribute();
                        dec.DecodeType(t, true);
                        this.Add(t);
                    }
                }
                catch (Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, String.Format("[{0}]", this.Count), "LaneDataAttribute", "#" + this.Count, "LaneDataAttribute", false);
                    throw;
                }
                if (!decodeContentOnly)
                {
                    dec.EndTag("LaneDataAttributeList");
                }

            }
            catch (Lanviria.Asn1.Asn1Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "LaneDataAttributeList", null, "LaneDataAttributeList", false);
                throw;
            }
        }
    }
}

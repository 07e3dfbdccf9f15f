/*
 * Holds a list of ProtectedCommunicationZone items and converts it to and from ASN.1 value
 * notation, PER and XER, with validation, copying and content equality. The class is a plain
 * generic List, so callers add items with the usual list methods, and the 1..16 size bound is only
 * checked when Validate or EncodePer runs. Every routine walks the items in index order and hands
 * each element to that element's own validate, copy, print, encode or decode routine. On failure,
 * each routine first adds the item index and then the list name to the exception context before
 * rethrowing.
 */
namespace ITS_Application.ITS_Container
{
    using System;
    using Lanviria.Asn1;
    using Lanviria.Asn1.Internal;

    //
    // ProtectedCommunicationZonesRSU ::= SEQUENCE(SIZE(1..16)) OF ProtectedCommunicationZone
    //
    [System.Serializable()]
    [System.Runtime.Serialization.CollectionDataContract(Namespace =
       "ITS-Container", Name = "ProtectedCommunicationZonesRSU")]
    public class ProtectedCommunicationZonesRSU : System.Collections.Generic.List<ProtectedCommunicationZone>
    {

        /// <summary>
        /// Starts empty, so items must be added before Validate or EncodePer will accept the list.
        /// </summary>
        public ProtectedCommunicationZonesRSU()
        {
        }
        /// <summary>
        /// Takes over the given item references as they are; their count is not checked here.
        /// </summary>
        public ProtectedCommunicationZonesRSU(System.Collections.Generic.IEnumerable<ProtectedCommunicationZone> collection) : base(collection)
        {
        }
        public ProtectedCommunicationZonesRSU(int capacity) : base(capacity)
        {
        }


        /// <summary>
        /// Two lists are equal only if their runtime types match and Comparer.CompareSeqOf accepts
        /// their contents, so a derived-type list never equals a base-type list.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
            {
                return false;
            }

            if (this == right)
            {
                return true;
            }

            if (this.GetType() != right.GetType())
            {
                return false;
            }

            var other = right as ProtectedCommunicationZonesRSU;

            return (Comparer.CompareSeqOf(this, other));
        }

        public override int GetHashCode()
        {
            // XORs the type's hash with the content hash, which matches the type check in Equals.
            return this.GetType().GetHashCode() ^ Comparer.HashSeqOf(this);
        }
        // Encode/decode routines

        public override string ToString()
        {
            // Goes through PrintAsn1ValueNotation below, so the text separates the items with
            // commas and shows a marker for each null item.
            return BaseType.ToString(this.PrintAsn1ValueNotation);
        }

        /// <summary>
        /// Elements are checked first, in index order, and the size only after all of them pass. A
        /// list of 17 valid items therefore fails on size, while a list whose third item is bad
        /// fails with "[2]" in its context.
        /// </summary>
        public void Validate()
        {
            try
            {
                for (int index = 0; index < this.Count; index++)
                {
                    try
                    {
                        this[index].Validate();
                    }
                    catch (Exception cause)
                    {
                        // Tags the failure with the zero-based position, for example "[2]" and
                        // "#2" for the third element, before the outer handler adds the list name.
                        Asn1Exception.AppendContext(cause, String.Format("[{0}]", index), "ProtectedCommunicationZone", "#"
                           + index, "ProtectedCommunicationZone", false);
                        throw;
                    }
                }

                // An empty list passes through the loop untouched and fails here.
                if (this.Count < 1)
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                if (this.Count > 16)
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
            }
            catch (Exception cause)
            {
                Asn1Exception.AppendContext(cause, "", "ProtectedCommunicationZonesRSU", null, "ProtectedCommunicationZonesRSU",
                   false);
                throw;
            }
        }

        /// <summary>
        /// Builds a new list and passes each element through CopyUtil.CopyType, so adding to or
        /// removing from the copy leaves this list unchanged.
        /// </summary>
        public object Copy()
        {
            ProtectedCommunicationZonesRSU copy = new ProtectedCommunicationZonesRSU();

            for (int index = 0; index < this.Count; index++)
            {
                copy.Add(CopyUtil.CopyType(this[index]));
            }

            return copy;
        }

        public void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                for (int i = 0; i < this.Count; i++)
                {
                    // A comma goes before every item but the first, so three items print as a, b,
                    // c.
                    if (i != 0)
                        prt.Write(",");
                    // A null element prints a marker instead of failing, so ToString still works
                    // on lists that would not pass Validate.
                    if (this[i] == null)
                        prt.Write("<<<NULL>>>");
                    else
                        prt.PrintContent(this[i]);
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Resets the helper's indentation before rethrowing, so a failed nested print does
                // not leave it changed.
                prt.ResetIndent();
                throw;
            }
        }

        public void EncodePer(PerEncoder enc)
        {
            try
            {
                int index = 0;
                // The size is checked before any bits are written, so a list of 0 or 17 items
                // throws with its length in the message.
                if (this.Count < 1 | this.Count > 16)
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint
                       , ", length of value = " + this.Count);
                // The count is written as a length constrained to 1..16, and then each element
                // follows in order.
                enc.EncodeConstrainedLength(this.Count, 1, 16);
                for (index = 0; index < this.Count; index++)
                {
                    try
                    {
                        enc.EncodeType(this[index]);
                    }
                    catch (Exception cause)
                    {
                        Asn1Exception.AppendContext(cause, String.Format("[{0}]", index), "ProtectedCommunicationZone", "#"
                           + index, "ProtectedCommunicationZone", false);
                        throw;
                    }
                }
            }
            catch (Exception cause)
            {
                Asn1Exception.AppendContext(cause, "", "ProtectedCommunicationZonesRSU", null, "ProtectedCommunicationZonesRSU",
                   false);
                throw;
            }
        }

        public void DecodePer(PerDecoder dec)
        {
            try
            {
                // Decoded items are appended, so decoding into a non-empty instance keeps the old
                // items in front.
                int index = 0;
                int size = 0;
                bool last = false;
                do
                {
                    // The decoder returns one chunk length at a time and sets last when no chunk
                    // follows. The loop keeps appending items until last is true.
                    size = dec.DecodeConstrainedLength(1, 16, out last);
                    for (index = 0; index < size; index++)
                    {
                        try
                        {
                            var item = new ProtectedCommunicationZone();
                            dec.DecodeType(item);
                            this.Add(item);
                        }
                        catch (Exception cause)
                        {
                            // The index reported here counts from zero within the current chunk.
                            Asn1Exception.AppendContext(cause, String.Format("[{0}]", index), "ProtectedCommunicationZone", "#"
                               + index, "ProtectedCommunicationZone", false);
                            throw;
                        }
                    }
                } while (!last);
            }
            catch (Exception cause)
            {
                Asn1Exception.AppendContext(cause, "", "ProtectedCommunicationZonesRSU", null, "ProtectedCommunicationZonesRSU",
                   false);
                throw;
            }
        }

        public void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                int count = this.Count;
                int i = 0;
                // With encodeContentOnly set, the outer element is left out so that a caller that
                // already opened an enclosing tag can embed just the items.
                if (!encodeContentOnly)
                    enc.StartTag("ProtectedCommunicationZonesRSU");
                for (; i < count; )
                {
                    try
                    {
                        enc.StartTag("ProtectedCommunicationZone");
                        enc.EncodeType(this[i], true);
                        enc.EndTag("ProtectedCommunicationZone");
                        // i advances only after an item is fully written, so the catch reports the
                        // failing item.
                        i++;
                    }
                    catch (Exception cause)
                    {
                        Asn1Exception.AppendContext(cause, String.Format("[{0}]", i), "ProtectedCommunicationZone", "#"
                           + i, "ProtectedCommunicationZone", false);
                        throw;
                    }
                }
                if (!encodeContentOnly)
                    enc.EndTag("ProtectedCommunicationZonesRSU");
            }
            catch (Exception cause)
            {
                Asn1Exception.AppendContext(cause, "", "ProtectedCommunicationZonesRSU", null, "ProtectedCommunicationZonesRSU",
                   false);
                throw;
            }
        }

        public void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag("ProtectedCommunicationZonesRSU");
                try
                {
                    // Items are read until the decoder reports no more, so an empty element
                    // decodes to an empty list without any size check.
                    while (dec.HasMoreItems())
                    {
                        var item = new ProtectedCommunicationZone();
                        dec.StartTag("ProtectedCommunicationZone");
                        dec.DecodeType(item, true);
                        this.Add(item);
                        dec.EndTag("ProtectedCommunicationZone");
                    }
                }
                catch (Exception cause)
                {
                    // The current Count serves as the index. Because an item is added before its
                    // closing tag is read, a failure on that tag reports the next index.
                    Asn1Exception.AppendContext(cause, String.Format("[{0}]", this.Count), "ProtectedCommunicationZone", "#"
                       + this.Count, "ProtectedCommunicationZone", false);
                    throw;
                }
                if (!decodeContentOnly)
                    dec.EndTag("ProtectedCommunicationZonesRSU");
            }
            catch (Asn1Exception cause)
            {
                // Only an Asn1Exception reaches this handler; other exception types pass up
                // without the list name, unlike in EncodeXer.
                Asn1Exception.AppendContext(cause, "", "ProtectedCommunicationZonesRSU", null, "ProtectedCommunicationZonesRSU",
                   false);
                throw;
            }
        }
    }
}

/*
 * Represents an ordered list of OrderTuple entries by extending List<OrderTuple>. It adds value
 * equality, validation, copying, printing and PER and XER coding as public methods. Each operation
 * walks the elements in index order and calls the element's own method, and it wraps each failure
 * first with the element's index and then with the Order name. PER encoding writes the element
 * count in fragments through the encoder's length routine. PER and XER decoding append to whatever
 * the list already holds.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
namespace ITS_Application.ITSldm
{
    [Serializable()]
    [CollectionDataContract(Name = "Order", Namespace = "ITSldm")]
    public class Order : List<OrderTuple>
    {
        public Order()
            : base()
        {
        }
        public Order(IEnumerable<OrderTuple> collection)
            : base(collection)
        {
        }
        public Order(int capacity)
            : base(capacity)
        {
        }
        public override bool Equals(object right)
        {
            if (right == null)
                return false;

            if (object.ReferenceEquals(this, right))
                return true;

            // Types must match exactly, so a plain List<OrderTuple>, or a class derived from
            // Order, never equals an Order.
            if (this.GetType() != right.GetType())
                return false;

            Order casted = (Order)right;

            // compare SEQ OFs
            return Comparer.CompareSeqOf(this, casted);

        }
        public override int GetHashCode()
        {
            // The type hash is mixed in, just as Equals checks the type; the element part comes
            // from Comparer.HashSeqOf.
            return (this.GetType().GetHashCode() ^ Comparer.HashSeqOf(this));
        }
        public override string ToString()
        {
            // Passes this list's own print method as the delegate that BaseType.ToString formats
            // with.
            return BaseType.ToString(new ValueNotationFormatter.PrintAsn1ValueNotation(PrintAsn1ValueNotation));
        }
        public void Validate()
        {
            // An empty list is valid. A failing element is tagged with its index, as "[2]" and
            // "#2" for the third one, before the Order context is added. A null element makes the
            // call throw, and that exception gets the same index.
            try
            {
                for (
                int i = 0;
                i < this.Count;
                ++i
                ) // validate SEQ OF elements
                    try
                    {
                        this[i].Validate();
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "[" + i + "]", "OrderTuple", "#" + i, "OrderTuple", false);
                        throw;
                    }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "Order", null, "Order", false);
                throw;
            }
        }
        public object Copy()
        {
            ITS_Application.ITSldm.Order list = new ITS_Application.ITSldm.Order();

            // Each new entry is the result of CopyUtil.CopyType for the element at the same
            // position, so order is kept.
            for (int i = 0; i < this.Count; ++i) // copy SEQ OF elements
                list.Add((OrderTuple)CopyUtil.CopyType(this[i]));

            return list;
        }
        public void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                for (int i = 0; i < this.Count; ++i)
                {
                    // Separators go only between elements, and a null element prints a marker
                    // instead of throwing.
                    if (i > 0)
                        prt.Write(",");
                    if (this[i] == null)
                        prt.Write("<<<NULL>>>");
                    else
                        prt.PrintContent(this[i]);
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }
        public void EncodePer(PerEncoder enc)
        {
            const int MAX_FRAG = 16384;
            int idx = 0, off = 0;
            int count = 0;
            int len = this.Count;

            // EncodeLength writes a length for the remaining count and returns how many elements
            // that length covers. The inner loop then encodes those elements starting at off. The
            // do-while writes one length even for an empty list. For 100 elements, count is 100
            // and len falls to 0 in one pass, so no zero terminator follows.
            try
            {
                do
                {
                    count = enc.EncodeLength(len); // encode fragment length

                    for (
                    idx = off;
                    idx < (off + count);
                    ++idx
                    ) // encode SEQ OF elements
                        try
                        {
                            enc.EncodeType(this[idx]);
                        }
                        catch (Exception _ex)
                        {
                            Asn1Exception.AppendContext(_ex, "[" + idx + "]", "OrderTuple", "#" + idx, "OrderTuple", false);
                            throw;
                        }

                    // off and len move together, so off always equals the number of elements
                    // already written.
                    off += count;
                    len -= count;
                } while (len > 0);
                if (count >= MAX_FRAG && len == 0) // if last fragment is a full fragment, put zero length octet
                    enc.Output.Write8BitInt(0);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "Order", null, "Order", false);
                throw;
            }
        }
        public void DecodePer(PerDecoder dec)
        {
            int idx;
            int count = 0;
            bool end;
            try
            {
                // Elements are appended without clearing the list, so decoding into a non-empty
                // Order keeps the old entries at the front. DecodeLength reports through end
                // whether another fragment follows, and the loop repeats until none does.
                do
                {
                    count = dec.DecodeLength(out end); // decode fragment length
                    // idx restarts at 0 in every fragment, so the index in an error message counts
                    // within the current fragment.
                    for (
                    idx = 0;
                    idx < count;
                    ++idx
                    ) // decode SEQ OF elements
                        try
                        {
                            OrderTuple elem = new ITS_Application.ITSldm.OrderTuple();
                            dec.DecodeType(elem);
                            base.Add(elem);
                        }
                        catch (Exception _ex)
                        {
                            Asn1Exception.AppendContext(_ex, "[" + idx + "]", "OrderTuple", "#" + idx, "OrderTuple", false);
                            throw;
                        }
                } while (!end);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "Order", null, "Order", false);
                throw;
            }
        }
        public void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            int idx;
            int count = this.Count;

            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("Order");


                }
                for (
                idx = 0;
                idx < count;
                ++idx
                ) // encode SEQ OF elements
                    try
                    {
                        // Each element is wrapped in an OrderTuple tag here and encoded with
                        // content only, so the element's own wrapper is not written twice.
                        enc.StartTag("OrderTuple");

                        enc.EncodeType(this[idx], true);
                        enc.EndTag("OrderTuple");

                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "[" + idx + "]", "OrderTuple", "#" + idx, "OrderTuple", false);
                        throw;
                    }

                if (!encodeContentOnly)
                {
                    enc.EndTag("Order");


                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "Order", null, "Order", false);
                throw;
            }
        }
        public void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("Order");


                }
                // Reads elements until the decoder reports no more items; each must sit inside an
                // OrderTuple tag and is appended after it decodes.
                while (dec.HasMoreItems()) // decoding SEQ OF
                    try
                    {
                        OrderTuple elem = new ITS_Application.ITSldm.OrderTuple();
                        dec.StartTag("OrderTuple");
                        dec.DecodeType(elem, true);
                        base.Add(elem);
                        dec.EndTag("OrderTuple");


                    }
                    catch (Exception _ex)
                    {
                        // The current Count stands for the failing element's position, because an
                        // element is added to the list only once it has decoded.
                        Asn1Exception.AppendContext(_ex, "[" + this.Count + "]", "OrderTuple", "#" + this.Count, "OrderTuple", false);
                        throw;
                    }
                if (!decodeContentOnly)
                {
                    dec.EndTag("Order");


                }
            }
            catch (Asn1Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "Order", null, "Order", false);
                throw;
            }
        }
    }
}

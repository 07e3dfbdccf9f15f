/*
 * Holds an ordered list of ItsForwardMessage items as an ASN.1 SEQUENCE OF, and gives it value
 * equality, hashing, validation, copying, value-notation printing, and PER and XER encoding and
 * decoding. Each operation walks the list in index order and passes every element to the element's
 * own routine through the encoder, decoder or printer it was given. When an element fails, its
 * position is added to the exception context, and an outer handler then adds the list's name, so
 * the error names both. Decoding appends to the current contents and does not replace them.
 */
using System;
using System.Numerics;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.ITS_XFER
{
    /// <summary>
    /// ——用于ITS系统间数据转发——.
    /// </summary>
    [Serializable]
    [CollectionDataContract(Namespace = "ITS-XFER", Name = "ItsForwardData")]
    public class ItsForwardData : System.Collections.Generic.List<ITS_Application.ITS_XFER.ItsForwardMessage>
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ItsForwardData() : base()
        { }

        /// <summary>
        /// Constructor for this set-of class which copies the elements of the specified 
        /// collection to this class.
        /// </summary>
        public ItsForwardData(System.Collections.Generic.IEnumerable<ItsForwardMessage> collection) : base(collection)
        { }

        /// <summary>
        /// Constructor that sets the initial capacity.
        /// </summary>
        public ItsForwardData(int capacity) : base(capacity)
        { }

        /// <summary>
        /// Compares this object with another for equality.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)   // If the object is null, it's not equal
                return false;
            // If an object is compared with itself, it's always equal
            if (System.Object.ReferenceEquals(this, right))
                return true;
            // If the types of this object and the other object are different, they're not equal
            if (this.GetType() != right.GetType())
                return false;
            ItsForwardData rightAsn1Var = (ItsForwardData)right;
            bool equal = true;
            // Element comparison is left to Comparer.CompareSeqOf. Because of the GetType check
            // above, a derived list type never equals an ItsForwardData, even when both hold the
            // same elements.
            equal = equal && Comparer.CompareSeqOf<ITS_Application.ITS_XFER.ItsForwardMessage>(this, rightAsn1Var);
            return equal;
        }

        /// <summary>
        /// Determines the hash code for this object.
        /// </summary>
        public override int GetHashCode()
        {
            // Starts from the runtime type's hash, as Equals also compares types, then XORs in the
            // elements' combined hash. Lists that compare equal must hash alike, so a change to
            // Equals needs a matching change here.
            int hash = this.GetType().GetHashCode();
            hash ^= Comparer.HashSeqOf<ITS_Application.ITS_XFER.ItsForwardMessage>(this);
            return hash;
        }

        /// <summary>
        /// Returns string representation of the value in ASN.1 value notation.
        /// </summary>
        /// <returns>the value in ASN.1 value notation.</returns>
        public override String ToString()
        {
            // Goes through the shared ToString helper, which calls back into
            // PrintAsn1ValueNotation below.
            return Lanviria.Asn1.BaseType.ToString(new Lanviria.Asn1.ValueNotationFormatter.PrintAsn1ValueNotation(PrintAsn1ValueNotation));
        }

        /// <summary>
        /// Validates this object against the table of constraints that have been
        /// defined for the mapped ASN.1 type.  A LanviriaConstraintException is 
        /// thrown if the object does not satisfy the table's constraints.
        /// </summary>
        public void Validate()
        {
            try
            {
                // The list itself has no constraint such as a size bound. Validation only checks
                // each element in index order and stops at the first one that throws.
                for (int i = 0; i < this.Count; i++)
                {
                    ITS_Application.ITS_XFER.ItsForwardMessage it = this[i];
                    try
                    {
                        it.Validate();
                    }
                    catch (Exception e)
                    {
                        // Tags the error with the element's index. For example, a failure at the
                        // third element gets "[2]" and "#2" before the outer handler adds the
                        // list's name.
                        Asn1Exception.AppendContext(e, "[" + i + "]", "ItsForwardMessage", "#" + i, "ItsForwardMessage", false);
                        throw;
                    }
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "ItsForwardData", null, "ItsForwardData", false);
                throw;
            }
        }

        /// <summary>
        /// Makes a duplicate copy of this object, disconnected from any LANVIRIA encoder or decoder.
        /// </summary>
        public object Copy()
        {
            // Builds a new list holding what CopyUtil.CopyType returns for each element, in the
            // same order.
            ITS_Application.ITS_XFER.ItsForwardData newData = new ITS_Application.ITS_XFER.ItsForwardData();
            for (int i = 0; i < this.Count; i++)
            {
                newData.Add(CopyUtil.CopyType(this[i]));
            }
            return newData;
        }

        public void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                // Elements are written between the helper's constructed-value brackets and
                // separated by commas. A null element prints the <<<NULL>>> placeholder and does
                // not fail.
                prt.BeginConstructedValue();
                for (int i = 0; i < this.Count; i++)
                {
                    if (i != 0) prt.Write(",");
                    ITS_Application.ITS_XFER.ItsForwardMessage it = this[i];
                    if (it == null)
                        prt.Write("<<<NULL>>>");
                    else
                        prt.PrintContent(it);
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Restores the helper's indentation before rethrowing, so a failed print does not
                // leave later output nested.
                prt.ResetIndent();
                throw;
            }
        }

        public void EncodePer(PerEncoder enc)
        {
            try
            {
                int i = 0;
                int written = 0;
                int writeLength = 0;
                // remainingLength counts the items still to write. Each pass writes a length
                // determinant, then exactly as many items as EncodeLength says this fragment
                // holds.
                int remainingLength = this.Count;
                // The body runs at least once, so an empty list still calls EncodeLength(0).
                do
                {
                    // Encode the length
                    writeLength = enc.EncodeLength(remainingLength);

                    // Encode the items in the sequence
                    for (i = written; i < (written + writeLength); i++)
                    {
                        ITS_Application.ITS_XFER.ItsForwardMessage it = this[i];
                        try
                        {
                            enc.EncodeType(it);
                        }
                        catch (Exception e)
                        {
                            Asn1Exception.AppendContext(e, "[" + i + "]", "ItsForwardMessage", "#" + i, "ItsForwardMessage", false);
                            throw;
                        }
                        finally { }
                    }
                    // Example: with 5 items, if EncodeLength(5) returns 5, items 0 to 4 are
                    // written, written becomes 5, remainingLength becomes 0 and the loop ends. The
                    // zero octet below is written only when the final fragment held 16384 or more
                    // items.
                    written += writeLength;
                    remainingLength -= writeLength;
                } while (remainingLength > 0);
                // If the last <length> was 0x4000 then we must encode 0 as the terminating octet.
                // This is done in accordance with the X.691 2002 standard 10.9.4.2.
                if (writeLength >= 16384 && remainingLength == 0)
                {
                    enc.Output.Write8BitInt(0);
                }

            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "ItsForwardData", null, "ItsForwardData", false);
                throw;
            }
        }

        public void DecodePer(PerDecoder dec)
        {
            try
            {
                int i = 0;
                int expLen = 0;
                bool isLastFragment = false;

                // Each length determinant gives the number of items that follow and whether this
                // is the last fragment. Fragments are read until the decoder reports the last one.
                do
                {
                    expLen = dec.DecodeLength(out isLastFragment);
                    // i restarts at zero for each fragment, so the index placed in an error
                    // context counts from the start of the current fragment.
                    for (i = 0; i < expLen; i++)
                    {
                        try
                        {
                            ITS_Application.ITS_XFER.ItsForwardMessage type = new ITS_Application.ITS_XFER.ItsForwardMessage();
                            dec.DecodeType(type);
                            // Items are appended to the existing contents; the list is not cleared
                            // first.
                            this.Add(type);
                        }
                        catch (Exception e)
                        {
                            Asn1Exception.AppendContext(e, "[" + i + "]", "ItsForwardMessage", "#" + i, "ItsForwardMessage", false);
                            throw;
                        }
                        finally { }
                    }
                }
                while (!isLastFragment);

            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "ItsForwardData", null, "ItsForwardData", false);
                throw;
            }
        }

        public void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                int listCount = this.Count;
                int i = 0;
                // With encodeContentOnly set, the ItsForwardData wrapper tag is left out, for
                // callers that write their own enclosing element.
                if (!encodeContentOnly) enc.StartTag("ItsForwardData");
                while (i < listCount)
                {
                    try
                    {
                        ITS_Application.ITS_XFER.ItsForwardMessage it = this[i];
                        enc.StartTag("ItsForwardMessage");
                        // Each element is wrapped in an ItsForwardMessage tag here and encoded
                        // content-only, so the element's own method does not write that tag again.
                        enc.EncodeType(it, true);
                        enc.EndTag("ItsForwardMessage");
                        // i advances only after a successful write, so a failure reports the index
                        // of the element being written.
                        i++;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "[" + i + "]", "ItsForwardMessage", "#" + i, "ItsForwardMessage", false);
                        throw;
                    }
                }
                if (!encodeContentOnly) enc.EndTag("ItsForwardData");
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "ItsForwardData", null, "ItsForwardData", false);
                throw;
            }
        }

        public void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly) dec.StartTag("ItsForwardData");
                try
                {
                    // Reads elements until the decoder reports no more items; an empty wrapper
                    // adds nothing.
                    while (dec.HasMoreItems())
                    {
                        ITS_Application.ITS_XFER.ItsForwardMessage type = new ITS_Application.ITS_XFER.ItsForwardMessage();
                        dec.StartTag("ItsForwardMessage");
                        dec.DecodeType(type, true);
                        this.Add(type);
                        dec.EndTag("ItsForwardMessage");
                    }
                }
                catch (Exception e)
                {
                    // Count serves as the index. It is the position of the element being read, or
                    // one past it if the failure comes at the closing tag after the element was
                    // already added.
                    Asn1Exception.AppendContext(e, "[" + Count + "]", "ItsForwardMessage", "#" + Count, "ItsForwardMessage", false);
                    throw;
                }

                if (!decodeContentOnly) dec.EndTag("ItsForwardData");
            }
            catch (Asn1Exception e)
            {
                Asn1Exception.AppendContext(e, "", "ItsForwardData", null, "ItsForwardData", false);
                throw;
            }
        }
    }
}

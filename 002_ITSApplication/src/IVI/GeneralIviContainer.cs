/*
 * Holds an ordered list of GicPart elements and provides its ASN.1 behaviour: element-wise
 * equality and hashing, validation, copying, value-notation printing, and PER and XER encoding and
 * decoding. It is a plain List, so callers fill it with Add and the usual list members.
 * GeneralIviContainerPDU calls its public methods directly. The PER form sends an extension bit
 * that separates counts inside 1..16 from all others. Both decoders append elements to the current
 * contents rather than clearing the list first.
 */
using System;
using System.Collections.Generic;

using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.IVI
{
    [System.Serializable]
    [System.Runtime.Serialization.CollectionDataContract(Namespace = "IVI", Name = "GeneralIviContainer")]
    public class GeneralIviContainer : List<GicPart>
    {
        public GeneralIviContainer() : base() { }
        public GeneralIviContainer(IEnumerable<GicPart> collection) : base(collection) { }
        public GeneralIviContainer(int capacity) : base(capacity) { }

        /// <summary>
        /// Equal only to another instance of exactly the same type whose elements match as judged
        /// by Comparer.CompareSeqOf.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
                return false;
            if (System.Object.ReferenceEquals(this, right))
                return true;
            if (this.GetType() != right.GetType())
                return false;
            GeneralIviContainer T2 = right as GeneralIviContainer;
            if (!Comparer.CompareSeqOf(this, T2)) return false;
            return true;
        }

        /// <summary>
        /// Combines the type hash with Comparer.HashSeqOf over the elements, so the hash follows
        /// the list contents; an instance used as a dictionary key must not be modified while it is
        /// a key.
        /// </summary>
        public override int GetHashCode()
        {
            return this.GetType().GetHashCode()
                ^ Comparer.HashSeqOf(this);
        }

        /// <summary>
        /// Renders the list in value notation by handing PrintAsn1ValueNotation to
        /// BaseType.ToString.
        /// </summary>
        public override string ToString()
        {
            return BaseType.ToString(this.PrintAsn1ValueNotation);
        }

        /// <summary>
        /// Validates each element in index order and stops at the first failure. That failure is
        /// tagged with the element's index, and the outer handler then adds the container context
        /// as well.
        /// </summary>
        public void Validate()
        {
            try
            {
                for (int i = 0; i < Count; ++i)
                {
                    try
                    {
                        ((BaseType)this[i]).Validate();
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "[" + i + "]", "GicPart", "#" + i, "GicPart", false);
                        throw;
                    }
                }
                try
                {
                    if (Count < 1) throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    if (Count > 16) throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                }
                catch { }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "GeneralIviContainerPDU", null, "GeneralIviContainer", false);
                throw;
            }
        }

        /// <summary>
        /// Each element goes through CopyUtil.CopyType and the result is added to a new container,
        /// so the copy never shares its list with this instance.
        /// </summary>
        public System.Object Copy()
        {
            System.Object tmp = new GeneralIviContainer();

            for (int i = 0; i < this.Count; ++i)
            {
                
                ((GeneralIviContainer)tmp).Add(CopyUtil.CopyType<GicPart>(this[i]));

            }

            return tmp;


        }

        public void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {


            try
            {
                
                prt.BeginConstructedValue();
                // Elements are separated by commas inside one constructed value, and a null
                // element prints as a marker instead of aborting the output.
                for (int i = 0; i < Count; ++i)
                {
                    if (i != 0) prt.Write(",");
                    if (this[i] == null) prt.Write("<<<NULL>>>");
                    else prt.PrintContent((BaseType)this[i]);
                }
                prt.EndConstructedValue();
                
            }
            catch (Exception)
            {
                // Resets the shared helper's indentation before rethrowing, since the failure may
                // have happened inside the constructed value.
                prt.ResetIndent();
                throw;
            }

        }




        public void EncodePer(PerEncoder enc)
        {

            try
            {
                // ixEncoded is the index of the next element to write, encodingCount is how many
                // elements remain, and encodedCount is how many the current length prefix covers.
                int i = 0;
                int ixEncoded = 0;
                int encodedCount = 0;
                int encodingCount = Count;

                // Counts outside 1..16 set the extension bit and take the unconstrained length
                // path; for example, Count 0 or 17 sets it, while Count 5 clears it.
                bool extensionBit = Count > 16 || Count < 1;
                enc.EncodeBool(extensionBit);
                if (extensionBit)
                {
                    do
                    {
                        // EncodeLength writes the length prefix for the remaining count and
                        // returns how many elements that prefix covers, which can be fewer than
                        // requested. The loop writes that many elements and repeats until none
                        // remain.
                        encodedCount = enc.EncodeLength(encodingCount);
                        for (i = ixEncoded; i < ixEncoded + encodedCount; ++i)
                        {
                            try
                            {
                                enc.EncodeType((BaseType)this[i]);
                            }
                            catch (Exception e)
                            {
                                Asn1Exception.AppendContext(e, "[" + i + "]", "GicPart", "#" + i, "GicPart", false);
                                throw;
                            }
                        }
                        ixEncoded += encodedCount;
                    }
                    while ((encodingCount -= encodedCount) > 0);
                    // When the loop ends right after a chunk of 16K or more elements, a single
                    // zero octet is written as an empty closing length, so the decoder still finds
                    // a final fragment.
                    if (encodedCount >= 16 * 1024 && encodingCount == 0) enc.Output.Write8BitInt(0);
                }
                else
                {
                    // Inside the range, the count is written as a length constrained to 1..16, and
                    // the elements follow with no further prefixes.
                    enc.EncodeConstrainedLength(Count, 1, 16);
                    for (i = 0; i < Count; ++i)
                    {
                        try
                        {
                            enc.EncodeType((BaseType)this[i]);
                        }
                        catch (Exception e)
                        {
                            Asn1Exception.AppendContext(e, "[" + i + "]", "GicPart", "#" + i, "GicPart", false);
                            throw;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "GeneralIviContainerPDU", null, "GeneralIviContainer", false);
                throw;
            }

        }


        /// <summary>
        /// Reads the extension bit first, mirroring EncodePer: if it is set, unconstrained lengths
        /// follow; if it is clear, lengths are bounded to 1..16. Decoded elements are appended with
        /// Add, so any items already in the list are kept.
        /// </summary>
        public void DecodePer(PerDecoder dec)
        {

            try
            {
                int i = 0;
                int decodedCount = 0;
                bool isLastFragment = false;
                if (dec.DecodeBool())
                {
                    do
                    {
                        // Each pass reads one length prefix and then that many elements, and
                        // isLastFragment tells whether another prefix follows.
                        decodedCount = dec.DecodeLength(out isLastFragment);
                        for (i = 0; i < decodedCount; ++i)
                        {
                            try
                            {
                                // Each element starts as a new GicPart filled in by DecodeType and
                                // is added only after its decode succeeds.
                                GicPart rElem0 = new GicPart();
                                dec.DecodeType((BaseType)rElem0);
                                Add(rElem0);
                            }
                            catch (Exception e)
                            {
                                Asn1Exception.AppendContext(e, "[" + i + "]", "GicPart", "#" + i, "GicPart", false);
                                throw;
                            }
                        }
                    }
                    while (!isLastFragment);
                }
                else
                {
                    do
                    {
                        // Same fragment loop as above, with the length read against the 1..16
                        // bounds.
                        decodedCount = dec.DecodeConstrainedLength(1, 16, out isLastFragment);
                        for (i = 0; i < decodedCount; ++i)
                        {
                            try
                            {
                                GicPart rElem0 = new GicPart();
                                dec.DecodeType((BaseType)rElem0);
                                Add(rElem0);
                            }
                            catch (Exception e)
                            {
                                Asn1Exception.AppendContext(e, "[" + i + "]", "GicPart", "#" + i, "GicPart", false);
                                throw;
                            }
                        }
                    }
                    while (!isLastFragment);
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "GeneralIviContainerPDU", null, "GeneralIviContainer", false);
                throw;
            }

        }

        /// <summary>
        /// Each element is wrapped in its own GicPart tag. The outer GeneralIviContainer tag is
        /// left out when encodeContentOnly is set, because the caller writes it.
        /// </summary>
        public void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                int count = this.Count;
                int i = 0;

                if (!encodeContentOnly) enc.StartTag("GeneralIviContainer");
                while (i < count)
                {

                    try
                    {
                        enc.StartTag("GicPart");
                        enc.EncodeType((BaseType)this[i], true);
                        enc.EndTag("GicPart");
                        ++i;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "[" + i + "]", "GicPart", "#" + i, "GicPart", false);
                        throw;
                    }
                }
                if (!encodeContentOnly) enc.EndTag("GeneralIviContainer");
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "GeneralIviContainerPDU", null, "GeneralIviContainer", false);
                throw;
            }

        }


        public void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                
                if (!decodeContentOnly) dec.StartTag("GeneralIviContainer");
                try
                {
                    // Reads GicPart elements until HasMoreItems reports none, appending each one
                    // to this list.
                    while (dec.HasMoreItems())
                    {
                        GicPart rElem0 = new GicPart();

                        dec.StartTag("GicPart");
                        dec.DecodeType((BaseType)rElem0, true);
                        Add(rElem0);
                        dec.EndTag("GicPart");

                    }
                }
                catch (Exception e)
                {
                    // No separate counter is kept, so Count serves as the element index in the
                    // error context.
                    Asn1Exception.AppendContext(e, "[" + Count + "]", "GicPart", "#" + Count, "GicPart", false);
                    throw;
                }

                if (!decodeContentOnly) dec.EndTag("GeneralIviContainer");
            }
            catch (Asn1Exception e)
            {
                // Only Asn1Exception picks up the container context here; other exception types
                // pass through unchanged.
                Asn1Exception.AppendContext(e, "", "GeneralIviContainerPDU", null, "GeneralIviContainer", false);
                throw;
            }

        }


    }; // End of GeneralIviContainer

}

/*
 * Holds an ordered list of InputState entries and gives it the same ASN.1 services: element-wise
 * equality and hashing, per-element validation and deep copy, value-notation printing, and PER and
 * XER encode/decode. Each per-element step delegates to the element or to the encoder/decoder,
 * tags any failure with the element's index, then adds the list's own context. PER encoding splits
 * long lists into length-prefixed fragments, which DecodePer reads back until the last fragment.
 * Both decoders append to the list rather than replacing its contents.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Numerics;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Asn1 = Lanviria.Asn1;

namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
{
    [Serializable]
    [CollectionDataContract(Namespace="App-TLC-FIQ-CommunicationPDU",Name="InputStateList")]
    public class InputStateList : List<InputState>
    {
        public InputStateList()
        {}

        public InputStateList(IEnumerable<InputState> collection):base(collection)
        {}

        public InputStateList(int capacity):base(capacity)
        {}

        /// <summary>
        /// Equal only when both objects are exactly InputStateList and CompareSeqOf accepts the two
        /// sequences.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null || this == null)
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

            InputStateList s = right as InputStateList;

            if (!Asn1.Internal.Comparer.CompareSeqOf <InputState>(this, s))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Combines the type's hash with HashSeqOf over the elements by XOR.
        /// </summary>
        public override int GetHashCode()
        {
            var hash = this.GetType().GetHashCode();
            hash = hash ^ Asn1.Internal.Comparer.HashSeqOf <InputState>(this);
            return hash;
        }

        /// <summary>
        /// Renders the list through the same value-notation printer used below.
        /// </summary>
        public override string ToString()
        {
            return BaseType.ToString(PrintAsn1ValueNotation);
        }

        /// <summary>
        /// Validates the elements in index order and stops at the first failure. The failure is
        /// tagged with both "[i]" and "#i". A null element throws when its Validate call is made.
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
                    catch(Exception e)
                    {
                        Asn1Exception.AppendContext(e, "[" + i + "]", "InputState", "#" + i.ToString(), "InputState");
                        throw;
                    }

                }

            }
            catch(Exception e)
            {
                Asn1Exception.AppendContext(e, "", "InputStateList", null, "InputStateList");
                throw;
            }
        }

        /// <summary>
        /// Copies each element through CopyType. The result is a new list holding the copied
        /// elements, not the original references.
        /// </summary>
        public Object Copy()
        {
            InputStateList copy = new InputStateList ();
            for (int i = 0; i < Count; i++)
            {
                copy.Add(Asn1.Internal.CopyUtil.CopyType <InputState>(this[i]));
            }

            return copy;
        }

        /// <summary>
        /// Writes a comma before every element except the first, so there is no trailing comma. A
        /// null element prints as a marker rather than failing.
        /// </summary>
        public void PrintAsn1ValueNotation(Asn1.Internal.ValueNotationHelper prt)
        {
            try 
            {
                prt.BeginConstructedValue();
                for (int i = 0; i < Count; i++)
                {
                    if (0 < i)
                    {
                        prt.Write(",");
                    }

                    if (this[i] == null)
                    {
                        prt.Write("<<<NULL>>>");
                    }
                    else
                    {
                        prt.PrintContent(this[i]);
                    }

                }

                prt.EndConstructedValue();
            }
            catch
            {
                prt.ResetIndent();
                throw;
            }

        }

        /// <summary>
        /// Writes the list as one or more length-prefixed fragments. The do-while means an empty
        /// list still calls EncodeLength once, with 0.
        /// </summary>
        public void EncodePer(Asn1.Internal.PerEncoder enc)
        {
            try 
            {
                int index = 0, offset = 0, numElts = 0, remainingElts = Count;
                do 
                {
                    // EncodeLength returns how many of the remaining elements the next fragment
                    // holds, which may be fewer than remain. The inner loop then writes exactly
                    // that many elements.
                    numElts = enc.EncodeLength(remainingElts);
                    index = offset;
                    for (index = offset; index < offset + numElts; index++)
                    {
                        try 
                        {
                            enc.EncodeType(this[index]);
                        }
                        catch(Exception e)
                        {
                            Asn1Exception.AppendContext(e, "[" + index + "]", "InputState", "#" + index.ToString(), "InputState");
                            throw;
                        }

                    }

                    offset += numElts;
                remainingElts -= numElts;}
                while (remainingElts > 0);

                // When the last fragment held 16384 or more elements and none remain, a 0x00 octet
                // ends the list. Example: for 16384 elements, if EncodeLength returns 16384,
                // remainingElts drops to 0 and the 0x00 is written. For 100 elements, numElts is
                // 100 and no extra octet appears.
                if (numElts >= 16384 && remainingElts == 0)
                {
                    enc.Output.Write8BitInt(0x00);
                }

            }
            catch(Exception e)
            {
                Asn1Exception.AppendContext(e, "", "InputStateList", null, "InputStateList");
                throw;
            }
        }

        /// <summary>
        /// Appends each decoded element to the existing list. The index used in error context
        /// restarts at 0 in each fragment.
        /// </summary>
        public void DecodePer(Asn1.Internal.PerDecoder dec)
        {
            try 
            {
                int index = 0, numElts = 0;
                bool endOfFragment;
                do 
                {
                    // Reads one fragment's element count. The outer loop keeps going until
                    // DecodeLength sets endOfFragment to true.
                    numElts = dec.DecodeLength(out endOfFragment);
                    for (index = 0; index < numElts; index++)
                    {
                        try 
                        {
                            InputState element = new InputState ();
                            dec.DecodeType(element);
                            Add(element);
                        }
                        catch(Exception e)
                        {
                            Asn1Exception.AppendContext(e, "[" + index + "]", "InputState", "#" + index.ToString(), "InputState");
                            throw;
                        }

                    }

                }
                while (!endOfFragment);
            }
            catch(Exception e)
            {
                Asn1Exception.AppendContext(e, "", "InputStateList", null, "InputStateList");
                throw;
            }
        }

        /// <summary>
        /// Wraps each element in an InputState tag. The element is encoded content-only (true), so
        /// it does not write a second wrapper.
        /// </summary>
        public void EncodeXer(Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try 
            {
                int count = this.Count;
                int i = 0;
                if (!encodeContentOnly)
                {
                    enc.StartTag("InputStateList");
                }

                while (i < count)
                {
                    try 
                    {
                        enc.StartTag("InputState");
                        enc.EncodeType(this[i], true);
                        enc.EndTag("InputState");
                        // i advances only after the element is written, so the catch reports the
                        // index that failed.
                        i++;
                    }
                    catch(Exception e)
                    {
                        Asn1Exception.AppendContext(e, "[" + i + "]", "InputState", "#" + i.ToString(), "InputState");
                        throw;
                    }

                }

                if (!encodeContentOnly)
                {
                    enc.EndTag("InputStateList");
                }
            }
            catch(Exception e)
            {
                Asn1Exception.AppendContext(e, "", "InputStateList", null, "InputStateList");
                throw;
            }
        }

        /// <summary>
        /// Reads InputState elements for as long as HasMoreItems reports more, and appends each
        /// one.
        /// </summary>
        public void DecodeXer(Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try 
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("InputStateList");
                }

                try 
                {
                    while (dec.HasMoreItems())
                    {
                        InputState element = new InputState ();
                        dec.StartTag("InputState");
                        dec.DecodeType(element, true);
                        Add(element);
                        dec.EndTag("InputState");
                    }

                }
                catch(Exception e)
                {
                    // If DecodeType fails, Count equals the index of the element being decoded,
                    // because Add runs only after it succeeds.
                    Asn1Exception.AppendContext(e, "[" + Count + "]", "InputState", "#" + Count.ToString(), "InputState");
                    throw;
                }

                if (!decodeContentOnly)
                {
                    dec.EndTag("InputStateList");
                }
            }
            catch(Asn1Exception e)
            {
                Asn1Exception.AppendContext(e, "", "InputStateList", null, "InputStateList");
                throw;
            }
        }
    }
}

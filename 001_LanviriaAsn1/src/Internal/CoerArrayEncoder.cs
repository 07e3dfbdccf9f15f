/*
 * Produces canonical OER encodings by writing forward at Index. Buffers filled earlier hang off
 * Head as a chain, and SavedLength is their byte total. The EncodePdu overloads set this state up,
 * call the PDU's EncodeCoer with this encoder, then stream the chain and the current buffer,
 * return the byte count written into a caller's array, or return one consolidated array. For SET
 * OF values, AddElementEncoding captures each element's bytes into a SetOfEncoding that keeps them
 * in ascending byte order, and CopyEncoding writes them out in that order.
 */
using System;
using System.Text;
using System.IO;

namespace Lanviria.Asn1.Internal
{
    public class CoerArrayEncoder : OerArrayEncoder
    {
        public CoerEncoderOptions Options { get; private set; }

        public CoerArrayEncoder(CoerEncoderOptions options)
            : base(options)
        {
            Options = options;
        }

        /// <summary>
        /// Validation runs before the try, so its exceptions pass through unchanged. Inside the
        /// try, Asn1Exceptions are marked as encoder errors and any other exception is wrapped.
        /// </summary>
        public int EncodePdu(BasePdu pdu, Stream stream)
        {
            BaseCodec.InitContext(this);
            if (Validate)
            {
                pdu.Validate();
            }
            try
            {
                AllocBuffer();
                pdu.EncodeCoer(this);
                int length = SavedLength + Index;
                // The saved buffers go out first, in chain order, then the filled part of the
                // current buffer; an empty encoding writes nothing.
                if (length > 0)
                {
                    while (Head != null)
                    {
                        stream.Write(Head.Buffer, 0, Head.Size);
                        Head = Head.Next;
                    }
                    stream.Write(Buffer, 0, Index);
                }
                Buffer = null;
                return length;
            }
            catch (Asn1Exception ex)
            {
                ex.ErrorSource = Asn1Exception.ErrorSources.Encoder;
                throw;
            }
            catch (Exception ex)
            {
                throw Asn1Exception.Wrap(ex);
            }
        }

        /// <summary>
        /// Writes straight into the caller's array from index up to its end, with no saved chain,
        /// and returns the number of bytes written as Index - Begin.
        /// </summary>
        public int EncodePdu(BasePdu pdu, byte[] buffer, int index)
        {
            BaseCodec.InitContext(this);
            if (Validate)
            {
                pdu.Validate();
            }
            try
            {
                Buffer = buffer;
                End = buffer.Length;
                Index = Begin = index;
                Preallocated = true;
                SavedLength = 0;
                Last = null;
                pdu.EncodeCoer(this);
                Buffer = null;
                return Index - Begin;
            }
            catch (Asn1Exception ex)
            {
                ex.ErrorSource = Asn1Exception.ErrorSources.Encoder;
                throw;
            }
            catch (Exception ex)
            {
                throw Asn1Exception.Wrap(ex);
            }
        }

        public byte[] EncodePdu(BasePdu pdu)
        {
            BaseCodec.InitContext(this);
            if (Validate)
            {
                pdu.Validate();
            }
            byte[] encoded;
            try
            {
                AllocBuffer();
                pdu.EncodeCoer(this);
                // An empty encoding returns a new zero-length array and skips Consolidate.
                encoded = (SavedLength + Index) > 0 ? Consolidate() : new byte[0];
                Buffer = null;
                return encoded;
            }
            catch (Asn1Exception ex)
            {
                ex.ErrorSource = Asn1Exception.ErrorSources.Encoder;
                throw;
            }
            catch (Exception ex)
            {
                throw Asn1Exception.Wrap(ex);
            }
        }

        public void EncodeType(BaseType type)
        {
            type.EncodeCoer(this);
        }

        /// <summary>
        /// A decoded value is encoded between BeginExtension and EndExtension. The Last buffer and
        /// SavedLength taken beforehand mark where the nested encoding starts, and EndExtension
        /// gets them along with the value BeginExtension returned. Otherwise the stored bytes are
        /// written as an octet string, and a value with neither form is rejected.
        /// </summary>
        public void EncodeOpenType(OpenType ot)
        {
            if (ot.Decoded != null)
            {
                int length;
                int unknownValue;
                OerArrayEncoder.SavedBuffer sb;
                unknownValue = BeginExtension();
                sb = Last;
                length = SavedLength;
                ot.Decoded.EncodeCoer(this);
                EndExtension(sb, unknownValue, length);
            }
            else if (ot.Encoded != null)
            {
                EncodeOctetString(ot.Encoded);
            }
            else
            {
                throw new Asn1InvalidDataException(ExceptionDescriptor._bad_pointer, Details.InvalidOpenTypeFields());
            }
        }

        /// <summary>
        /// Collects the separate encodings of SET OF elements and keeps an index list sorted by
        /// content. Capacity is fixed at construction, and every added element needs a free slot.
        /// </summary>
        public class SetOfEncoding
        {
            /// <summary>
            /// One element's bytes: Length bytes from Offset in Buffer. Buffer is either the
            /// encoder's live buffer or a private copy.
            /// </summary>
            public struct ElementEncoding
            {
                public int Length;
                public int Offset;
                public byte[] Buffer;

                public void Set(int length, int offset, byte[] buffer)
                {
                    Length = length;
                    Offset = offset;
                    Buffer = buffer;
                }

                /// <summary>
                /// Compares byte by byte over the shorter length; if that shared prefix is equal,
                /// the shorter encoding sorts first. diff maps a position in this buffer to the
                /// same relative position in the other. Examples: 01 02 against 01 02 00 gives 2 -
                /// 3 = -1, and 01 FF against 02 gives 1 - 2 = -1.
                /// </summary>
                public int Compare(ref ElementEncoding other)
                {
                    byte[] obuf = other.Buffer;
                    int begin = Offset;
                    int diff = other.Offset - begin;
                    int end = begin + (Length < other.Length ? Length : other.Length);
                    for (; begin < end; begin++)
                    {
                        if (Buffer[begin] != obuf[diff + begin])
                        {
                            return Buffer[begin] - obuf[diff + begin];
                        }
                    }
                    return Length - other.Length;
                }
            }
            public int[] OrderIndices;
            public ElementEncoding[] ElementEncodings;
            public int Count;
            /// <summary>
            /// Buffer position where the element now being encoded began; AddElementEncoding moves
            /// it to Index after each element.
            /// </summary>
            public int PreviousIndex;

            public SetOfEncoding(int capacity)
            {
                OrderIndices = new int[capacity];
                ElementEncodings = new ElementEncoding[capacity];
                Count = 0;
                PreviousIndex = 0;
            }

            public bool GreaterX(int a, int x)
            {
                return ElementEncodings[OrderIndices[a]].Compare(ref ElementEncodings[x]) > 0;
            }

            /// <summary>
            /// Insertion step for the element just stored at ElementEncodings[Count]. Entries that
            /// compare greater shift one place right, and the new index goes into the gap.
            /// OrderIndices therefore stays ascending, and equal encodings keep their arrival
            /// order.
            /// </summary>
            public void RebuildEncodingsOrder()
            {
                int oi = Count;
                int j = oi;
                for (; j > 0 && GreaterX(j - 1, oi); j--)
                {
                    OrderIndices[j] = OrderIndices[j - 1];
                }
                OrderIndices[j] = oi;
                Count++;
            }
        }

        /// <summary>
        /// When the room left, j, is smaller than the element, the room is filled first,
        /// ChangeBuffer is called with the remaining count, and copying resumes from Offset + j.
        /// Example: room 3 and length 5 copy 3 bytes, then the last 2.
        /// </summary>
        public void EncodeOctetString(ref SetOfEncoding.ElementEncoding ee)
        {
            int j;
            int length = ee.Length;
            j = End - Index;
            if (j < length)
            {
                System.Buffer.BlockCopy(ee.Buffer, ee.Offset, Buffer, Index, j);
                Index += j;
                length -= j;
                ChangeBuffer(length);
            }
            else
            {
                j = 0;
            }
            System.Buffer.BlockCopy(ee.Buffer, ee.Offset + j, Buffer, Index, length);
            Index += length;
        }

        /// <summary>
        /// Records the element encoded since sofe.PreviousIndex. If Head is set, the element has
        /// spread into further buffers, so its pieces are joined into a new array: the first saved
        /// buffer from PreviousIndex on, each later saved buffer, then the current buffer up to
        /// Index. The chain is then released through Head, Last and SavedLength. Otherwise the
        /// element is recorded as a slice of the current buffer, without copying.
        /// </summary>
        public void AddElementEncoding(SetOfEncoding sofe)
        {
            if (Head != null)
            {
                int start = sofe.PreviousIndex;
                int length = SavedLength + Index - start;
                byte[] pbuf = new byte[length];
                int pos = Head.Size - start;
                System.Buffer.BlockCopy(Head.Buffer, start, pbuf, 0, pos);
                Head = Head.Next;
                while (Head != null)
                {
                    int size = Head.Size;
                    System.Buffer.BlockCopy(Head.Buffer, 0, pbuf, pos, size);
                    pos += size;
                    Head = Head.Next;
                }
                System.Buffer.BlockCopy(Buffer, 0, pbuf, pos, Index);
                SavedLength = 0;
                Last = null;
                sofe.ElementEncodings[sofe.Count].Set(length, 0, pbuf);
            }
            else
            {
                sofe.ElementEncodings[sofe.Count].Set(Index - sofe.PreviousIndex, sofe.PreviousIndex, Buffer);
            }
            // The next element starts where this one ended.
            sofe.PreviousIndex = Index;
            sofe.RebuildEncodingsOrder();
        }

        /// <summary>
        /// Writes the elements to dst in OrderIndices order, which is ascending by content.
        /// </summary>
        public void CopyEncoding(CoerArrayEncoder dst, SetOfEncoding sofe)
        {
            foreach (int oi in sofe.OrderIndices)
            {
                dst.EncodeOctetString(ref sofe.ElementEncodings[oi]);
            }
        }

        /// <summary>
        /// Writes a named-bit BIT STRING as length, pad-bit count and data. Trailing zero bytes are
        /// dropped, but never below boundsBytes, the bytes needed for lower_bound bits. padBits
        /// then counts the unused low bits of the last kept byte. If fewer than lower_bound bits
        /// would remain, the string is padded to exactly lower_bound bits; alloc marks that the
        /// value's buffer is shorter than that. Example: 12 bits in A0 00 with lower_bound 0 keep
        /// one byte, giving length 2, pad octet 05 and data A0.
        /// </summary>
        public void EncodeBitStringCanonical(BitStringWithNamedBits value, int lower_bound)
        {
            byte[] buf = value.Buffer;
            int length = buf.Length;
            int i = length;
            int boundsBytes = (lower_bound + 7) / 8;
            int padBits = 0;
            bool alloc = false;
            for (; i > boundsBytes && buf[i - 1] == 0; i--) ;
            if (i > 0)
            {
                // The unused tail from value.Length applies only when no byte was dropped.
                // Example: 12 bits leave (8 - 4) & 7 = 4.
                if (i == length)
                {
                    padBits = (8 - (value.Length & 7)) & 7;
                }
                length = buf[i - 1];
                // Counts further trailing zero bits in the last byte, at most 8. A byte with no
                // set bits is only kept at or below boundsBytes and is handled by the check below.
                for (; padBits < 8 && (length & (1 << padBits)) == 0; padBits++) ;
                if ((i * 8 - padBits) < lower_bound)
                {
                    // Padding to lower_bound: for lower_bound 10, (8 - 10) & 7 = 6 of the 16 bits
                    // are unused.
                    padBits = (8 - lower_bound) & 7;
                    if (i < boundsBytes)
                    {
                        i = boundsBytes;
                        alloc = true;
                    }
                }
            }

            EncodeLength(i + 1);
            // Room left after the pad-bit octet. If even that octet does not fit, ChangeBuffer is
            // called for the whole content and savedLast is taken as i.
            int savedLast = End - Index - 1;
            if (savedLast < 0)
            {
                ChangeBuffer(i + 1);
                savedLast = i;
            }
            Buffer[Index++] = (byte)padBits;
            if (i <= 0)
            {
                return;
            }

            // The value is shorter than boundsBytes. Its whole bytes are copied first, then its
            // partial last byte with the bits beyond value.Length cleared. Zero bytes follow up to
            // boundsBytes, split across buffers when room runs out.
            if (alloc)
            {
                int bits = value.Length;
                int dst = bits >> 3;
                int diff;
                if (dst > 0)
                {
                    EncodeOctetString(value.Buffer, dst);
                }
                if ((bits & 7) > 0)
                {
                    int shift = bits & 7;
                    byte last = (byte)(value.Buffer[dst] & (0xff << (8 - shift)));
                    if ((End - Index) < 1)
                    {
                        ChangeBuffer(boundsBytes - dst);
                    }
                    Buffer[Index++] = last;
                    dst++;
                }
                diff = boundsBytes - dst;
                if (diff <= 0)
                {
                    return;
                }

                {
                    int space = (End - Index);
                    if (diff > space)
                    {
                        Array.Clear(Buffer, Index, space);
                        Index += space;
                        diff -= space;
                        ChangeBuffer(diff);
                    }
                    Array.Clear(Buffer, Index, diff);
                    Index += diff;
                }
            }
            else
            {
                int diff;
                // If the data does not fit, the part that fits is copied and the rest goes after
                // ChangeBuffer; savedLast becomes the source offset of that rest.
                if (savedLast < i)
                {
                    System.Buffer.BlockCopy(buf, 0, Buffer, Index, savedLast);
                    Index += savedLast;
                    i -= savedLast;
                    ChangeBuffer(i);
                }
                else
                {
                    savedLast = 0;
                }
                // All bytes but the last are copied; the last is then written with its pad bits
                // cleared by the mask.
                diff = i - 1;
                System.Buffer.BlockCopy(buf, savedLast, Buffer, Index, diff);
                Index += i;
                Buffer[Index - 1] = (byte)(length & (0xff << padBits));
            }
        }

        /// <summary>
        /// Times are written as their canonical strings.
        /// </summary>
        public void EncodeGeneralizedTime(GeneralizedTime value)
        {
            EncodeString(value.ToCanonicalString());
        }

        public void EncodeUTCTime(UTCTime value)
        {
            EncodeString(value.ToCanonicalString());
        }

        /// <summary>
        /// Sets _codingContained only while the contained value is encoded, and the finally block
        /// restores the earlier setting even on error, so nested calls unwind correctly.
        /// </summary>
        public byte[] EncodeCCPdu(BasePdu pdu)
        {
            bool intro = _codingContained;
            try
            {
                _codingContained = true;
                return EncodePdu(pdu);
            }
            finally
            {
                _codingContained = intro;
            }
        }
    }
}

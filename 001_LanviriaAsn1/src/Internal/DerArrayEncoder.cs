/*
 * Produces DER encodings by filling buffers backwards: Index moves down toward Begin, so an
 * element's contents can be written before the octets that precede them. The finished bytes run
 * from Index to End of the current buffer, followed by each buffer chained from Head. The
 * EncodePdu overloads set this state up, call the PDU's EncodeDer, then stream, copy or
 * consolidate the result and clear Head. SET OF elements are captured by AddElementEncoding into a
 * SetOfEncoding and written back in sorted order by CopyEncoding.
 */
using System;
using System.Text;
using System.IO;

namespace Lanviria.Asn1.Internal
{
    public class DerArrayEncoder : BerArrayEncoder
    {
        public DerEncoderOptions Options { get; private set; }

        public DerArrayEncoder(DerEncoderOptions options)
            : base(options)
        {
            Options = options;
        }

        /// <summary>
        /// Writes the current buffer from Index to End, then each chained buffer's Begin to End
        /// range in order, and returns the length EncodeDer reports. Head is cleared in the finally
        /// block whatever the outcome.
        /// </summary>
        public int EncodePdu(BasePdu pdu, Stream stream)
        {
            BaseCodec.InitContext(this);
            AllocBuffer();
            if (Validate)
            {
                pdu.Validate();
            }
            try
            {
                int i0 = pdu.EncodeDer(this, false);
                stream.Write(Buffer, Index, End - Index);
                while (Head != null)
                {
                    stream.Write(Head.Buffer, Head.Begin, Head.End - Head.Begin);
                    Head = Head.Next;
                }
                Buffer = null;
                return i0;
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
            finally
            {
                Head = null;
            }
        }

        /// <summary>
        /// Encodes backwards from the end of the caller's array, with Begin = index as the lower
        /// limit, then moves the finished bytes down to start at index and returns their count.
        /// Example: in a 10-byte array with index 2, a 3-byte encoding built at 7 to 9 is copied to
        /// 2 to 4.
        /// </summary>
        public int EncodePdu(BasePdu pdu, byte[] buffer, int index)
        {
            BaseCodec.InitContext(this);
            Index = End = (Buffer = buffer).Length;
            Begin = index;
            Preallocated = true;
            if (Validate)
            {
                pdu.Validate();
            }
            try
            {
                int length = pdu.EncodeDer(this, false);
                System.Buffer.BlockCopy(Buffer, Index, buffer, index, length);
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
            finally
            {
                Head = null;
            }
        }

        public byte[] EncodePdu(BasePdu pdu)
        {
            BaseCodec.InitContext(this);
            AllocBuffer();
            if (Validate)
            {
                pdu.Validate();
            }
            try
            {
                // After Consolidate, Buffer holds the finished encoding; it is returned and
                // detached from the encoder.
                Consolidate(pdu.EncodeDer(this, false));
                byte[] buffer = Buffer;
                Buffer = null;
                return buffer;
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
            finally
            {
                Head = null;
            }
        }

        public int EncodeType(BaseType pdu, bool encodeContentOnly)
        {
            return pdu.EncodeDer(this, encodeContentOnly);
        }

        /// <summary>
        /// A decoded value is encoded as a full element. Otherwise the stored bytes are written by
        /// EncodeOctetString, and null or empty stored bytes are rejected.
        /// </summary>
        public int EncodeOpenType(OpenType ot)
        {
            if (ot.Decoded != null)
            {
                return ot.Decoded.EncodeDer(this, false);
            }
            if (ot.Encoded == null || ot.Encoded.Length == 0)
            {
                throw new Asn1InvalidDataException(ExceptionDescriptor._zero_length_OpenType);
            }
            return EncodeOctetString(ot.Encoded);
        }

        /// <summary>
        /// Sets _codingContained only for the nested encode, and finally restores the earlier value
        /// even when encoding throws.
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

        /// <summary>
        /// Because this encoder writes backwards, each element CopyEncoding writes lands in front
        /// of the one before it. OrderIndices is therefore kept in descending order, so the output
        /// comes out ascending.
        /// </summary>
        public class SetOfEncoding
        {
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
                /// Same ordering as the OER version: the first differing byte decides, and if the
                /// shared prefix is equal the shorter encoding is smaller.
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

            public SetOfEncoding(int capacity)
            {
                OrderIndices = new int[capacity];
                ElementEncodings = new ElementEncoding[capacity];
                Count = 0;
            }

            public bool LessX(int a, int x)
            {
                return ElementEncodings[OrderIndices[a]].Compare(ref ElementEncodings[x]) < 0;
            }

            /// <summary>
            /// Insertion step for the element at ElementEncodings[Count]. Entries that compare less
            /// shift right, so larger encodings stay first and equal ones keep their arrival order.
            /// </summary>
            public void RebuildEncodingsOrder()
            {
                int oi = Count;
                int j = oi;
                for (; j > 0 && LessX(j - 1, oi); j--)
                {
                    OrderIndices[j] = OrderIndices[j - 1];
                }
                OrderIndices[j] = oi;
                Count++;
            }
        }

        /// <summary>
        /// Writes the element just below Index. If the room above Begin, sdiff, is too small, the
        /// element's last sdiff bytes fill that room, ChangeBuffer is called for the rest, and the
        /// leading bytes follow. Example: room 2 and length 5 place bytes 3 and 4 first, then bytes
        /// 0 to 2.
        /// </summary>
        public void EncodeOctetString(ref SetOfEncoding.ElementEncoding ee)
        {
            int sdiff;
            int length = ee.Length;
            sdiff = Index - Begin;
            if (sdiff < length)
            {
                Index -= sdiff;
                length -= sdiff;
                System.Buffer.BlockCopy(ee.Buffer, ee.Offset + length, Buffer, Index, sdiff);
                ChangeBuffer(length);
            }
            Index -= length;
            System.Buffer.BlockCopy(ee.Buffer, ee.Offset, Buffer, Index, length);
        }

        /// <summary>
        /// Records the element of the given length that was just encoded. If buffers are chained
        /// from Head, the element's pieces are gathered into a new array: the current buffer from
        /// Index to End, each chained buffer's Begin to End range, and from the last buffer only
        /// what completes length. The chain is then released and Index reset to End. Otherwise the
        /// element is recorded in place at Index without copying.
        /// </summary>
        public int AddElementEncoding(SetOfEncoding sofe, int length)
        {
            if (Head != null)
            {
                byte[] pbuf = new byte[length];
                int diff = End - Index;
                System.Buffer.BlockCopy(Buffer, Index, pbuf, 0, diff);
                Index = End;
                int pos = diff;
                for (; Head.Next != null; Head = Head.Next)
                {
                    int size = Head.End - Head.Begin;
                    System.Buffer.BlockCopy(Head.Buffer, Head.Begin, pbuf, pos, size);
                    Head.Buffer = null;
                    pos += size;
                }
                System.Buffer.BlockCopy(Head.Buffer, Head.Begin, pbuf, pos, length - pos);
                Head.Buffer = null;
                Head = null;
                sofe.ElementEncodings[sofe.Count].Set(length, 0, pbuf);
            }
            else
            {
                sofe.ElementEncodings[sofe.Count].Set(length, Index, Buffer);
            }
            sofe.RebuildEncodingsOrder();
            return length;
        }

        /// <summary>
        /// Writes the elements to dst in OrderIndices order; because dst writes backwards, the last
        /// one written ends up first.
        /// </summary>
        public void CopyEncoding(DerArrayEncoder dst, SetOfEncoding sofe)
        {
            foreach (int oi in sofe.OrderIndices)
            {
                dst.EncodeOctetString(ref sofe.ElementEncodings[oi]);
            }
        }

        /// <summary>
        /// Writes the contents of a named-bit BIT STRING backwards: the last data byte with its
        /// unused bits cleared, then the earlier bytes, then the pad-bit octet in front. All
        /// trailing zero bytes are dropped, and padBits counts the unused low bits of the last kept
        /// byte. It returns the contents length, i + 1. Example: 12 bits in A0 00 give 05 A0 and
        /// return 2; an all-zero value gives 00 and returns 1.
        /// </summary>
        public int EncodeBitStringWithNamedBits(BitStringWithNamedBits value)
        {
            byte[] buf = value.Buffer;
            int length = buf.Length;
            int i = length;
            int padBits = 0;
            for (; i > 0 && buf[i - 1] == 0; i--) ;
            if (i > 0)
            {
                if (i == length)
                {
                    padBits = (8 - (value.Length & 7)) & 7;
                }
                int b = buf[i - 1];
                // This loop ends because the byte at i - 1 is nonzero.
                for (; (b & (1 << padBits)) == 0; padBits++) ;
            }
            int payloadLength = i + 1;
            // Room below Index. With no room, ChangeBuffer is called for the whole contents, and
            // that length is taken as the room.
            int count = Index - Begin;
            if (count == 0)
            {
                ChangeBuffer(payloadLength);
                count = payloadLength;
            }
            if (i > 0)
            {
                Buffer[--Index] = (byte)(buf[--i] & (0xff << padBits));
                int k = count - 1;
                // If the remaining bytes and the pad octet do not fit, the top k bytes fill the
                // room and ChangeBuffer is called for the rest plus the pad octet.
                if (k <= i)
                {
                    Index -= k;
                    System.Buffer.BlockCopy(buf, i - k, Buffer, Index, k);
                    ChangeBuffer((i -= k) + 1);
                }
                Index -= i;
                System.Buffer.BlockCopy(buf, 0, Buffer, Index, i);
            }
            Buffer[--Index] = (byte)padBits;
            return payloadLength;
        }

        public int EncodeGeneralizedTime(GeneralizedTime value)
        {
            return EncodeString(value.ToCanonicalString());
        }

        public int EncodeUTCTime(UTCTime value)
        {
            return EncodeString(value.ToCanonicalString());
        }

        /// <summary>
        /// Converts the text to canonical ISO 8601 form first, then writes it as UTF-8.
        /// </summary>
        public int EncodeISO8601String(string value)
        {
            return EncodeUtf8String(ISO8601Utils.ToCanonicalISO8601String(value));
        }

        /// <summary>
        /// ParseDuration passes the parsed parts to the callback, which stores the text
        /// FormatDuration builds from them; that text's first character is dropped before it is
        /// encoded.
        /// </summary>
        public int EncodeDuration(string value)
        {
            string canonical = null;

            ISO8601Utils.ParseDuration(value, delegate(int? years, int? weeks, int? months, int? days, int? hours, int? minutes, int? seconds, int? fraction, int frdigits)
            {
                canonical = ISO8601Utils.FormatDuration(years, weeks, months, days, hours, minutes, seconds, fraction, frdigits);
            });
            return EncodeString(canonical.Substring(1));
        }
    }
}

/*
 * Encodes ASN.1 values in BER by writing bytes backward, from the end of a buffer toward its
 * start. Each value's content is therefore written before its length and tag, and the length is
 * known when the header is emitted. The primitive methods write one value's content, check for
 * room and return the number of bytes written; EncodeLengthTag and EncodeLengthTag2 then prepend
 * headers using that count. When a buffer fills, its filled range is pushed onto the Head list and
 * a fresh buffer is started, so the output is the current buffer's range followed by the Head list
 * in order. The three EncodePdu entry points set up the buffer state, run the PDU's own encoding
 * and then stream, copy or consolidate those pieces; a PDU is validated first unless Options says
 * not to or the call is nested through EncodeCCPdu.
 */
using System;
using System.Globalization;
using System.IO;

namespace Lanviria.Asn1.Internal
{
    public class BerArrayEncoder
    {
        /// <summary>
        /// When true, Validate is false, so PDUs encoded through EncodeCCPdu skip their validation
        /// step.
        /// </summary>
        protected bool _codingContained = false;
        /// <summary>
        /// Size of each fresh buffer from AllocBuffer and ChangeBuffer(), and the extra room
        /// ChangeBuffer(length) adds on top of the requested length; a change takes effect at the
        /// next allocation.
        /// </summary>
        public int BufferChunkSize = 4096;

        public BerArrayEncoder(BerEncoderOptions options)
        {
            Options = options;
        }

        /// <summary>
        /// Current backing array; the bytes in use are Buffer[Index..End), with the earliest output
        /// byte at Index.
        /// </summary>
        public byte[] Buffer { get; set; }
        /// <summary>
        /// Write cursor: bytes are placed by decrementing it, so it moves toward Begin and marks
        /// the start of the bytes written in this buffer.
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// Lowest position that may be written; writes check Index &lt;= Begin before decrementing.
        /// In caller-buffer mode it is the caller's start index.
        /// </summary>
        public int Begin { get; set; }
        /// <summary>
        /// One past the last byte of the current segment; set to the buffer length on allocation
        /// and moved down to Index by InsertBuffer.
        /// </summary>
        public int End { get; set; }
        /// <summary>
        /// True when the buffer belongs to the caller; running out of room then throws
        /// Asn1OutputFullException instead of allocating.
        /// </summary>
        public bool Preallocated { get; set; }
        /// <summary>
        /// Stack of filled segments, most recently saved first, which is also the order in which
        /// they follow the current buffer in the output.
        /// </summary>
        public SavedBuffer Head { get; set; }
        public BerEncoderOptions Options { get; private set; }

        /// <summary>
        /// Options.Validate applies only to the outermost encoding; inside EncodeCCPdu this is
        /// false.
        /// </summary>
        protected bool Validate
        {
            get { return Options.Validate && !_codingContained; }
        }

        #region ENCODE PDU

        /// <summary>
        /// Streaming form: encodes into self-allocated chunks, then writes the current buffer's
        /// range first and each saved segment from Head onward, which yields the bytes in forward
        /// order. Returns the count EncodeBer reports.
        /// </summary>
        public int EncodePdu(BasePdu pdu, Stream stream)
        {
            BaseCodec.InitContext(this);
            AllocBuffer();
            // Validation runs before the try, so exceptions from it are neither marked as encoder
            // errors nor wrapped.
            if (Validate)
                pdu.Validate();
            try
            {
                int length = pdu.EncodeBer(this, false);
                // The current buffer holds the most recently written, hence earliest, bytes of the
                // encoding.
                stream.Write(Buffer, Index, End - Index);
                while (Head != null)
                {
                    stream.Write(Head.Buffer, Head.Begin, Head.End - Head.Begin);
                    Head = Head.Next;
                }
                // Drops the reference to the last chunk so the encoder does not hold it between
                // calls.
                Buffer = null;
                return length;
            }
            catch (Asn1Exception e)
            {
                // Marks library exceptions as encoder errors and rethrows them unchanged; any
                // other exception is wrapped.
                e.ErrorSource = Asn1Exception.ErrorSources.Encoder;
                throw;
            }
            catch (Exception e)
            {
                throw Asn1Exception.Wrap(e);
            }
            finally
            {
                // Clears saved segments on every exit, so a failed run leaves none for the next
                // call.
                Head = null;
            }
        }

        /// <summary>
        /// Encodes into the caller's array: writing starts at buffer.Length and may go down to
        /// index, then the result is moved to start at index. Example: with a 100-byte buffer and
        /// index 10, a 20-byte encoding is written at 80..99 and copied to 10..29. Preallocated
        /// makes running out of room throw rather than allocate.
        /// </summary>
        public int EncodePdu(BasePdu pdu, byte[] buffer, int index)
        {
            BaseCodec.InitContext(this);
            Buffer = buffer;
            End = Index = buffer.Length;
            Begin = index;
            Preallocated = true;
            if (Validate)
                pdu.Validate();
            try
            {
                int length = pdu.EncodeBer(this, false);
                // Buffer is still the caller's array here, so this moves the encoded bytes within
                // that array to begin at index.
                System.Buffer.BlockCopy(Buffer, Index, buffer, index, length);
                Buffer = null;
                return length;
            }
            catch (Asn1Exception e)
            {
                e.ErrorSource = Asn1Exception.ErrorSources.Encoder;
                throw;
            }
            catch (Exception e)
            {
                throw Asn1Exception.Wrap(e);
            }
            finally
            {
                Head = null;
            }
        }

        /// <summary>
        /// Returns one new array holding the whole encoding, built by Consolidate from the current
        /// buffer and every saved segment.
        /// </summary>
        public byte[] EncodePdu(BasePdu pdu)
        {
            BaseCodec.InitContext(this);
            AllocBuffer();
            if (Validate)
                pdu.Validate();
            try
            {
                // Consolidate needs the exact total length, which EncodeBer's result supplies.
                Consolidate(pdu.EncodeBer(this, false));
                byte[] encoded = Buffer;
                Buffer = null;
                return encoded;
            }
            catch (Asn1Exception e)
            {
                e.ErrorSource = Asn1Exception.ErrorSources.Encoder;
                throw;
            }
            catch (Exception e)
            {
                throw Asn1Exception.Wrap(e);
            }
            finally
            {
                Head = null;
            }
        }

        #endregion

        #region PRIMITIVE METHODS

        /// <summary>
        /// Delegates to the type; encodeContentOnly is passed through unchanged, while EncodePdu
        /// always passes false.
        /// </summary>
        public int EncodeType(BaseType pdu, bool encodeContentOnly)
        {
            return pdu.EncodeBer(this, encodeContentOnly);
        }

        /// <summary>
        /// An open type with a decoded value is encoded from it, header included; otherwise the
        /// stored Encoded bytes are written as they are, with no header added here. A null or empty
        /// Encoded throws.
        /// </summary>
        public int EncodeOpenType(OpenType ot)
        {
            if (ot.Decoded != null)
                return ot.Decoded.EncodeBer(this, false);
            if (ot.Encoded == null || ot.Encoded.Length == 0)
                throw new Asn1InvalidDataException(ExceptionDescriptor._zero_length_OpenType);
            return EncodeOctetString(ot.Encoded);
        }

        /// <summary>
        /// Starts a fresh chunk with the cursor at its end, ready for backward writing, and leaves
        /// caller-buffer mode.
        /// </summary>
        public void AllocBuffer()
        {
            Buffer = new byte[BufferChunkSize];
            End = Index = BufferChunkSize;
            Begin = 0;
            Preallocated = false;
        }

        #endregion

        #region Buffer management

        /// <summary>
        /// Called when the current chunk is full: pushes its filled range [Index, End) onto Head
        /// and starts a new chunk of BufferChunkSize with the cursor at its end. In caller-buffer
        /// mode it throws instead.
        /// </summary>
        public void ChangeBuffer()
        {
            if (Preallocated)
                throw new Asn1OutputFullException(ExceptionDescriptor._small_buffer);
            Head = new SavedBuffer(Buffer, Index, End) { Next = Head };
            Buffer = new byte[BufferChunkSize];
            Index = End = BufferChunkSize;
            Begin = 0;
        }

        /// <summary>
        /// Like ChangeBuffer(), but sized for a block that must land contiguously: the new chunk
        /// has length plus BufferChunkSize bytes, so the caller can write length bytes at once and
        /// still have room. Example: length 6000 with a chunk size of 4096 gives a 10096-byte
        /// chunk.
        /// </summary>
        public void ChangeBuffer(int length)
        {
            if (Preallocated)
                throw new Asn1OutputFullException(ExceptionDescriptor._small_buffer);
            Head = new SavedBuffer(Buffer, Index, End) { Next = Head };
            length += BufferChunkSize;
            Buffer = new byte[length];
            Index = End = length;
            Begin = 0;
        }

        /// <summary>
        /// Links value itself, not a copy, as its own segment between the current buffer and the
        /// rest, so large blocks need no copy. The caller's array is read only when the output is
        /// assembled, so it must not change before then.
        /// </summary>
        public void InsertBuffer(byte[] value)
        {
            if (Preallocated)
                throw new Asn1OutputFullException(ExceptionDescriptor._small_buffer);
            Head = new SavedBuffer(Buffer, Index, End) { Next = Head };
            Head = new SavedBuffer(value) { Next = Head };
            // The current buffer's earlier range is now saved, so the segment restarts empty at
            // Index and further writes continue below it.
            End = Index;
        }


        /// <summary>
        /// length must equal the total bytes written. The current range is copied first, then each
        /// saved segment in list order, and Head is emptied as it goes.
        /// </summary>
        public void Consolidate(int length)
        {
            byte[] newbuffer = new byte[length];
            int n = End - Index;
            // Begin is 0 after AllocBuffer or ChangeBuffer, so the copy starts at the front of the
            // new array.
            System.Buffer.BlockCopy(Buffer, Index, newbuffer, Begin, n);
            int index = n + Begin;
            while (Head != null)
            {
                int m = Head.End - Head.Begin;
                System.Buffer.BlockCopy(Head.Buffer, Head.Begin, newbuffer, index, m);
                index += m;
                Head = Head.Next;
            }
            Buffer = newbuffer;
        }

        #endregion

        #region Primitive encodings

        /// <summary>
        /// Prepends the length octets and then the tag octets in front of content that is already
        /// written, and returns the content length plus the header size, i.e. the whole element's
        /// length. Example: length 300 (0x012C) writes 2C, 01, then 82 (long form, two octets),
        /// giving 303; a one-byte tag makes 304.
        /// </summary>
        public int EncodeLengthTag(int length, uint tag)
        {
            // Lengths up to 127 use the one-byte short form.
            if (length <= 0x7F)
            {
                if (Index <= Begin)
                    ChangeBuffer();
                Buffer[--Index] = (byte)length;
                length += 1;
            }
            else
            {
                // n counts the length octets; they are written lowest byte first, so the most
                // significant ends up first in the output.
                int n = 1;
                if (Index <= Begin)
                    ChangeBuffer();
                Buffer[--Index] = (byte)length;
                if (length >= 0x100)
                {
                    if (Index <= Begin)
                        ChangeBuffer();
                    Buffer[--Index] = (byte)(length >> 8);
                    n += 1;

                    if (length >= 0x10000)
                    {
                        if (Index <= Begin)
                            ChangeBuffer();
                        Buffer[--Index] = (byte)(length >> 16);
                        n += 1;

                        if (length >= 0x1000000)
                        {
                            if (Index <= Begin)
                                ChangeBuffer();
                            Buffer[--Index] = (byte)(length >> 24);
                            n += 1;
                        }
                    }
                }
                if (Index <= Begin)
                    ChangeBuffer();
                Buffer[--Index] = (byte)(n | 0x80); // long form length
                length += n + 1;
            }

            if (Index <= Begin)
                ChangeBuffer();
            // tag holds up to three identifier octets packed in a uint. The low byte is written
            // first, so it ends up last, and higher bytes are written only when the value reaches
            // them.
            Buffer[--Index] = (byte)tag;
            length += 1;

            if (tag >= 0x100)
            {
                if (Index <= Begin)
                    ChangeBuffer();
                Buffer[--Index] = (byte)(tag >> 8);
                length += 1;

                if (tag >= 0x10000)
                {
                    if (Index <= Begin)
                        ChangeBuffer();
                    Buffer[--Index] = (byte)(tag >> 16);
                    length += 1;
                }
            }

            return length;
        }

        /// <summary>
        /// Writes an inner length and tag, then an outer length and tag around them, for a value
        /// wrapped in two headers. The outer length is the inner element's whole size. Example: 5
        /// content bytes with one-byte tags give an inner element of 7 bytes; the outer length
        /// makes 8 and the outer tag makes 9, which is returned.
        /// </summary>
        public int EncodeLengthTag2(int length, uint inner, uint outer)
        {
            if (length <= 0x7F)
            {
                if (Index <= Begin)
                    ChangeBuffer();
                Buffer[--Index] = (byte)length;
                length += 1;
            }
            else
            {
                int n = 1;
                if (Index <= Begin)
                    ChangeBuffer();
                Buffer[--Index] = (byte)length;
                if (length >= 0x100)
                {
                    if (Index <= Begin)
                        ChangeBuffer();
                    Buffer[--Index] = (byte)(length >> 8);
                    n += 1;

                    if (length >= 0x10000)
                    {
                        if (Index <= Begin)
                            ChangeBuffer();
                        Buffer[--Index] = (byte)(length >> 16);
                        n += 1;

                        if (length >= 0x1000000)
                        {
                            if (Index <= Begin)
                                ChangeBuffer();
                            Buffer[--Index] = (byte)(length >> 24);
                            n += 1;
                        }
                    }
                }
                if (Index <= Begin)
                    ChangeBuffer();
                Buffer[--Index] = (byte)(n | 0x80); // long form length
                length += n + 1;
            }

            if (Index <= Begin)
                ChangeBuffer();
            Buffer[--Index] = (byte)inner;
            length += 1;

            if (inner >= 0x100)
            {
                if (Index <= Begin)
                    ChangeBuffer();
                Buffer[--Index] = (byte)(inner >> 8);
                length += 1;

                if (inner >= 0x10000)
                {
                    if (Index <= Begin)
                        ChangeBuffer();
                    Buffer[--Index] = (byte)(inner >> 16);
                    length += 1;
                }
            }

            // length now counts the inner element, header included, so it serves as the outer
            // length.
            if (length <= 0x7F)
            {
                if (Index <= Begin)
                    ChangeBuffer();
                Buffer[--Index] = (byte)length;
                length += 1;
            }
            else
            {
                int n = 1;
                if (Index <= Begin)
                    ChangeBuffer();
                Buffer[--Index] = (byte)length;
                if (length >= 0x100)
                {
                    if (Index <= Begin)
                        ChangeBuffer();
                    Buffer[--Index] = (byte)(length >> 8);
                    n += 1;

                    if (length >= 0x10000)
                    {
                        if (Index <= Begin)
                            ChangeBuffer();
                        Buffer[--Index] = (byte)(length >> 16);
                        n += 1;

                        if (length >= 0x1000000)
                        {
                            if (Index <= Begin)
                                ChangeBuffer();
                            Buffer[--Index] = (byte)(length >> 24);
                            n += 1;
                        }
                    }
                }
                if (Index <= Begin)
                    ChangeBuffer();
                Buffer[--Index] = (byte)(n | 0x80); // long form length
                length += n + 1;
            }

            if (Index <= Begin)
                ChangeBuffer();
            Buffer[--Index] = (byte)outer;
            length += 1;

            if (outer >= 0x100)
            {
                if (Index <= Begin)
                    ChangeBuffer();
                Buffer[--Index] = (byte)(outer >> 8);
                length += 1;

                if (outer >= 0x10000)
                {
                    if (Index <= Begin)
                        ChangeBuffer();
                    Buffer[--Index] = (byte)(outer >> 16);
                    length += 1;
                }
            }

            return length;
        }

        /// <summary>
        /// TRUE is written as 0xFF and FALSE as 0x00; the result is always one byte.
        /// </summary>
        public int EncodeBool(bool value)
        {
            if (Index <= Begin)
                ChangeBuffer();
            Buffer[--Index] = value ? (byte)0xFF : (byte)0x00;
            return 1;
        }

        /// <summary>
        /// Writes the shortest two's-complement form, lowest byte first, so the high byte lands
        /// first. A positive value above 0x7F gets an extra byte so its top bit stays clear.
        /// Example: 128 gives 00 80, -129 gives FF 7F, and 0 gives the single byte 00.
        /// </summary>
        public int EncodeInt(int value)
        {
            int i = 1;
            if (Index <= Begin)
                ChangeBuffer();
            Buffer[--Index] = (byte)value;
            // The thresholds are the largest values fitting in 1, 2 and 3 signed bytes; anything
            // larger adds another byte.
            if (value > 0x7f)
            {
                if (Index <= Begin)
                    ChangeBuffer();
                Buffer[--Index] = (byte)(value >> 8);
                i++;
                if (value > 0x7fff)
                {
                    if (Index <= Begin)
                        ChangeBuffer();
                    Buffer[--Index] = (byte)(value >> 16);
                    i++;
                    if (value > 0x7fffff)
                    {
                        if (Index <= Begin)
                            ChangeBuffer();
                        Buffer[--Index] = (byte)(value >> 24);
                        i++;
                    }
                }
            }
            else if (value < -128)
            {
                if (Index <= Begin)
                    ChangeBuffer();
                Buffer[--Index] = (byte)(value >> 8);
                i++;
                if (value < -32768)
                {
                    if (Index <= Begin)
                        ChangeBuffer();
                    Buffer[--Index] = (byte)(value >> 16);
                    i++;
                    if (value < -8388608)
                    {
                        if (Index <= Begin)
                            ChangeBuffer();
                        Buffer[--Index] = (byte)(value >> 24);
                        i++;
                    }
                }
            }
            return i;
        }

        /// <summary>
        /// Same shortest two's-complement form as EncodeInt, extended past four bytes by a loop.
        /// </summary>
        public int EncodeLong(long value)
        {
            int length = 1;
            if (Index <= Begin)
                ChangeBuffer();
            Buffer[--Index] = (byte)value;
            if (value > 0x7f)
            {
                if (Index <= Begin)
                    ChangeBuffer();
                Buffer[--Index] = (byte)(value >> 8);
                length++;
                if (value > 0x7fff)
                {
                    if (Index <= Begin)
                        ChangeBuffer();
                    Buffer[--Index] = (byte)(value >> 16);
                    length++;
                    if (value > 0x7fffff)
                    {
                        if (Index <= Begin)
                            ChangeBuffer();
                        Buffer[--Index] = (byte)(value >> 24);
                        length++;
                        // Continues while bits remain or while the last written byte has its top
                        // bit set, which would otherwise read as negative. Example: 0x80000000
                        // writes 80 00 00 00, then the loop adds 00 because 0x80 has its top bit
                        // set, giving 5 bytes.
                        for (value >>= 32; (value != 0) || ((Buffer[Index] & 0x80) != 0); value >>= 8)
                        {
                            if (Index <= Begin)
                                ChangeBuffer();
                            Buffer[--Index] = (byte)value;
                            length++;
                        }
                    }
                }
            }
            else if (value < -128)
            {
                if (Index <= Begin)
                    ChangeBuffer();
                Buffer[--Index] = (byte)(value >> 8);
                length++;
                if (value < -32768)
                {
                    if (Index <= Begin)
                        ChangeBuffer();
                    Buffer[--Index] = (byte)(value >> 16);
                    length++;
                    if (value < -8388608)
                    {
                        if (Index <= Begin)
                            ChangeBuffer();
                        Buffer[--Index] = (byte)(value >> 24);
                        length++;
                        // Mirror of the positive loop: continues until only sign bits remain and
                        // the last byte reads as negative.
                        for (value >>= 32; (value != -1) || ((Buffer[Index] & 0x80) == 0); value >>= 8)
                        {
                            if (Index <= Begin)
                                ChangeBuffer();
                            Buffer[--Index] = (byte)value;
                            length++;
                        }
                    }
                }
            }
            return length;
        }

        /// <summary>
        /// Encodes a double as REAL content. +0 gives empty content; infinities, NaN and -0 give
        /// one special octet; anything else uses base-2 binary form: a first octet, a
        /// two's-complement exponent and an odd unsigned mantissa.
        /// </summary>
        public int EncodeDouble(double value)
        {
            // Per standard +0.0 is encoded as empty content string.
            if (value == 0.0 && BitConverter.DoubleToInt64Bits(value) >= 0) // "+0.0"
                return 0;

            // Exceptional cases case
            int i = double.IsPositiveInfinity(value) ? 0x40 :
                        (double.IsNegativeInfinity(value) ? 0x41 :
                        (double.IsNaN(value) ? 0x42 :
                        (value == -0.0 ? 0x43 : 0x00))); // "-0.0"
            // The special octets are 0x40 for +infinity, 0x41 for -infinity, 0x42 for NaN and 0x43
            // for -0. The -0.0 test also matches +0, but +0 has already returned.
            if (i != 0)
            {
                if (Index <= Begin)
                    ChangeBuffer();
                Buffer[--Index] = (byte)i;
                return 1;
            }

            // apply CBER encoding
            long bits = BitConverter.DoubleToInt64Bits(value);
            // e is the biased exponent field and f the 52-bit fraction field of the IEEE 754 bits.
            long e = (bits & 0x7FF0000000000000L) >> 52;
            long f = (bits & 0x000FFFFFFFFFFFFFL);
            if (e > 0)
            {
                // Normal number: restores the hidden leading 1 and turns e into the exponent of an
                // integer mantissa. Example: 1.0 gives f = 2^52 and e = -52.
                f |= 0x0010000000000000L;
                e -= 1023 + 52;
            }
            else if (f == 0)
            {
                // Both zeros returned above, so a zero exponent with a zero fraction does not
                // reach here.
                throw new Asn1InvalidDataException(ExceptionDescriptor._cannot_happen);
            }
            else
            {
                // Subnormal: there is no hidden bit, and the exponent is fixed at 1 - 1023 - 52.
                // Whole zero bytes are stripped first to shorten the bit loop below.
                e -= 1022 + 52;
                while ((f & 0xFF) == 0) { f >>= 8; e += 8; }
            }
            // Makes the mantissa odd so the encoding is minimal. Example: 1.0 ends with f = 1, e =
            // 0; 0.5 ends with f = 1, e = -1.
            while ((f & 0x01) == 0) { f >>= 1; e += 1; }
            i = 1;
            if (Index <= Begin)
                ChangeBuffer();
            // Mantissa bytes are written lowest first; the mantissa is positive, so no sign byte
            // is needed.
            Buffer[--Index] = (byte)f;
            if (f > 0xff)
            {
                if (Index <= Begin)
                    ChangeBuffer();
                Buffer[--Index] = (byte)(f >> 8);
                i++;
                if (f > 0xffff)
                {
                    if (Index <= Begin)
                        ChangeBuffer();
                    Buffer[--Index] = (byte)(f >> 16);
                    i++;
                    if (f > 0xffffff)
                    {
                        if (Index <= Begin)
                            ChangeBuffer();
                        Buffer[--Index] = (byte)(f >> 24);
                        i++;
                        for (long g = f >> 32; g != 0; g >>= 8)
                        {
                            if (Index <= Begin)
                                ChangeBuffer();
                            Buffer[--Index] = (byte)g;
                            i++;
                        }
                    }
                }
            }
            // The exponent precedes the mantissa and is written as a signed minimal integer.
            i += EncodeLong(e);
            // 0x80 marks binary form with a positive sign and 0xC0 a negative one. The low bit set
            // means a two-octet exponent, used when e does not fit in one signed byte. Example:
            // 1.0 encodes as 80 00 01 and 0.5 as 80 FF 01.
            byte b = (value > 0) ? (byte)0x80 : (byte)0xC0;
            if ((e < 0 ? ~e : e) > 127)
                b |= 1;
            if (Index <= Begin)
                ChangeBuffer();
            Buffer[--Index] = b;
            i += 1;
            return i;
        }

        /// <summary>
        /// Encodes a decimal as REAL content in decimal form: special octets for zero and the
        /// extremes, otherwise a text numeral after the format octet 3.
        /// </summary>
        public int EncodeDecimal(decimal value)
        {
            // Positive zero gives empty content; a zero with the sign flag set gives 0x43, the
            // octet EncodeDouble uses for -0.
            if (value == 0)
                if ((decimal.GetBits(value)[3] & 0x80000000) == 0)
                {
                    return 0;
                }
                else
                {
                    if (Index <= Begin)
                        ChangeBuffer();
                    Buffer[--Index] = 0x43;
                    return 1;
                }

            // All 96 bits set with zero scale is decimal.MinValue here and decimal.MaxValue below;
            // they get the octets EncodeDouble uses for -infinity (0x41) and +infinity (0x40).
            if (value == new decimal(-1, -1, -1, true, 0))
            {
                if (Index <= Begin)
                    ChangeBuffer();
                Buffer[--Index] = 0x41;
                return 1;
            }

            if (value == new decimal(-1, -1, -1, false, 0))
            {
                if (Index <= Begin)
                    ChangeBuffer();
                Buffer[--Index] = 0x40;
                return 1;
            }

            string d = "";
            int[] bits = decimal.GetBits(value);
            if ((bits[3] & 0x80000000) != 0)
            {
                d = "-";
            }

            // The scale sits in bits 16 to 23 of the flags word; e is its negation, the power of
            // ten of the unscaled integer.
            int e = -((bits[3] >> 16) & 0xff);
            // Clearing the flags drops both sign and scale, so s below holds the digits of the
            // unscaled integer.
            bits[3] = 0;

            string s = new decimal(bits).ToString("G", CultureInfo.InvariantCulture);
            string g = s.TrimEnd(new char[] { '0' });
            // Each stripped trailing zero raises the exponent by one. Example: 12.50m has integer
            // 1250 and scale 2, so s = "1250", g = "125", exp = -1 and the text is "125.E-1"; 100m
            // becomes "1.E2" and 5m becomes "5.E+0".
            int exp = (e + (s.Length - g.Length));
            int length = EncodeString(d + g + ".E" + (exp == 0 ? "+0" : exp.ToString("G", CultureInfo.InvariantCulture)));
            // Write type
            if (Index <= Begin)
                ChangeBuffer();
            // Written last so that it precedes the numeral in the output.
            Buffer[--Index] = 3;
            return length + 1;
        }

        /// <summary>
        /// Writes the unused-bit count followed by the packed bit bytes; an empty bit string is a
        /// single 0 octet. Example: 10 bits take 2 bytes with 6 unused, giving 06 followed by the
        /// two bytes, length 3.
        /// </summary>
        public int EncodeBitString(BitString value)
        {
            int length;
            int start;

            if (value.Length == 0)
            {
                if (Index <= Begin)
                    ChangeBuffer();
                Buffer[--Index] = 0;
                return 1;
            }

            length = value.Length / 8;
            if (value.Length % 8 != 0)
                length++;
            start = length * 8 - value.Length;
            // All length + 1 bytes are written without further checks, so room for them is made
            // first.
            if ((Index - Begin) < (length + 1))
                ChangeBuffer(length + 1);


            Index -= length;
            // Copies the first length bytes of the bit string's buffer as they are.
            System.Buffer.BlockCopy(value.Buffer, 0, Buffer, Index, length);
            Buffer[--Index] = (byte)start;
            return length + 1;
        }

        /// <summary>
        /// Writes one byte per char, taken from the low 8 bits of each char. A string longer than
        /// the room left gets a fresh chunk sized for it, so it is written contiguously.
        /// </summary>
        public int EncodeString(string value)
        {
            int length = value.Length;
            if ((Index - Begin) < length)
                ChangeBuffer(length);

            Index -= length;

            for (int i = 0; i < length; i++)
                Buffer[Index + i] = (byte)value[i];

            return length;
        }

        /// <summary>
        /// The encoder is created without a byte order mark, so no BOM enters the output.
        /// </summary>
        protected static System.Text.UTF8Encoding _utf8Encoding = new System.Text.UTF8Encoding(false);
        public int EncodeUtf8String(string value)
        {
            byte[] v = _utf8Encoding.GetBytes(value);
            int length = v.Length;
            // If the bytes are too large for the room left, the fresh byte array is linked as its
            // own segment instead of being copied.
            if ((Index - Begin) < length)
                InsertBuffer(v);
            else
            {
                Index -= length;
                System.Buffer.BlockCopy(v, 0, Buffer, Index, length);
            }
            return length;
        }

        /// <summary>
        /// Writes the raw bytes with no header. When they do not fit, the caller's array is linked
        /// rather than copied, so it must stay unchanged until the output is assembled; in
        /// caller-buffer mode this throws instead.
        /// </summary>
        public int EncodeOctetString(byte[] value)
        {
            int length = value.Length;
            if ((Index - Begin) < length)
                InsertBuffer(value);
            else
            {
                Index -= length;
                System.Buffer.BlockCopy(value, 0, Buffer, Index, length);
            }

            return length;
        }

        /// <summary>
        /// Writes two bytes per char, high byte first. The loop runs from the last char, so the
        /// backward writes leave the chars in order.
        /// </summary>
        public int Encode2ByteChar(string value)
        {
            int length = 2 * value.Length;
            if ((Index - Begin) < length)
                ChangeBuffer(length);

            for (int i = value.Length - 1; i >= 0; i--)
            {
                Buffer[Index - 1] = (byte)(value[i]);
                Buffer[Index - 2] = (byte)(value[i] >> 8);
                Index -= 2;
            }

            return length;
        }

        /// <summary>
        /// Writes four bytes per value, most significant first, working from the last value
        /// backward.
        /// </summary>
        public int Encode4ByteChar(int[] value)
        {
            int length = 4 * value.Length;
            if ((Index - Begin) < length)
                ChangeBuffer(length);

            for (int i = value.Length - 1; i >= 0; i--)
            {
                Buffer[Index - 1] = (byte)(value[i]);
                Buffer[Index - 2] = (byte)(value[i] >> 8);
                Buffer[Index - 3] = (byte)(value[i] >> 16);
                Buffer[Index - 4] = (byte)(value[i] >> 24);
                Index -= 4;
            }

            return length;
        }

        /// <summary>
        /// UTF-8 style encoding of code points given as ints, allowing up to five continuation
        /// bytes. For each value, starting from the last, the continuation bytes carrying 6 bits
        /// each are written first, then the lead byte whose marker depends on their count. Example:
        /// 0xE9 writes A9, then C3, giving C3 A9.
        /// </summary>
        public int Encode4ByteUtf8String(int[] value)
        {
            int length = 0;
            for (int i = value.Length - 1; i >= 0; i--)
            {
                uint ch = (uint)value[i];
                if (ch <= 0x007f)
                {
                    if (Index <= Begin)
                        ChangeBuffer();
                    Buffer[--Index] = (byte)ch;
                    length++;
                }
                else
                {
                    // n is the number of continuation bytes: 1 up to 0x7FF, 2 up to 0xFFFF, 3 up
                    // to 0x1FFFFF, 4 up to 0x3FFFFFF, and 5 above that.
                    int n = ch <= 0x7ff ? 1 : ch <= 0xffff ? 2 : ch <= 0x1fffff ? 3 : ch <= 0x3FFFFFF ? 4 : 5;
                    for (int j = 0; j < n; j++)
                    {
                        if (Index <= Begin)
                            ChangeBuffer();
                        Buffer[--Index] = (byte)((ch & 0x3f) | 0x80);
                        ch >>= 6;
                    }
                    if (Index <= Begin)
                        ChangeBuffer();
                    switch (n)
                    {
                        case 1: Buffer[--Index] = (byte)(ch | 0xc0); break;
                        case 2: Buffer[--Index] = (byte)(ch | 0xe0); break;
                        case 3: Buffer[--Index] = (byte)(ch | 0xf0); break;
                        case 4: Buffer[--Index] = (byte)(ch | 0xf8); break;
                        case 5: Buffer[--Index] = (byte)(ch | 0xfc); break;
                    }
                    length += n + 1;
                }
            }

            return length;
        }

        /// <summary>
        /// The time's string form is written one byte per char, with no checks here.
        /// </summary>
        public int EncodeUTCTime(UTCTime value)
        {
            return EncodeString(value.StringValue);
        }

        public int EncodeGeneralizedTime(GeneralizedTime value)
        {
            return EncodeString(value.StringValue);
        }

        /// <summary>
        /// Writes the identifier's already encoded content bytes from Data.
        /// </summary>
        public int EncodeObjectIdentifier(ObjectIdentifier value)
        {
            int length = value.Data.Length;
            if ((Index - Begin) < length)
                ChangeBuffer();

            Index -= length;
            System.Buffer.BlockCopy(value.Data, 0, Buffer, Index, length);
            return length;
        }

        /// <summary>
        /// Same as EncodeObjectIdentifier, but copies Data byte by byte.
        /// </summary>
        public int EncodeRelativeOid(RelativeOid value)
        {
            int length = value.Data.Length;
            if ((Index - Begin) < length)
                ChangeBuffer();

            Index -= length;
            for (int i = 0; i < length; i++)
                Buffer[Index + i] = value.Data[i];

            return length;
        }

        /// <summary>
        /// Writes the string as given, one byte per char.
        /// </summary>
        public int EncodeTime(string value)
        {

            return EncodeString(value);
        }

        /// <summary>
        /// Requires the exact shape YYYY-MM-DD and writes its eight digits as YYYYMMDD. Non-digits
        /// are dropped and the digit count must be exactly eight, so a letter in a digit position
        /// makes the count fall short and throws.
        /// </summary>
        public int EncodeDate(string value)
        {

            int six = 10;
            if ((value.Length != six) || (value[4] != '-') || (value[7] != '-'))
                throw new Asn1InvalidDataException(ExceptionDescriptor._time_invalid_format, Details.BadTime(value, "DATE"));

            int len = six - 2;
            char[] digits = new char[len];
            int k = 0;
            foreach (char x in value)
            {
                switch (x)
                {
                    case '0':
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                        digits[k++] = x;
                        break;

                    default:
                        break;
                }
            }
            if (k != len)
                throw new Asn1InvalidDataException(ExceptionDescriptor._time_invalid_format, Details.BadTime(value, "DATE"));
            return EncodeString(new string(digits));
        }

        public int EncodeTimeOfDay(string value)
        {
            // Requires hh:mm:ss, 8 chars with colons at positions 2 and 5, and writes the six
            // digits hhmmss, with the same digit-count check as EncodeDate. Example: "12:3a:00"
            // has only five digits and throws.
            int six = 8;
            if ((value.Length != six) || (value[2] != ':') || (value[5] != ':'))
                throw new Asn1InvalidDataException(ExceptionDescriptor._time_invalid_format, Details.BadTime(value, "TIME-OF-DAY"));

            int len = six - 2;
            char[] digits = new char[len];
            int k = 0;
            foreach (char x in value)
            {
                switch (x)
                {
                    case '0':
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                        digits[k++] = x;
                        break;

                    default:
                        break;
                }
            }
            if (k != len)
                throw new Asn1InvalidDataException(ExceptionDescriptor._time_invalid_format, Details.BadTime(value, "TIME-OF-DAY"));
            return EncodeString(new string(digits));
        }

        public int EncodeDateTime(String value)
        {
            // Requires YYYY-MM-DDThh:mm:ss, 19 chars, and writes the 14 digits run together. The
            // five separators are checked by position, and the remaining chars must all be digits.
            int six = 19;
            if ((value.Length != six) || (value[4] != '-') || (value[7] != '-') || (value[10] != 'T') || (value[13] != ':') || (value[16] != ':'))
                throw new Asn1InvalidDataException(ExceptionDescriptor._time_invalid_format, Details.BadTime(value, "DATE-TIME"));

            int len = six - 5;
            char[] digits = new char[len];
            int k = 0;
            foreach (char x in value)
            {
                switch (x)
                {
                    case '0':
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                        digits[k++] = x;
                        break;

                    default:
                        break;
                }
            }
            if (k != len)
                throw new Asn1InvalidDataException(ExceptionDescriptor._time_invalid_format, Details.BadTime(value, "DATE-TIME"));
            return EncodeString(new string(digits));
        }

        /// <summary>
        /// Requires a leading 'P', which is dropped; the rest is written as it is. An empty string
        /// throws.
        /// </summary>
        public int EncodeDuration(string value)
        {
            if ((value.Length < 1) || (value[0] != 'P'))
                throw new Asn1InvalidDataException(ExceptionDescriptor._time_invalid_format, Details.BadTime(value, "DURATION"));

            return EncodeString(value.Substring(1));
        }

        #endregion

        #region Content contraints processing

        /// <summary>
        /// Encodes a nested PDU to its own array with validation turned off for it. The previous
        /// flag is restored in finally, so nested calls and exceptions leave it as it was.
        /// </summary>
        public byte[] EncodeCCPdu(BasePdu pdu)
        {
            bool saveCodingContained = _codingContained;
            try
            {
                _codingContained = true;
                return EncodePdu(pdu);
            }
            finally
            {
                _codingContained = saveCodingContained;
            }
        }

        #endregion

        /// <summary>
        /// One node of the Head list: a reference to a retired or inserted array, plus the range
        /// [Begin, End) of it that holds output.
        /// </summary>
        public class SavedBuffer
        {
            public SavedBuffer(byte[] buffer, int begin, int end)
            {
                Buffer = buffer;
                Begin = begin;
                End = end;
            }

            /// <summary>
            /// Covers the whole array; InsertBuffer uses this for blocks that are linked without
            /// copying.
            /// </summary>
            public SavedBuffer(byte[] buffer)
            {
                Buffer = buffer;
                Begin = 0;
                End = Buffer.Length;
            }

            public SavedBuffer Next { get; set; }
            public byte[] Buffer { get; set; }
            public int Begin { get; set; }
            public int End { get; set; }
        }
    }
}

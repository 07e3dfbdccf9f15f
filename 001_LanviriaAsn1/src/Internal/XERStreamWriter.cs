/*
 * Encodes XER text as UTF-8 into a Stream through a 256-byte buffer. Each char goes through
 * Write(char), which joins UTF-16 surrogate pairs into one code point and hands it to WriteUTF8.
 * WriteUTF8 appends one to four bytes and flushes the buffer once it fills. Open must come before
 * any write and resets the buffer and surrogate state, and Close writes the bytes still buffered.
 */
using System.Globalization;
using System.IO;

namespace Lanviria.Asn1.Internal
{
    internal class XERStreamWriter : XERWriterBase
    {
        Stream _stream;
        byte[] _buffer = new byte[256];
        bool _surrogate = false;
        int _high_surrogate = 0;
        int _bufferLen;
        /// <summary>
        /// A byte, not an int: writing the 256th buffered byte wraps it to 0, which WriteUTF8 reads
        /// as a full buffer.
        /// </summary>
        byte _bufferPos;

        internal XERStreamWriter Open(Stream stream)
        {
            this._stream = stream;
            this._surrogate = false;
            this._bufferPos = 0;
            this._bufferLen = this._buffer.Length;
            return this;
        }

        /// <summary>
        /// Flushes the filled part only when extra more bytes would run past the end; at position
        /// 255 a two-byte sequence needs 257 &gt; 256, so bytes 0..254 are written and the sequence
        /// starts at 0.
        /// </summary>
        private void EnsureAvailable(int extra)
        {
            if (this._bufferPos + extra <= this._bufferLen)
            {
                return;
            }
            this._stream.Write(this._buffer, 0, this._bufferPos);
            this._bufferPos = 0;
        }

        private void WriteUTF8(int codepoint)
        {
            if (codepoint < 0)
            {
                throw new Asn1InvalidDataException(ExceptionDescriptor._UTF8_bad_conversion,
                                            "; invalid codepoint " + string.Format("{0:X4}", codepoint));
            }

            // Single bytes skip EnsureAvailable because the position is at most 255 here; a full
            // buffer has already been flushed and reset by the wraparound check below.
            if (codepoint <= 0x7F)
            {
                this._buffer[this._bufferPos++] = (byte)codepoint;
            }
            else if (codepoint <= 0x07FF)
            {
                this.EnsureAvailable(2);
                // Two-byte form for U+0080..U+07FF, e.g. U+00E9 gives 0xC3 0xA9.
                this._buffer[this._bufferPos] = (byte)(0xC0 | (codepoint >> 6));
                this._buffer[this._bufferPos + 1] = (byte)(0x80 | (codepoint & 0x3F));
                this._bufferPos += 2;
            }
            else
            {
                if (codepoint <= 0xFFFF)
                {
                    // Lone surrogate code points have no UTF-8 form and are rejected.
                    if (codepoint >= 0xD800 && codepoint <= 0xDFFF)
                    {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._UTF8_bad_conversion,
                                                    "; invalid codepoint " + string.Format("{0:X4}", codepoint));
                    }
                    this.EnsureAvailable(3);
                    this._buffer[this._bufferPos] = (byte)(0xE0 | (codepoint >> 12));
                    this._buffer[this._bufferPos + 1] = (byte)(0x80 | ((codepoint >> 6) & 0x3F));
                    this._buffer[this._bufferPos + 2] = (byte)(0x80 | (codepoint & 0x3F));
                    this._bufferPos += 3;
                }
                else if (codepoint <= 0x10FFFF)
                {
                    // Four-byte form, reached only through a joined surrogate pair, since a single
                    // char never exceeds 0xFFFF.
                    this.EnsureAvailable(4);
                    this._buffer[this._bufferPos] = (byte)(0xF0 | (codepoint >> 18));
                    this._buffer[this._bufferPos + 1] = (byte)(0x80 | ((codepoint >> 12) & 0x3F));
                    this._buffer[this._bufferPos + 2] = (byte)(0x80 | ((codepoint >> 6) & 0x3F));
                    this._buffer[this._bufferPos + 3] = (byte)(0x80 | (codepoint & 0x3F));
                    this._bufferPos += 4;
                }
                else
                {
                    throw new Asn1InvalidDataException(ExceptionDescriptor._UTF8_bad_conversion,
                                                "; invalid codepoint " + string.Format("{0:X4}", codepoint));
                }
            }
            // Every successful path ends here: if the increment took the byte position from 256
            // back to 0, the buffer is exactly full and is written whole. For example, at 254 a
            // two-byte sequence fills 254 and 255 and the position wraps to 0.
            if (this._bufferPos == 0)
            {
                this._stream.Write(this._buffer, 0, this._buffer.Length);
            }
        }

        internal override void Write(char c)
        {
            int codepoint = c;

            // A pending high surrogate must be followed by a low one (0xDC00..0xDFFF); anything
            // else aborts the encoding.
            if (this._surrogate)
            {
                if (codepoint < 0xDC00 || codepoint > 0xDFFF)
                {                  // "low surrogate must appear after high surrogate"
                    throw new Asn1InvalidDataException(ExceptionDescriptor._UTF8_bad_conversion,
                                                "; invalid surrogate pair " + string.Format("{0:X4},{1:X4}", this._high_surrogate, codepoint));
                }
                else
                {
                    // The sum 0x10000 plus the high half's 10 bits shifted left 10 has its low 10
                    // bits clear, so ORing in the low half's bits equals adding them; D83D then
                    // DE00 gives 0x1F600.
                    this.WriteUTF8(0x10000 + ((this._high_surrogate & 0x03FF) << 10) | (codepoint & 0x03FF));
                    this._surrogate = false;
                }
            }
            else
            {
                if (codepoint < 0xD800 || codepoint > 0xDFFF)
                { // normal not in surrogate range
                    this.WriteUTF8(codepoint);
                }
                else
                {
                    if (codepoint > 0xDBFF)
                    {   // "high surrogate is in bad range"
                        throw new Asn1InvalidDataException(ExceptionDescriptor._UTF8_bad_conversion,
                                                    "; low surrogate " + string.Format("{0:X4}", codepoint) + " is unexpected");
                    }
                    else
                    {
                        this._surrogate = true;
                        this._high_surrogate = codepoint;
                    }
                }
            }
        }

        internal override void Write(string s)
        {
            foreach (var c in s)
                Write(c);
        }
        internal override void StartDocument()
        {
            Write("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
        }

        internal override void WriteValue(long value)
        {
            // Formatted with the invariant culture, so digits and sign do not depend on the
            // current culture.
            Write(value.ToString(CultureInfo.InvariantCulture));
        }

        internal override void WriteChars(char[] value, int index, int count)
        {
            for (var i = 0; i < count; i++)
                Write(value[index + i]);
        }

        internal override void WriteRaw(byte[] raw)
        {
            if (this._bufferPos > 0)
            {
                this._stream.Write(this._buffer, 0, this._bufferPos);
                this._bufferPos = 0;
            }
            this._stream.Write(raw, 0, raw.Length);
        }

        internal override void Close()
        {
            Stream s = this._stream;

            this._stream = null;

            if (this._surrogate)
            {
                // "unclosed high surrogate"
                throw new Asn1InvalidDataException(ExceptionDescriptor._UTF8_bad_conversion,
                                            "; incomplete surrogate pair " + string.Format("{0:X4}", this._high_surrogate));
            }

            // Only pending bytes are written; the stream itself is neither flushed nor closed
            // here.
            if (this._bufferPos > 0)
            {
                s.Write(this._buffer, 0, this._bufferPos);
            }
        }
    }
}

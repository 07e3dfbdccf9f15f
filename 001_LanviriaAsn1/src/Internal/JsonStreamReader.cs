/*
 * Reads JSON input from a byte Stream, decoding UTF-8 into UTF-16 code units one at a time for the
 * base JsonReader. It can also record the raw bytes consumed between BeginCapture and EndCapture.
 * ReadChar pulls bytes through ReadByte, which stores each byte in a 256-byte buffer while
 * capturing and spills full buffers into a MemoryStream. A supplementary character is returned
 * over two calls: first the high surrogate, then the low surrogate built from the value held in
 * _char while _surrogate is set.
 */
using System;
using System.IO;

namespace Lanviria.Asn1.Internal
{
    internal class JsonStreamReader : JsonReader
    {
        /// <summary>
        /// Clears any pending surrogate and all capture state after the base Open, so a reused
        /// instance neither returns a leftover low surrogate nor keeps bytes from an earlier
        /// stream.
        /// </summary>
        internal JsonReader Open(Stream stream)
        {
            Open();
            _stream = stream;
            _surrogate = false;
            _captureBuf = null;
            _captureStorage = null;
            _capturing = false;
            return this;
        }

        internal override void Close()
        {
            base.Close();
            _stream = null;
            _captureStorage = null;
        }

        /// <summary>
        /// Returns -1 at end of stream without recording anything. While capturing, a full buffer
        /// is written to _captureStorage before the new byte is stored, so with capacity 256 the
        /// 257th byte causes the first 256 to be written and lands at index 0.
        /// </summary>
        private int ReadByte()
        {
            int i = _stream.ReadByte();
            if (_capturing && i != -1)
            {
                if (_pos == _capacity)
                {
                    if (_captureStorage == null)
                        _captureStorage = new System.IO.MemoryStream(2 * _capacity);
                    _captureStorage.Write(_captureBuf, 0, _pos);
                    _pos = 0;
                }

                _captureBuf[_pos++] = (byte)i;
            }

            return i;
        }

        /// <summary>
        /// A call made while a capture is already running is ignored and does not restart it. The
        /// byte buffer is allocated once and kept for later captures.
        /// </summary>
        internal override void BeginCapture()
        {
            if (_capturing)
                return;
            _capturing = true;

            if (_captureBuf == null)
                _captureBuf = new byte[_capacity];
            _pos = 0;
            _captureStorage = null;
        }

        /// <summary>
        /// Returns null if no capture is active; otherwise returns the raw UTF-8 bytes read since
        /// BeginCapture, in order. For example, 300 captured bytes give 256 from the MemoryStream
        /// followed by the 44 still in the buffer.
        /// </summary>
        internal override byte[] EndCapture()
        {
            if (!_capturing)
                return null;
            _capturing = false;

            byte[] capture = _captureBuf;
            if (_captureStorage != null)
            {
                _captureStorage.Write(_captureBuf, 0, _pos);
                capture = _captureStorage.ToArray();
                _captureStorage = null;
            }
            else
            {
                capture = new byte[_pos];
                Array.Copy(_captureBuf, 0, capture, 0, _pos);
            }

            return capture;
        }

        internal override int ReadChar()
        {
            // Second half of a supplementary character: no byte is read, and the low surrogate
            // comes from the low 10 bits kept in _char.
            if (_surrogate)
            {
                _surrogate = false;
                return (_char & 0x03FF) + 0xDC00;
            }
            int i = ReadByte();
            if (i == -1)
                return -1;
            if (i <= 0x7F)
                return i;

            // decode UTF-8 sequence
            if (i <= 0xC1)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF8_invalid_octet_sequence);
            else if (i <= 0xDF)
            {
                // Lead bytes 0x80 to 0xC1 were rejected above, because continuation bytes cannot
                // start a sequence and 0xC0 or 0xC1 would encode values below 0x80.
                _char = i & 0x1F;
                int j = ReadByte();
                if (j == -1)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
                if (j < 0x80 || j > 0xBF)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF8_invalid_octet_sequence);
                return (_char << 6) | (j & 0x3F);
            }
            else if (i <= 0xEF)
            {
                _char = i & 0x0F;
                int j = ReadByte();
                if (j == -1)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
                if (j < 0x80 || j > 0xBF)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF8_invalid_octet_sequence);
                _char = (_char << 6) | (j & 0x3F);
                int k = ReadByte();
                if (k == -1)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
                if (k < 0x80 || k > 0xBF)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF8_invalid_octet_sequence);
                _char = (_char << 6) | (k & 0x3F);
                // Rejects overlong three-byte forms with values under 0x800, and encoded
                // surrogates.
                if (_char < 0x800)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF8_invalid_octet_sequence);
                if ((_char >= 0xD800) && (_char <= 0xDFFF))
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF16_invalid_character_sequence);
                return _char;
            }
            else if (i > 0xF7)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF16_invalid_character_sequence);
            else
            {
                // assume 4 octet sequence 11110xxx 10xxxxxx 10xxxxxx 10xxxxxx

                // decode first byte
                _char = i & 0x07;

                // read and decode second byte
                int j = ReadByte();
                if (j == -1)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
                if (j < 0x80 || j > 0xBF)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF8_invalid_octet_sequence);
                _char = (_char << 6) | (j & 0x3F);

                // read and decode third byte
                int k = ReadByte();
                if (k == -1)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
                if (k < 0x80 || k > 0xBF)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF8_invalid_octet_sequence);
                _char = (_char << 6) | (k & 0x3F);

                // read and decode fourth byte
                int l = ReadByte();
                if (l == -1)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
                if (l < 0x80 || l > 0xBF)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF8_invalid_octet_sequence);
                _char = (_char << 6) | (l & 0x3F);

                // check validity
                if ((_char >= 0xD800 && _char <= 0xDFFF) || _char < 0x10000 || _char > 0x10FFFF)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF16_invalid_character_sequence);
                if (_char <= 0xFFFF)
                    return _char;
                // For example, U+1F600 leaves 0xF600 here; this call returns 0xD800 + 0x3D =
                // 0xD83D and the next returns 0xDC00 + 0x200 = 0xDE00.
                _char -= 0x10000;
                _surrogate = true;
                return (_char >> 10) + 0xD800;
            }
        }

        protected Stream _stream;
        protected bool _surrogate;
        protected int _char;
        protected byte[] _captureBuf;
        protected int _pos;
        protected System.IO.MemoryStream _captureStorage;
        protected bool _capturing;
        /// <summary>
        /// Size of the capture buffer and of each spill into _captureStorage, whose initial
        /// capacity is twice this value.
        /// </summary>
        protected int _capacity = 256;
    }
}

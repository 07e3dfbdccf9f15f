/*
 * Writes ASN.1 values as JSON text into a TextWriter. The EncodeJson methods on the value types
 * drive it by calling back into the Begin/End, key, separator and Encode* methods in output order.
 * One of the three EncodePdu overloads picks the writer: the caller's writer, a stream wrapper or
 * a StringWriter. InternalEncodePdu then resets indent state, optionally validates, encodes and
 * flushes. Layout is lazy: opening a container only marks it empty, and the first value written
 * inside it emits the line break and indent, so empty containers come out as {} or []. Contained
 * encodings swap the writer and indent level for a while to produce a nested document as bytes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Lanviria.Asn1.Internal
{
    public class JsonEncoder
    {
        /// <summary>
        /// Records a container that was just opened and has no content yet; None means the current
        /// container already has content or none is open.
        /// </summary>
        private enum EmptyValueKind { None, JsonArray, JsonObject }

        /// <summary>
        /// Cache of indent strings per nesting level. Index 0, the top level, is null so no
        /// indentation is written there; IncIndent adds deeper levels on demand.
        /// </summary>
        private List<string> _indentList = new List<string> { null };
        private int _indentLevel = 0;
        private string _indentString = null;
        /// <summary>
        /// Scratch buffer of 256 chars shared by EncodeUniversalString and EncodeStringFragment to
        /// batch output writes.
        /// </summary>
        private char[] _charBuffer = new char[256];

        private TextWriter _textWriter;
        /// <summary>
        /// Kept so that a repeated stream EncodePdu call can reuse the existing stream writer;
        /// cleared on errors and by the other two overloads.
        /// </summary>
        private Stream _stream;

        private EmptyValueKind _emptyValueKind = EmptyValueKind.None;
        /// <summary>
        /// True while EncodeCCPdu runs, which switches off validation of the nested PDU.
        /// </summary>
        private bool _codingContained;

        private readonly string[] _escapeCodes = { "\\u0000", "\\u0001", "\\u0002", "\\u0003",
                                                   "\\u0004", "\\u0005", "\\u0006", "\\u0007",
                                                   "\\b",     "\\t",     "\\n",     "\\u000B",
                                                   "\\f",     "\\r",     "\\u000E", "\\u000F",
                                                   "\\u0010", "\\u0011", "\\u0012", "\\u0013",
                                                   "\\u0014", "\\u0015", "\\u0016", "\\u0017",
                                                   "\\u0018", "\\u0019", "\\u001A", "\\u001B",
                                                   "\\u001C", "\\u001D", "\\u001E", "\\u001F" };

        private static readonly string _hexDigits = "0123456789ABCDEF";

        public JsonEncoder(JsonEncoderOptions options)
        {
            Options = options;
        }

        /// <summary>
        /// Writes the opening brace with no line break. The break and indent wait until the first
        /// member is written, so an object with no members ends up as {}.
        /// </summary>
        public void BeginObject()
        {
            ClearEmptyParentFlag();
            _textWriter.Write("{");
            _emptyValueKind = EmptyValueKind.JsonObject;
        }

        /// <summary>
        /// If nothing was written since BeginObject, the flag is still set and the brace closes at
        /// once. Otherwise the content raised the indent in ClearEmptyParentFlag, so the closing
        /// brace goes on its own line one level back. With IndentSize 2, an object holding "a":1
        /// comes out as {, newline, two spaces and "a":1, newline, }.
        /// </summary>
        public void EndObject()
        {
            if (_emptyValueKind == EmptyValueKind.JsonObject)
                _emptyValueKind = EmptyValueKind.None;
            else
            {
                _textWriter.Write(Options.LineSeparator);
                if (Options.IndentSize > 0)
                {
                    DecIndent();
                    _textWriter.Write(_indentString);
                }
            }
            _textWriter.Write("}");
        }

        /// <summary>
        /// Same lazy layout as BeginObject, applied to arrays.
        /// </summary>
        public void BeginArray()
        {
            ClearEmptyParentFlag();
            _textWriter.Write("[");
            _emptyValueKind = EmptyValueKind.JsonArray;
        }

        /// <summary>
        /// Mirrors EndObject: an array with no elements closes as [], otherwise the bracket goes on
        /// a new line at the outer indent.
        /// </summary>
        public void EndArray()
        {
            if (_emptyValueKind == EmptyValueKind.JsonArray)
                _emptyValueKind = EmptyValueKind.None;
            else
            {
                _textWriter.Write(Options.LineSeparator);
                if (Options.IndentSize > 0)
                {
                    DecIndent();
                    _textWriter.Write(_indentString);
                }
            }
            _textWriter.Write("]");
        }

        /// <summary>
        /// The key is written between quotes without escaping, so it must already be valid JSON
        /// string content; the value comes from the next call.
        /// </summary>
        public void EncodeKey(string key)
        {
            ClearEmptyParentFlag();
            _textWriter.Write("\"");
            _textWriter.Write(key);
            _textWriter.Write("\"");
            _textWriter.Write(":");
        }

        /// <summary>
        /// Writes a whole member whose value is the literal null in one call.
        /// </summary>
        public void EncodeAbsentMember(string key)
        {
            ClearEmptyParentFlag();
            _textWriter.Write("\"");
            _textWriter.Write(key);
            _textWriter.Write("\"");
            _textWriter.Write(":");
            _textWriter.Write("null");
        }

        /// <summary>
        /// A null separator writes nothing, not even the line break. Otherwise the separator is
        /// followed by a line break and the current indent, so the next item starts aligned.
        /// </summary>
        public void EncodeSeparator(string separator)
        {
            ClearEmptyParentFlag();
            if (separator == null)
                return;
            _textWriter.Write(separator);
            _textWriter.Write(Options.LineSeparator);
            _textWriter.Write(_indentString);
        }

        public void EncodeSeparator()
        {
            ClearEmptyParentFlag();
            _textWriter.Write(",");
            _textWriter.Write(Options.LineSeparator);
            _textWriter.Write(_indentString);
        }

        public void EncodeBool(bool value)
        {
            ClearEmptyParentFlag();
            _textWriter.Write(value ? "true" : "false");
        }

        public void EncodeInt(int value)
        {
            ClearEmptyParentFlag();
            _textWriter.Write(value);
        }

        public void EncodeLong(long value)
        {
            ClearEmptyParentFlag();
            _textWriter.Write(value);
        }

        public void EncodeNull()
        {
            ClearEmptyParentFlag();
            _textWriter.Write("null");
        }

        /// <summary>
        /// Format 2 writes a bare number; any other format writes an object, and format 0 adds a
        /// "base":2 member. G17 with the invariant culture gives enough digits to round-trip a
        /// double and always uses '.' as the decimal point.
        /// </summary>
        public void EncodeDouble(double value, int format)
        {
            ClearEmptyParentFlag();
            if (format == 2)
                _textWriter.Write(value.ToString("G17", CultureInfo.InvariantCulture));
            else
            {
                BeginObject();

                // JSON numbers cannot hold infinities, NaN or negative zero, so inside the object
                // these go into a specialValue string for both format 0 and format 1.
                if (double.IsPositiveInfinity(value))
                {
                    EncodeKey("specialValue");
                    _textWriter.Write("\"INF\"");
                }
                else if (double.IsNegativeInfinity(value))
                {
                    EncodeKey("specialValue");
                    _textWriter.Write("\"-INF\"");
                }
                else if (double.IsNaN(value))
                {
                    EncodeKey("specialValue");
                    _textWriter.Write("\"NaN\"");
                }
                else if ((value == 0) && (BitConverter.DoubleToInt64Bits(value) < 0))
                {
                    EncodeKey("specialValue");
                    _textWriter.Write("\"-0\"");
                }
                else
                {
                    if (format == 0)
                    {
                        EncodeKey("base");
                        _textWriter.Write("2");
                        EncodeSeparator();
                    }
                    EncodeKey("value");
                    _textWriter.Write(value.ToString("G17", CultureInfo.InvariantCulture));
                }

                EndObject();
            }
        }

        /// <summary>
        /// Same layout as EncodeDouble, with base 10 for format 0; decimal has no infinities or
        /// NaN, so no special values are checked.
        /// </summary>
        public void EncodeDecimal(decimal value, int format)
        {
            ClearEmptyParentFlag();
            if (format == 2)
                _textWriter.Write(value.ToString("G", CultureInfo.InvariantCulture));
            else
            {
                BeginObject();
                if (format == 0)
                {
                    EncodeKey("base");
                    _textWriter.Write("10");
                    EncodeSeparator();
                }
                EncodeKey("value");
                _textWriter.Write(value.ToString("G", CultureInfo.InvariantCulture));
                EndObject();
            }
        }

        /// <summary>
        /// Writes the dotted form as a JSON string; the boolean argument is the only difference
        /// from EncodeRelativeOid.
        /// </summary>
        public void EncodeObjectIdentifier(ObjectIdentifier value)
        {
            ClearEmptyParentFlag();
            _textWriter.Write("\"");
            OidUtils.PrintEncodedOid(_textWriter, value.Data, false, '.', int.MaxValue);
            _textWriter.Write("\"");
        }

        public void EncodeRelativeOid(RelativeOid value)
        {
            ClearEmptyParentFlag();
            _textWriter.Write("\"");
            OidUtils.PrintEncodedOid(_textWriter, value.Data, true, '.', int.MaxValue);
            _textWriter.Write("\"");
        }

        public void EncodeUTCTime(UTCTime value)
        {
            ClearEmptyParentFlag();
            _textWriter.Write("\"");
            _textWriter.Write(value.StringValue);
            _textWriter.Write("\"");
        }

        public void EncodeGeneralizedTime(GeneralizedTime value)
        {
            ClearEmptyParentFlag();
            _textWriter.Write("\"");
            _textWriter.Write(value.StringValue);
            _textWriter.Write("\"");
        }

        public void EncodeString(string value)
        {
            ClearEmptyParentFlag();
            _textWriter.Write("\"");
            EncodeEscapedString(value);
            _textWriter.Write("\"");
        }

        /// <summary>
        /// Converts UTF-32 code points to UTF-16 JSON string content. It rejects negatives,
        /// surrogate code points and anything above 0x10FFFF, with the offending index in the
        /// exception. Plain characters are gathered in _charBuffer and written in batches.
        /// </summary>
        public void EncodeUniversalString(int[] value)
        {
            ClearEmptyParentFlag();
            _textWriter.Write("\"");
            // bufLen is a byte, so after the 256th character the increment wraps it to 0. That
            // wrap is the signal to write the whole full buffer and start again at index 0.
            byte bufLen = 0;
            for (int i = 0; i < value.Length; i++)
            {
                int code = value[i];
                if (code < 0)
                    throw new Asn1InvalidDataException(ExceptionDescriptor._UTF32_invalid_character, Details.AtPosition(i));
                else if (code < 0xD800)
                {
                    char ch = (char)code;
                    if (ch < 0x20 || ch == '"' || ch == '\\')
                    {
                        // Pending buffered characters are written before the escape so output
                        // keeps input order.
                        if (bufLen > 0)
                        {
                            _textWriter.Write(_charBuffer, 0, bufLen);
                            bufLen = 0;
                        }
                        if (ch < 0x20)
                            _textWriter.Write(_escapeCodes[ch]);
                        else
                        {
                            switch (ch)
                            {
                                case '"':
                                    _textWriter.Write("\\\"");
                                    break;
                                case '\\':
                                    _textWriter.Write("\\\\");
                                    break;
                            }
                        }
                    }
                    else
                    {
                        _charBuffer[bufLen++] = ch;
                        if (bufLen == 0)
                            _textWriter.Write(_charBuffer);
                    }
                }
                else if (code <= 0xDFFF)
                {
                    throw new Asn1InvalidDataException(ExceptionDescriptor._UTF32_invalid_character, Details.AtPosition(i));
                }
                else if (code <= 0xFFFF)
                {
                    char ch = (char)code;
                    _charBuffer[bufLen++] = ch;
                    if (bufLen == 0)
                        _textWriter.Write(_charBuffer);
                }
                else if (code > 0x10FFFF)
                {
                    throw new Asn1InvalidDataException(ExceptionDescriptor._UTF32_invalid_character, Details.AtPosition(i));
                }
                else
                {
                    // A supplementary code point becomes a surrogate pair. For 0x1F600,
                    // subtracting 0x10000 gives 0xF600, so hi is 0xD800 + 0x3D = 0xD83D and lo is
                    // 0xDC00 + 0x200 = 0xDE00. Each half is stored separately so a wrap between
                    // them still flushes correctly.
                    char hi;
                    char lo;
                    code -= 0x10000;
                    hi = (char)(0xD800 + (code / 0x400));
                    lo = (char)(0xDC00 + (code % 0x400));
                    _charBuffer[bufLen++] = hi;
                    if (bufLen == 0)
                        _textWriter.Write(_charBuffer);
                    _charBuffer[bufLen++] = lo;
                    if (bufLen == 0)
                        _textWriter.Write(_charBuffer);
                }
            }
            // Writes what is left after the loop; a full buffer was already written by the wrap
            // check.
            if (bufLen > 0)
                _textWriter.Write(_charBuffer, 0, bufLen);
            _textWriter.Write("\"");
        }

        /// <summary>
        /// Each byte becomes two uppercase hex digits, high nibble first, so 0x3A writes "3A"; an
        /// empty array gives "".
        /// </summary>
        public void EncodeOctetString(byte[] value)
        {
            ClearEmptyParentFlag();
            _textWriter.Write('\"');
            for (int i = 0; i < value.Length; i++)
            {
                byte b = value[i];
                _textWriter.Write(_hexDigits[b >> 4]);
                _textWriter.Write(_hexDigits[b & 0xF]);
            }
            _textWriter.Write('\"');
        }

        /// <summary>
        /// A non-negative length means a fixed size: the bit count must equal it, and only the hex
        /// string is written. A negative length means the size varies, so an object holding the hex
        /// value and the bit count is written, which keeps the bits beyond the last whole byte
        /// recoverable.
        /// </summary>
        public void EncodeBitString(BitString value, int length)
        {
            ClearEmptyParentFlag();
            if (length >= 0)
            {
                if (value.Length != length)
                    throw new Asn1InvalidDataException(ExceptionDescriptor._sizeConstraint, Details.BadLength(value.Length));
                EncodeOctetString(value.Buffer);
            }
            else
            {
                BeginObject();
                EncodeKey("value");
                EncodeOctetString(value.Buffer);
                EncodeSeparator();
                EncodeKey("length");
                EncodeInt(value.Length);
                EndObject();
            }
        }

        /// <summary>
        /// Byte-array variant used by EncodeBSCC, where the bit count is always 8 times the byte
        /// count.
        /// </summary>
        private void EncodeBitString(byte[] value, int length)
        {
            ClearEmptyParentFlag();
            if (length >= 0)
            {
                if (8 * value.Length != length)
                    throw new Asn1InvalidDataException(ExceptionDescriptor._sizeConstraint, Details.BadLength(value.Length));
                EncodeOctetString(value);
            }
            else
            {
                BeginObject();
                EncodeKey("value");
                EncodeOctetString(value);
                EncodeSeparator();
                EncodeKey("length");
                EncodeInt(8 * value.Length);
                EndObject();
            }
        }

        /// <summary>
        /// When the value has fewer bits than length, all its bytes are written and "00" pairs pad
        /// the output to length rounded up to whole bytes. Otherwise LastOneBitPos must not exceed
        /// length, and exactly (length + 7) / 8 bytes are written, so length 10 writes 2 bytes and
        /// ignores any later buffer bytes. The X2 format gives uppercase hex, as in
        /// EncodeOctetString.
        /// </summary>
        public void EncodeBitStringWithNamedBits(BitStringWithNamedBits value, int length)
        {
            ClearEmptyParentFlag();
            if (value.Length < length)
            {
                _textWriter.Write("\"");
                byte[] bits = value.Buffer;
                for (int i = 0; i < bits.Length; i++)
                    _textWriter.Write("{0:X2}", bits[i]);
                length = (length + 7) / 8;
                for (int i = bits.Length; i < length; i++)
                {
                    _textWriter.Write("0");
                    _textWriter.Write("0");
                }
                _textWriter.Write("\"");
            }
            else
            {
                int lastBitPos = value.LastOneBitPos();
                if (lastBitPos > length)
                    throw new Asn1InvalidDataException(ExceptionDescriptor._sizeConstraint, Details.BadLength(lastBitPos));
                _textWriter.Write("\"");
                length = (length + 7) / 8;
                byte[] bits = value.Buffer;
                for (int i = 0; i < length; i++)
                    _textWriter.Write("{0:X2}", bits[i]);
                _textWriter.Write("\"");
            }
        }

        /// <summary>
        /// Encodes the nested PDU into a fresh StringWriter at indent level 0, so the contained
        /// document is laid out as if it were top level, then writes its UTF-8 bytes as a hex
        /// string. The finally block restores the outer writer and indent even when the nested
        /// encoding throws.
        /// </summary>
        public void EncodeOSCC(BasePdu value)
        {
            ClearEmptyParentFlag();
            int oldIndentLevel = _indentLevel;
            TextWriter oldTextWriter = _textWriter;
            byte[] octetString = null;
            _indentLevel = 0;
            _indentString = null;
            _textWriter = new StringWriter(CultureInfo.InvariantCulture);
            try
            {
                value.EncodeJson(this);
                octetString = UTF8Util.GetBytes(_textWriter.ToString());
            }
            finally
            {
                _textWriter = oldTextWriter;
                _indentLevel = oldIndentLevel;
                _indentString = _indentList[_indentLevel];
            }
            if (octetString != null)
                EncodeOctetString(octetString);
        }

        /// <summary>
        /// Same as EncodeOSCC, but the UTF-8 bytes are written as a bit string, so length follows
        /// the rules of the private EncodeBitString overload.
        /// </summary>
        public void EncodeBSCC(BasePdu value, int length)
        {
            ClearEmptyParentFlag();
            int oldIndentLevel = _indentLevel;
            TextWriter oldTextWriter = _textWriter;
            byte[] octetString = null;
            _indentLevel = 0;
            _indentString = null;
            _textWriter = new StringWriter(CultureInfo.InvariantCulture);
            try
            {
                value.EncodeJson(this);
                octetString = UTF8Util.GetBytes(_textWriter.ToString());
            }
            finally
            {
                _textWriter = oldTextWriter;
                _indentLevel = oldIndentLevel;
                _indentString = _indentList[_indentLevel];
            }
            if (octetString != null)
                EncodeBitString(octetString, length);
        }

        /// <summary>
        /// A decoded value is encoded again in place. Otherwise the stored encoding is copied
        /// verbatim as JSON text, unquoted, so it must already be valid JSON. A missing encoding or
        /// a zero-byte one throws.
        /// </summary>
        public void EncodeOpenType(OpenType value)
        {
            ClearEmptyParentFlag();
            if (value.Decoded != null)
            {
                value.Decoded.EncodeJson(this);
                return;
            }
            if (value.Encoded == null)
                throw new Asn1InvalidDataException(ExceptionDescriptor._bad_pointer, Details.InvalidOpenTypeFields());
            if (value.Encoded.Length == 0)
                throw new Asn1InvalidDataException(ExceptionDescriptor._zero_length_OpenType);
            _textWriter.Write(UTF8Util.GetString(value.Encoded));
        }

        public void EncodeType(BaseType type)
        {
            type.EncodeJson(this);
        }

        public void EncodePdu(BasePdu pdu, TextWriter textWriter)
        {
            BaseCodec.InitContext(this);
            _stream = null;
            _textWriter = textWriter;
            InternalEncodePdu(pdu);
        }

        /// <summary>
        /// Returns the number of bytes added to a seekable stream, or -1 if the stream cannot seek.
        /// The JsonStreamWriter is kept and reused while the same stream is passed again, so its
        /// encoder state carries over between calls.
        /// </summary>
        public int EncodePdu(BasePdu pdu, Stream stream)
        {
            BaseCodec.InitContext(this);
            long initStreamPos = stream.CanSeek ? stream.Position : -1;
            if (!object.ReferenceEquals(stream, _stream))
            {
                _stream = stream;
                _textWriter = new JsonStreamWriter(stream, Options.TextEncoding, CultureInfo.InvariantCulture);
            }
            InternalEncodePdu(pdu);
            // Position is correct here only because InternalEncodePdu flushed the writer, which
            // does not auto-flush.
            return (initStreamPos != -1) ? (int)(_stream.Position - initStreamPos) : -1;
        }

        /// <summary>
        /// Encodes into a new StringWriter and returns the whole text.
        /// </summary>
        public String EncodePdu(BasePdu pdu)
        {
            BaseCodec.InitContext(this);
            _stream = null;
            _textWriter = new StringWriter(CultureInfo.InvariantCulture);
            InternalEncodePdu(pdu);
            return _textWriter.ToString();
        }

        public JsonEncoderOptions Options { get; private set; }

        /// <summary>
        /// Validation is skipped inside EncodeCCPdu, where the PDU is encoded as part of an outer
        /// one.
        /// </summary>
        private bool Validate
        {
            get
            {
                return Options.Validate && !_codingContained;
            }
        }

        /// <summary>
        /// Called first by every value writer. When the enclosing container was just opened, this
        /// is its first content, so the line break and one more indent level are written here and
        /// the flag is cleared; EndObject and EndArray undo the indent. With IndentSize 0 the line
        /// separator is still written, but no indent.
        /// </summary>
        private void ClearEmptyParentFlag()
        {
            if (_emptyValueKind != EmptyValueKind.None)
            {
                _textWriter.Write(Options.LineSeparator);
                if (Options.IndentSize > 0)
                {
                    IncIndent();
                    _textWriter.Write(_indentString);
                }
                _emptyValueKind = EmptyValueKind.None;
            }
        }

        /// <summary>
        /// Resets layout state so a failed earlier call cannot leak indentation or a pending empty
        /// flag into this document.
        /// </summary>
        private void InternalEncodePdu(BasePdu pdu)
        {
            _indentLevel = 0;
            _indentString = null;
            _emptyValueKind = EmptyValueKind.None;

            if (Validate)
                pdu.Validate();

            try
            {
                pdu.EncodeJson(this);
                _textWriter.Flush();
            }
            catch (Asn1Exception err)
            {
                _stream = null;
                err.ErrorSource = Asn1Exception.ErrorSources.Encoder;
                throw;
            }
            catch (Exception e)
            {
                _stream = null;
                throw Asn1Exception.Wrap(e);
            }
        }

        /// <summary>
        /// Extends the cache one level at a time by appending IndentSize spaces to the previous
        /// string, so with IndentSize 2 level 1 is two spaces and level 2 is four.
        /// </summary>
        private void IncIndent()
        {
            _indentLevel++;
            if (_indentLevel == _indentList.Count)
            {
                _indentString += new String(' ', Options.IndentSize);
                _indentList.Add(_indentString);
            }
            else
                _indentString = _indentList[_indentLevel];
        }

        /// <summary>
        /// Must follow a matching IncIndent; at level 0 the index would become -1 and throw.
        /// </summary>
        private void DecIndent()
        {
            _indentLevel--;
            _indentString = _indentList[_indentLevel];
        }

        /// <summary>
        /// Escapes control characters, quotes and backslashes. Unescaped runs between them are
        /// copied through EncodeStringFragment, which returns the index just past the escaped
        /// character. If nothing needed escaping, fragmentStart stays 0 and the string is written
        /// in one call.
        /// </summary>
        private void EncodeEscapedString(string value)
        {
            int fragmentStart = 0;
            for (int i = 0; i < value.Length; i++)
            {
                char ch = value[i];
                if (ch < 0x20)
                {
                    fragmentStart = EncodeStringFragment(value, fragmentStart, i);
                    _textWriter.Write(_escapeCodes[ch]);
                }
                else switch (ch)
                    {
                        case '"':
                            fragmentStart = EncodeStringFragment(value, fragmentStart, i);
                            _textWriter.Write("\\\"");
                            break;
                        case '\\':
                            fragmentStart = EncodeStringFragment(value, fragmentStart, i);
                            _textWriter.Write("\\\\");
                            break;
                    }
            }
            if (fragmentStart != 0)
                EncodeStringFragment(value, fragmentStart, value.Length);
            else
                _textWriter.Write(value);
        }

        /// <summary>
        /// Copies value[startPos..endPos) in chunks of at most 256 chars, so a run of 600
        /// characters is written as 256, 256 and 88. It returns endPos + 1 so the caller skips the
        /// character it escapes itself.
        /// </summary>
        private int EncodeStringFragment(string value, int startPos, int endPos)
        {
            while (startPos < endPos)
            {
                int bufLen = endPos - startPos;
                if (bufLen > _charBuffer.Length)
                    bufLen = _charBuffer.Length;
                value.CopyTo(startPos, _charBuffer, 0, bufLen);
                _textWriter.Write(_charBuffer, 0, bufLen);
                startPos += bufLen;
            }
            return ++endPos;
        }

        /// <summary>
        /// Encodes the PDU to a string without validation and returns its UTF-8 bytes. The previous
        /// contained flag is restored even on error, so nested calls unwind correctly.
        /// </summary>
        public byte[] EncodeCCPdu(BasePdu pdu)
        {
            bool oldCodingContained = _codingContained;
            try
            {
                _codingContained = true;
                return UTF8Util.GetBytes(EncodePdu(pdu));
            }
            finally
            {
                _codingContained = oldCodingContained;
            }
        }

        /// <summary>
        /// Stream writer whose FormatProvider is replaced, so numbers and "{0:X2}" formats written
        /// through it use the given culture instead of the current one.
        /// </summary>
        private class JsonStreamWriter : StreamWriter
        {
            private readonly IFormatProvider _formatProvider;

            public JsonStreamWriter(Stream stream, System.Text.Encoding encoding, IFormatProvider formatProvider)
                : base(stream, encoding)
            {
                _formatProvider = formatProvider;
                // Output stays buffered until Flush, which InternalEncodePdu calls after each PDU.
                AutoFlush = false;
            }

            public override IFormatProvider FormatProvider
            {
                get
                {
                    return _formatProvider;
                }
            }
        }
    }
}

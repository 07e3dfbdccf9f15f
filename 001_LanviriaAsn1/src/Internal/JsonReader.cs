/*
 * Splits JSON text into tokens and reads the content of strings, numbers and hex strings for the
 * decoder. Subclasses supply characters through ReadChar, which returns -1 at the end of input,
 * and also capture raw input. NextToken consumes only the first character of a string or number;
 * ReadJsonString or ReadJsonNumber, or a Skip variant, must then consume the rest. Number readers
 * stop on the first character that cannot belong to a number and store it as an unread character,
 * which NextToken takes before reading further. A single whole token can also be pushed back.
 */
using System;
using System.Text;

namespace Lanviria.Asn1.Internal
{
    internal abstract class JsonReader
    {
        internal enum Token
        {
            NONE, UNKNOWN, BEGIN_OBJECT, END_OBJECT, BEGIN_ARRAY, END_ARRAY,
            COMMA, COLON, STRING, NUMBER, TRUE, FALSE, NULL, END
        }

        /// <summary>
        /// Shared buffer for ReadJsonString and ReadJsonNumber; longer values move into a
        /// StringBuilder 256 chars at a time.
        /// </summary>
        protected const int _text_capacity = 256;
        protected char[] _text = new char[_text_capacity];

        /// <summary>
        /// One character of lookahead, left by the number readers after they read one past the
        /// number's end.
        /// </summary>
        protected Boolean _hasUnreadChar;
        protected int _unreadChar;

        /// <summary>
        /// First character of the last token, used by ReadJsonNumber as the number's first digit or
        /// minus sign.
        /// </summary>
        protected int _lastChar;

        protected Token _pushedBack;

        internal virtual void Close()
        {
        }

        internal abstract int ReadChar();
        internal abstract void BeginCapture();
        internal abstract byte[] EndCapture();

        /// <summary>
        /// Clears the lookahead and the pushed-back token so a new input starts clean.
        /// </summary>
        protected void Open()
        {
            _hasUnreadChar = false;
            _pushedBack = Token.NONE;
        }

        /// <summary>
        /// Only one token is kept; a second push before NextToken replaces the first.
        /// </summary>
        internal void Pushback(Token t)
        {
            _pushedBack = t;
        }

        /// <summary>
        /// Returns the pushed-back token if there is one, else starts from the unread character
        /// before reading new input. When eof is true the caller needs more input, so end of input
        /// throws instead of giving END.
        /// </summary>
        internal Token NextToken(Boolean eof)
        {
            if (_pushedBack != Token.NONE)
            {
                Token t = _pushedBack;
                _pushedBack = Token.NONE;
                return t;
            }

            int ch;
            if (_hasUnreadChar)
            {
                _hasUnreadChar = false;
                ch = _unreadChar;
            }
            else
                ch = this.ReadChar();

            while (ch == ' ' || ch == '\n' || ch == '\r' || ch == '\t')
                ch = this.ReadChar();

            _lastChar = ch;
            switch (ch)
            {
                case '{': return Token.BEGIN_OBJECT;
                case '}': return Token.END_OBJECT;
                case '[': return Token.BEGIN_ARRAY;
                case ']': return Token.END_ARRAY;
                case ',': return Token.COMMA;
                case ':': return Token.COLON;
                case '\"': return Token.STRING;
                // Only the needed letters are checked, so "nulx" gives UNKNOWN after consuming
                // those characters. Characters after a matched literal are left for the next call.
                case 'n':
                    if (ReadChar() == 'u' && ReadChar() == 'l' && ReadChar() == 'l')
                        return Token.NULL;
                    else
                        return Token.UNKNOWN;
                case 't':
                    if (ReadChar() == 'r' && ReadChar() == 'u' && ReadChar() == 'e')
                        return Token.TRUE;
                    else
                        return Token.UNKNOWN;
                case 'f':
                    if (ReadChar() == 'a' && ReadChar() == 'l' && ReadChar() == 's' && ReadChar() == 'e')
                        return Token.FALSE;
                    else
                        return Token.UNKNOWN;
                case '-': case '0': case '1': case '2': case '3': case '4': case '5': case '6': case '7': case '8': case '9':
                    return Token.NUMBER;
                case -1:
                    if (eof)
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
                    else
                        return Token.END;
                default:
                    return Token.UNKNOWN;
            }
        }

        /// <summary>
        /// Returns 0 to 15 for a hex digit in either case and -1 otherwise. Letters past 'f' or 'F'
        /// give values of 16 or more, which the mask rejects, so 'c' gives 12 and 'g' gives -1.
        /// </summary>
        internal static int HexDigit(char ch)
        {
            int n;

            if (ch >= 'a')
                n = 10 + ch - 'a';
            else if (ch >= 'A')
                n = 10 + ch - 'A';
            else if (ch >= '0' && ch <= '9')
                n = ch - '0';
            else
                n = -1;
            if ((n & ~0x0F) != 0)
                return -1;
            else
                return n;
        }

        private int ReadUCode()
        {
            int ch1 = ReadChar();
            if (ch1 == -1)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
            int h1 = HexDigit((char)ch1);

            int ch2 = ReadChar();
            if (ch2 == -1)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
            int h2 = HexDigit((char)ch2);

            int ch3 = ReadChar();
            if (ch3 == -1)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
            int h3 = HexDigit((char)ch3);

            int ch4 = ReadChar();
            if (ch4 == -1)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
            int h4 = HexDigit((char)ch4);

            if (h1 == -1 || h2 == -1 || h3 == -1 || h4 == -1)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._json_unrecognized_escape, ": '\\u" + (char)ch1 + (char)ch2 + (char)ch3 + (char)ch4 + "'");

            return (((h1 << 4 | h2) << 4 | h3) << 4 | h4);
        }

        private char HandleEscape()
        {
            int ch = ReadChar();
            switch (ch)
            {
                case -1:
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
                case '\"':
                    break;
                case '\\':
                    break;
                case '/':
                    break;
                case 'b':
                    ch = '\b';
                    break;
                case 'f':
                    ch = '\f';
                    break;
                case 'n':
                    ch = '\n';
                    break;
                case 'r':
                    ch = '\r';
                    break;
                case 't':
                    ch = '\t';
                    break;
                case 'u':
                    ch = ReadUCode();
                    break;
                default:
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._json_unrecognized_escape, ": '\\" + (char)ch + "'");
            }
            return (char)ch;
        }

        /// <summary>
        /// Consumes the rest of a string after its opening quote, passing escapes through
        /// HandleEscape so an escaped quote does not end it.
        /// </summary>
        internal void SkipJsonString()
        {
            while (true)
            {
                int ch = ReadChar();
                if (ch == -1)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
                else if (ch == '\"')
                    break;
                else if (ch == '\\')
                    HandleEscape();
            }
        }

        /// <summary>
        /// Consumes characters that can appear in a number and keeps the first other one as the
        /// unread character for NextToken.
        /// </summary>
        internal void SkipJsonNumber()
        {
            int ch;
            while (true)
            {
                ch = ReadChar();
                if (ch >= '0' && ch <= '9')
                    continue;
                else if (ch != '.' && ch != 'e' && ch != 'E' && ch != '+' && ch != '-')
                    break;
            }
            _hasUnreadChar = true;
            _unreadChar = ch;
        }

        /// <summary>
        /// Reads up to the closing quote with escapes resolved. Text fills _text, and each time 256
        /// characters are collected they move to a StringBuilder and filling restarts. A 300-char
        /// string is therefore 256 appended, then 44 more.
        /// </summary>
        internal String ReadJsonString()
        {
            StringBuilder longText = null;
            int fragmentLength;
            while (true)
            {
                fragmentLength = 0;
                while (fragmentLength < _text_capacity)
                {
                    int ch = ReadChar();
                    if (ch == -1)
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
                    else if (ch == '"')
                        break;
                    else if (ch == '\\')
                        ch = HandleEscape();
                    _text[fragmentLength++] = (char)ch;
                }
                if (fragmentLength < _text_capacity)
                    break;
                if (longText == null)
                    longText = new StringBuilder(_text_capacity * 2);
                longText.Append(_text, 0, fragmentLength);
            }
            if (longText == null)
                return new String(_text, 0, fragmentLength);
            longText.Append(_text, 0, fragmentLength);
            String result = longText.ToString();
            longText.Length = 0;
            longText.Capacity = 0;
            return result;
        }

        /// <summary>
        /// The first character came from NextToken through _lastChar, so the first pass fills from
        /// index 1 and later passes from 0. Characters are accepted by kind only, without checking
        /// number syntax. The character that ends the number is kept as unread for NextToken.
        /// </summary>
        internal String ReadJsonNumber()
        {
            StringBuilder longText = null;
            int fragmentLength;
            int fragmentStart = 1;
            int ch;
            _text[0] = (char)_lastChar;
            while (true)
            {
                ch = 0;
                fragmentLength = fragmentStart;
                while (fragmentLength < _text_capacity)
                {
                    ch = ReadChar();
                    if ((ch >= '0' && ch <= '9')
                        || ch == '.' || ch == 'e' || ch == 'E' || ch == '+' || ch == '-')
                        _text[fragmentLength] = (char)ch;
                    else
                        break;
                    fragmentLength++;
                }
                if (fragmentLength < _text_capacity)
                    break;
                if (longText == null)
                    longText = new StringBuilder(_text_capacity * 2);
                longText.Append(_text, 0, fragmentLength);
                fragmentStart = 0;
            }
            _hasUnreadChar = true;
            _unreadChar = ch;
            if (longText == null)
                return new String(_text, 0, fragmentLength);
            longText.Append(_text, 0, fragmentLength);
            String result = longText.ToString();
            longText.Length = 0;
            longText.Capacity = 0;
            return result;
        }

        /// <summary>
        /// Reads a JSON string of hex digit pairs into bytes, high digit first, so "0A1f" gives
        /// 0x0A and 0x1F. An odd length or a non-hex character throws.
        /// </summary>
        internal byte[] ReadHstring()
        {
            String octets = ReadJsonString();
            int length = octets.Length;
            if (length % 2 != 0)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._json_odd_hstring);
            length = length >> 1;
            byte[] bytes = new byte[length];
            int index = 0, osIndex = 0;
            while (index < length)
            {
                int n1 = HexDigit(octets[osIndex]);
                if (n1 == -1)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._json_bad_hstring, string.Format(" '{0}'", octets[osIndex]));
                int n2 = HexDigit(octets[osIndex + 1]);
                if (n2 == -1)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._json_bad_hstring, string.Format(" '{0}'", octets[osIndex + 1]));
                bytes[index++] = (byte)((n1 << 4) | n2);
                osIndex += 2;
            }
            return bytes;
        }
    }
}

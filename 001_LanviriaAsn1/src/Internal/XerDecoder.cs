using System;
using System.Xml;
using System.Globalization;
using System.Text;
using System.Xml.XPath;
using System.IO;

namespace Lanviria.Asn1.Internal
{
    /// <summary>
    /// XML decoder.
    /// </summary>
    public class XerDecoder
    {
        private XERReader _reader;
        private XERXMLReader _xerXmlReader;    // allocated on demand
        private XERTextReader _xerTextReader;  // allocated on demand
        private XERStreamReader _xerStreamReader;  // allocated on demand
        private bool _codingContained;

        /// <summary>
        /// Validation is skipped while a contained value is decoded; the outer PDU decode does the
        /// validation.
        /// </summary>
        private bool Validate => Options.Validate && !_codingContained;

        /// <summary>
        /// The decoding options.
        /// </summary>
        public BaseDecoderOptions Options { get; private set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        public XerDecoder(BaseDecoderOptions options)
        {
            Options = options;
        }

        /// <summary>
        /// Note: This function never returns END_DOCUMENT.
        /// </summary>
        /// <returns></returns>
        /// <exception cref="Asn1InvalidEncodingException">Thrown if no more input.</exception>
        private XERReader.Node NextNode()
        {
            // Running out of input counts as an encoding error, so callers never see end of
            // document.
            if (!_reader.ReadNode()) { throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input); }
            return _reader.NodeType;
        }

        private string Text()
        {
            switch (NextNode())
            {
                // An end tag straight away means empty content; it is put back so that the
                // caller's EndTag still finds it, and "" is returned.
                case XERReader.Node.END_TAG: _reader.Pushback(false); return "";
                case XERReader.Node.TEXT:    return _reader.Value;
                default: throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_item_mismatch, string.Format(", having '{0}'", _reader.FormatCurrentNode()));
            }
        }

        /// <summary>
        /// Decodes an empty element.
        /// </summary>
        /// <param name="name"></param>
        /// <exception cref="Asn1InvalidEncodingException">Thrown if name doesn't match.</exception>
        public void EmptyTag(string name)
        {
            string a = EmptyTag();
            if (a != name) { throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unexpected_name, string.Format(": expecting '{0}', having '{1}'", name, a)); }
        }

        /// <summary>
        /// Decodes an empty element.
        /// </summary>
        /// <returns>The element's name.</returns>
        /// <exception cref="Asn1InvalidEncodingException">Thrown if next element does not start or is not empty.</exception>
        public string EmptyTag()
        {
            if (NextNode() != XERReader.Node.START_TAG || !_reader.IsEmptyTag)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_empty_tag_expected, string.Format(", having '{0}'", _reader.FormatCurrentNode()));
            }
            return _reader.Name;
        }

        /// <summary>
        /// Decodes a start element, expecting the specified name.
        /// </summary>
        /// <param name="name">Name to expect.</param>
        /// <exception cref="Asn1InvalidEncodingException">Thrown if name does not match.</exception>
        public void StartTag(string name)
        {
            string a = StartTag();
            if (a != name) { throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unexpected_name, string.Format(": expecting '{0}', having '{1}'", name, a)); }
        }

        /// <summary>
        /// Decodes a start element.
        /// </summary>
        /// <returns>Name of the element.</returns>
        /// <exception cref="Asn1InvalidEncodingException">Thrown if next element is not a start tag.</exception>
        public string StartTag()
        {
            if (NextNode() != XERReader.Node.START_TAG)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_start_tag_or_empty_tag_expected, string.Format(", having '{0}'", _reader.FormatCurrentNode()));
            }

            // A self-closing element has no separate end tag, so it is pushed back with true to
            // let the next EndTag read it as the close of the same element.
            if (_reader.IsEmptyTag)
            {
                _reader.Pushback(true);
            }
            return _reader.Name;
        }

        /// <summary>
        /// Decodes whether next thing is a start tag with the specified name.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="peek">Whether input should be peeked.</param>
        /// <returns></returns>
        public bool HasStartTag(string name, bool peek = false)
        {
            // A node that is not a start tag counts as a mismatch, so this can also be used at the
            // end of a list.
            bool hasStartTag = (NextNode() == XERReader.Node.START_TAG && name == _reader.Name);
            
            // On a mismatch, or when only peeking, the node is put back as it was and nothing is
            // consumed.
            if (!hasStartTag || peek)
            {
                _reader.Pushback(false);
                return hasStartTag;
            }
            // The start tag has been consumed; a self-closing element also needs its implied end
            // tag, as in StartTag.
            if (_reader.IsEmptyTag)
            {
                _reader.Pushback(true);
            }
            return hasStartTag;
        }

        /// <summary>
        /// Returns the type of the next node without consuming it.
        /// </summary>
        /// <returns></returns>
        internal XERReader.Node PeekNextNode()
        {
            XERReader.Node n = NextNode();
            _reader.Pushback(false);
            return n;
        }

        /// <summary>
        /// Decodes whether there are more entries in a list.
        /// </summary>
        /// <returns></returns>
        public bool HasMoreItems()
        {
            XERReader.Node n = NextNode();
            _reader.Pushback(false);
            return n != XERReader.Node.END_TAG;
        }

        /// <summary>
        /// Decodes an end tag.
        /// </summary>
        /// <param name="name">Name to check against.</param>
        /// <exception cref="Asn1InvalidEncodingException">Thrown if name does not match.</exception>
        public void EndTag(string name)
        {
            if (NextNode() != XERReader.Node.END_TAG)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_end_tag_expected, string.Format(" '{0}', having '{1}'", name, _reader.FormatCurrentNode()));
            }
            string a = _reader.Name;
            if (a != name) { throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_tags_mismatch, string.Format(": expecting '{0}', having '{1}'", name, a)); }
        }

        /// <summary>
        /// Decodes an end tag.
        /// </summary>
        /// <returns>Name of the end tag.</returns>
        /// <exception cref="Asn1InvalidEncodingException">Thrown if next element is not end tag.</exception>
        public string EndTag()
        {
            if (NextNode() != XERReader.Node.END_TAG)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_end_tag_expected, string.Format(", having '{0}'", _reader.FormatCurrentNode()));
            }
            return _reader.Name;
        }

        /// <summary>
        /// Skips an element.
        /// </summary>
        /// <param name="name">Name of element to skip.</param>
        public void SkipElement(string name)
        {
            _reader.SkipElement(name);
        }

        /// <summary>
        /// Decodes an 'int' value.
        /// </summary>
        /// <returns>Value.</returns>
        public int DecodeInt()
        {
            string text = Text();
            try
            {
                // Parsed with the current culture and the default integer style; text too long for
                // int becomes an integer-too-big error, not a format error.
                return int.Parse(text);
            }
            catch (FormatException)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_invalid_num, string.Format(": '{0}'", text));
            }
            catch (OverflowException)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._integer_too_big, string.Format(" to fit 'int': '{0}'", text));
            }
        }

        /// <summary>
        /// Decodes a 'long' value.
        /// </summary>
        /// <returns>Value.</returns>
        public long DecodeLong()
        {
            string text = Text();
            try
            {
                return long.Parse(text);
            }
            catch (FormatException)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_invalid_num, string.Format(": '{0}'", text));
            }
            catch (OverflowException)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._integer_too_big, string.Format(" to fit 'long': '{0}'", text));
            }
        }

        private byte[] DecodeBstring(out int count)
        {
            string value = Text();
            int bcount = value.Length;

            byte[] octets;
            if (bcount > 0)
            {
                // One octet per started group of eight characters; the length counts whitespace
                // too, so the buffer can be larger than the bits need. For "10110" this is (5 - 1)
                // / 8 + 1 = 1 octet.
                octets = new byte[(bcount - 1) / 8 + 1];
                int j = 0;
                int cnt = 0;

                int acc = 0;
                for (int i = 0; i < value.Length; i++)
                {
                    char ch = value[i];
                    if (_reader.IsWhiteSpace(ch))
                    {
                        continue;
                    }
                    if (ch == '1')
                    {
                        // Bits fill each octet from the most significant end: the first digit
                        // lands on 0x80, the eighth on 0x01.
                        acc |= 0x80 >> cnt;
                        cnt++;
                    }
                    else if (ch == '0')
                    {
                        cnt++;
                    }
                    else
                    {
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_invalid_bin_digit, string.Format(": '{0}'", ch));
                    }
                    if (cnt == 8)
                    {
                        octets[j++] = (byte)acc;
                        acc = 0;
                        cnt = 0;
                    }
                }

                // A partial last octet keeps its bits at the high end with zeros below, e.g. "101"
                // gives 0xA0 with a count of 3.
                if (cnt > 0)
                {
                    octets[j] = (byte)acc;
                }
                // The count is recomputed from the digits actually read, so whitespace is
                // excluded. For "1011 0" it is 8 * 0 + 5 = 5, not the length of 6.
                bcount = 8 * j + cnt;
            }
            else
            {
                octets = new byte[0];
            }

            count = bcount;
            return octets;
        }

        /// <summary>
        /// Decodes a 'bit string with named bits'.
        /// </summary>
        /// <returns></returns>
        public BitStringWithNamedBits DecodeBitStringWithNamedBits()
        {
            int count;
            byte[] octets = DecodeBstring(out count);
            return new BitStringWithNamedBits(octets, count);
        }

        /// <summary>
        /// Decodes a bit string (@base-16, @base-8 or @base-2 encodings not supported).
        /// </summary>
        /// <returns>BitString value.</returns>
        public BitString DecodeBitString()
        {
            int count;
            byte[] octets = DecodeBstring(out count);
            return new BitString(octets, count);
        }

        /// <summary>
        /// Decodes a 'null'.
        /// </summary>
        /// <param name="name">If not null, the null must be surrounded by a tag of this name</param>
        /// <returns>Always 0.</returns>
        public byte DecodeNull(string name)
        {
            if (name != null)
            {
                EmptyTag(name);
            }
            return 0;
        }

        /// <summary>
        /// Decodes a 'real'.
        /// </summary>
        /// <returns></returns>
        public double DecodeDouble()
        {
            // The special real values are written as empty elements with fixed names; all other
            // values are text.
            if (PeekNextNode() == XERReader.Node.START_TAG && _reader.IsEmptyTag)
            {
                string tag = EmptyTag();
                switch (tag)
                {
                    case "PLUS-INFINITY": return double.PositiveInfinity;
                    case "MINUS-INFINITY": return double.NegativeInfinity;
                    case "NOT-A-NUMBER": return double.NaN;
                    default: throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_item_mismatch, string.Format(", having '{0}'", tag));
                }
            }
            string text = Text();
            try
            {
                // Invariant culture keeps '.' as the decimal separator whatever the thread culture
                // is.
                return double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
            }
            catch (OverflowException e)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._real_too_large, e);
            }
            catch (FormatException e)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._invalid_real, e);
            }
        }

        /// <summary>
        /// Decodes a 'Boolean' value.
        /// </summary>
        /// <returns></returns>
        public bool DecodeBoolean()
        {
            string s = EmptyTag();
            if (s == "true") return true;
            if (s == "false") return false;
            throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_invalid_bool, string.Format(", having '{0}'", s));
        }

        private byte[] DecodeHstring()
        {
            string value = Text();
            int hcount = value.Length;
            if (hcount <= 0)
            {
                return new byte[0];
            }
            // Sized from the raw length including whitespace, so it can be too large; it is
            // trimmed to the real octet count at the end.
            byte[] octets = new byte[(hcount - 1) / 2 + 1];
            int j = 0;
            int cnt = 0;

            int acc = 0;
            for (int i = 0; i < value.Length; i++)
            {
                char ch = value[i];
                if (_reader.IsWhiteSpace(ch))
                {
                    continue;
                }
                int nib = _reader.HexDigit(ch);
                if (nib == -1)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_invalid_hex_digit, string.Format(": '{0}'", ch));
                }
                // Two hex digits form one octet, high nibble first: "A5" gives (0xA << 4) | 0x5 =
                // 0xA5.
                acc = (acc << 4) | nib;
                cnt++;
                if (cnt == 2)
                {
                    octets[j++] = (byte)acc;
                    acc = 0;
                    cnt = 0;
                }
            }
            // An odd number of hex digits cannot fill a whole octet and is rejected instead of
            // being padded.
            if (cnt != 0)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_invalid_hstring);
            }
            // Drops the slots that only whitespace paid for, e.g. "0A 0B" has length 5, allocates
            // 3 and keeps 2.
            Array.Resize(ref octets, j);

            return octets;
        }

        /// <summary>
        /// Decodes an 'octet string'.
        /// </summary>
        /// <returns>Decoded value.</returns>
        public byte[] DecodeOctetString()
        {
            return DecodeHstring();
        }

        private string DecodeXmlcstring()
        {
            // Whitespace and escapes must reach the text here, since spaces are part of the string
            // value; both switches are reset before returning.
            _reader.ReportWhitespace = true;
            _reader.ProcessEscapes = true;

            XERReader.Node n = NextNode();
            string s = "";
            if (n != XERReader.Node.END_TAG)
            {
                StringBuilder sb = new StringBuilder();
                // Text and control-character elements may alternate any number of times until the
                // closing tag of the enclosing element.
                for (; n != XERReader.Node.END_TAG; n = NextNode())
                {
                    switch (n)
                    {
                        case XERReader.Node.START_TAG:
                            // A control character is written as an empty element; one with content
                            // does not fit that form.
                            if (!_reader.IsEmptyTag)
                            {
                                throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_item_mismatch, string.Format(", having '<{0}>'", _reader.Name));
                            }
                            int cc = XERConstants.ValueOfControlChar(_reader.Name);
                            if (cc == -1)
                            {
                                throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_item_mismatch, string.Format(", having '<{0}/>'", _reader.Name));
                            }
                            // The value comes from XERConstants.ValueOfControlChar and is appended
                            // as a single UTF-16 unit.
                            sb.Append((char)cc);
                            break;

                        case XERReader.Node.TEXT:
                            sb.Append(_reader.Value);
                            break;

                        default:
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_item_mismatch, string.Format(", having '{0}'", _reader.FormatCurrentNode()));
                    }
                }
                s = sb.ToString();
            }
            // The reader settings are restored only on this normal path; an exception thrown above
            // leaves them set.
            _reader.ReportWhitespace = false;
            _reader.ProcessEscapes = false;
            // The end tag was read only to stop the loop; it is put back so the caller can match
            // it with EndTag.
            _reader.Pushback(false);
            return s;
        }

        /// <summary>
        /// Decodes an XML compatible string.
        /// </summary>
        /// <returns></returns>
        public string DecodeString()
        {
            return DecodeXmlcstring();
        }

        /// <summary>
        /// Decodes a non-unicode string.
        /// </summary>
        /// <returns></returns>
        public byte[] DecodeNonUnicodeString()
        {
            string s = DecodeString();
            byte[] result = new byte[s.Length];
            int i = 0;
            // Each char is cut to its low eight bits, so characters above 0xFF do not survive.
            foreach (char ch in s) result[i++] = (byte)ch;
            return result;
        }

        /// <summary>
        /// Decodes an 'object identifier'.
        /// </summary>
        /// <returns></returns>
        public ObjectIdentifier DecodeObjectIdentifier()
        {
            return new ObjectIdentifier(Text());
        }

        /// <summary>
        /// Decodes an 'open type' value.
        /// </summary>
        /// <param name="pdu">Instance of PDU.</param>
        /// <returns></returns>
        /// <exception cref="Asn1InvalidEncodingException">Thrown if start tag and end tag don't have the same name.</exception>
        public OpenType DecodeOpenType(BasePdu pdu)
        {
            // Note: The text value must be a BASE-64 encoding if the type can't be automatically decoded
            //       no need to check this at decoding time since this is checked when encoding is done.
            pdu.DecodeXer(this, false);
            return new OpenType(pdu);
        }

        /// <summary>
        /// The form for a value typed as BaseType; open type values are PDUs.
        /// </summary>
        public OpenType DecodeOpenType(BaseType type)
        {
            return DecodeOpenType((BasePdu)type);
        }
        
        /// <summary>
        /// Decodes an 'open type' value.
        /// </summary>
        /// <returns>Decoded value.</returns>
        public byte[] DecodeOpenType()
        {
            switch (PeekNextNode())
            {
                case XERReader.Node.START_TAG: return _reader.ReadElement(StartTag());
                case XERReader.Node.TEXT:      return DecodeHstring();
                default:
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_item_mismatch, string.Format(" (start-tag or xmlhstring), having '{0}'", _reader.FormatCurrentNode()));
            }
        }

        /// <summary>
        /// Decodes an 'universal string'.
        /// </summary>
        /// <returns></returns>
        public int[] DecodeUniversalString()
        {
            string s = DecodeXmlcstring();
            int n = 0;
            // The first pass only counts code points so that the array gets the right size;
            // GetUnicodeChar moves i ahead by one or two chars.
            for(int i = 0; i < s.Length; n++)
            {
                MiscUtil.GetUnicodeChar(s, ref i);
            }
            int[] result = new int[n];
            int j = 0;
            // The second pass walks the same string again and fills in the values.
            for (int i = 0; i < s.Length; j++)
            {
                result[j] = MiscUtil.GetUnicodeChar(s, ref i);
            }
            return result;
        }

        /// <summary>
        /// Decodes a 'real' value.
        /// </summary>
        /// <returns></returns>
        public decimal DecodeDecimal()
        {
            // Decimal has no infinity or NaN, so the special names are recognised and then always
            // rejected as out of range.
            if (PeekNextNode() == XERReader.Node.START_TAG && _reader.IsEmptyTag)
            {
                string tag = EmptyTag();
                switch (tag)
                {
                    case "PLUS-INFINITY": break;
                    case "MINUS-INFINITY": break;
                    case "NOT-A-NUMBER": break;
                    default: throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_item_mismatch, string.Format(", having '{0}'", tag));
                }
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._real_owf, string.Format(": Value = {0}", tag));
            }
            string text = Text();
            try
            {
                // Invariant culture keeps '.' as the decimal separator whatever the thread culture
                // is.
                return decimal.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
            }
            catch (OverflowException e)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._real_owf, e);
            } 
            catch (FormatException e)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._invalid_real, e);
            }
        }

        /// <summary>
        /// Decodes a 'relative-oid'.
        /// </summary>
        /// <returns></returns>
        public RelativeOid DecodeRelativeOid()
        {
            return new RelativeOid(Text());
        }

        /// <summary>
        /// Decodes an 'octet string' with a contents constraint, decoding into a type.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns>Decoded value.</returns>
        public OctetStringWithContentsConstraint<T> DecodeOSCC<T>() where T: BasePdu, new()
        {
            switch (PeekNextNode())
            {
                case XERReader.Node.START_TAG:
                    // With AutoDecode set, the nested element is decoded straight into T from the
                    // same reader.
                    if (!Options.AutoDecode)
                    {
                        // Data is XML-stuffed within element, base-64 decode element into raw data
                        return new OctetStringWithContentsConstraint<T>(_reader.ReadElement(StartTag()));
                    }
                    else
                    {
                        T result2 = new T();
                        result2.DecodeXer(this, false);
                        return new OctetStringWithContentsConstraint<T>(result2);
                    }

                case XERReader.Node.TEXT:
                case XERReader.Node.END_TAG:
                    // XER base-64/hex-encoding
                    byte[] octets = DecodeHstring();
                    if (!Options.AutoDecode)
                    {
                        // Leave decoding up to user
                        return new OctetStringWithContentsConstraint<T>(octets);
                    }
                    else
                    {
                        // Decode the contents
                        if (octets.Length == 0)
                        {
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.ZeroLength());
                        }
                        // The octets are parsed as their own XML document through a temporary
                        // reader; the outer reader is put back afterwards.
                        XERReader saveReader = _reader;
                        _reader = new XERStreamReader().Open(new MemoryStream(octets));
                        T result = new T();
                        result.DecodeXer(this, false);
                        // Not restored if the inner decode throws, so after a failure the decoder
                        // still points at the temporary reader.
                        _reader = saveReader;
                        return new OctetStringWithContentsConstraint<T>(result);
                    }

                default:
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_item_mismatch, string.Format(" (start-tag or xmlhstring), having '{0}'", _reader.FormatCurrentNode()));
            }
        }

        /// <summary>
        /// Decodes a 'bit string' with a contents constraint, decoding into a type.
        /// </summary>
        public BitStringWithContentsConstraint<T> DecodeBSCC<T>() where T : BasePdu, new()
        {
            switch (PeekNextNode())
            {
                case XERReader.Node.START_TAG:
                    if (!Options.AutoDecode)
                    {
                        // Data is XML-stuffed within element, base-64 decode element into raw data
                        return new BitStringWithContentsConstraint<T>(new BitString(_reader.ReadElement(StartTag())));
                    }
                    else
                    {
                        T result2 = new T();
                        result2.DecodeXer(this, false);
                        return new BitStringWithContentsConstraint<T>(result2);
                    }

                case XERReader.Node.TEXT:
                case XERReader.Node.END_TAG:
                    // XER base-64/hex-encoding
                    BitString bitString = DecodeBitString();
                    if (!Options.AutoDecode)
                    {
                        // Leave decoding up to user
                        return new BitStringWithContentsConstraint<T>(bitString);
                    }
                    else
                    {
                        // Decode the contents
                        if (bitString.Count == 0)
                        {
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.ZeroLength());
                        }
                        // Only whole octets can hold a contained encoding; for example a count of
                        // 12 is rejected, while 16 gives 2 octets.
                        if ((bitString.Count & 7) != 0)
                        {
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.IllegalFractionalBits(bitString.Count, "JSON"));
                        }
                        int octetStreamLength = bitString.Count >> 3;
                        XERReader saveReader = _reader;
                        // The length is limited to Count / 8 octets, so any spare bytes in the
                        // buffer are not parsed.
                        _reader = new XERStreamReader().Open(new MemoryStream(bitString.Buffer, 0, octetStreamLength));
                        T result = new T();
                        result.DecodeXer(this, false);
                        _reader = saveReader;
                        return new BitStringWithContentsConstraint<T>(result);
                    }

                default:
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_item_mismatch, string.Format(" (start-tag or xmlbstring), having '{0}'", _reader.FormatCurrentNode()));
            }
        }

        /// <summary>
        /// Decodes an XML-EER encoded PDU from a Stream.
        /// </summary>
        /// <param name="stream">Stream containing XML-EER encoding.</param>
        /// <param name="pdu">Instance of PDU.</param>
        /// <returns>The number of bytes consumed, or -1 if stream doesn't support seek.</returns>
        /// <exception cref="Asn1Exception">Thrown if format of encoded data is incorrect.</exception>
        public int DecodePdu(Stream stream, BasePdu pdu)
        {
            // Make sure context has been initialized.
            BaseCodec.InitContext(this);

            // A stream that cannot seek has no position, so the consumed byte count cannot be
            // reported and -1 is returned.
            long save_position = stream.CanSeek ? stream.Position : -1;

            if (_xerStreamReader == null)
            {
                _xerStreamReader = new XERStreamReader();
            }
            _reader = _xerStreamReader.Open(stream);
            InternalDecodePdu(pdu);

            // The cast to int would overflow for more than int.MaxValue bytes consumed.
            return save_position != -1 ? (int)(stream.Position - save_position) : -1;
        }

        /// <summary>
        /// Decodes an XML-EER encoded PDU from a TextReader input.
        /// </summary>
        /// <param name="textReader">TextReader input containing XML-EER encoding.</param>
        /// <param name="pdu">Instance of PDU.</param>
        /// <exception cref="Asn1Exception">Thrown if format of encoded data is incorrect.</exception>
        public void DecodePdu(TextReader textReader, BasePdu pdu)
        {
            // Make sure context has been initialized.
            BaseCodec.InitContext(this);

            DecodePduBehindCheck(textReader, pdu);
        }

        /// <summary>
        /// What DecodePdu(textReader, pdu) does once BaseCodec.InitContext has passed; internal,
        /// for the test assemblies.
        /// </summary>
        internal void DecodePduBehindCheck(TextReader textReader, BasePdu pdu)
        {
            if (_xerTextReader == null)
            {
                _xerTextReader = new XERTextReader();
            }
            _reader = _xerTextReader.Open(textReader);
            InternalDecodePdu(pdu);
        }

        /// <summary>
        /// Decodes an XML-EER encoded PDU from a string value.
        /// </summary>
        /// <param name="value">String value containing XML-EER encoding.</param>
        /// <param name="pdu">Instance of PDU.</param>
        /// <exception cref="Asn1Exception">Thrown if format of encoded data is incorrect.</exception>
        public void DecodePdu(string value, BasePdu pdu)
        {
            DecodePdu(new StringReader(value), pdu);
        }
        
        /// <summary>
        /// Decodes an XML-EER encoded PDU from an XmlReader input.
        /// </summary>
        /// <param name="xmlReader">XmlReader input containing XML-EER encoding.</param>
        /// <param name="pdu">Instance of PDU.</param>
        /// <exception cref="Asn1Exception">Thrown if format of encoded data is incorrect.</exception>
        public void DecodePdu(XmlReader xmlReader, BasePdu pdu)
        {
            // Make sure context has been initialized.
            BaseCodec.InitContext(this);

            if (_xerXmlReader == null)
            {
                _xerXmlReader = new XERXMLReader();
            }
            _reader = _xerXmlReader.Open(xmlReader);
            InternalDecodePdu(pdu);
        }

        private void InternalDecodePdu(BasePdu pdu)
        {
            try
            {
                // A leading document-start node is skipped; any other first node is put back for
                // the PDU to read.
                if (_reader.ReadNode() && _reader.NodeType != XERReader.Node.START_DOCUMENT)
                {
                    _reader.Pushback(false);
                }
                pdu.DecodeXer(this, false);
            }
            catch (Asn1Exception e)
            {
                // Decoding errors are marked as coming from the decoder and rethrown with their
                // stack intact; all other exceptions are wrapped.
                e.ErrorSource = Asn1Exception.ErrorSources.Decoder;
                throw;
            }
            catch (Exception e)
            {
                throw Asn1Exception.Wrap(e);
            }
            finally
            {
                // The reader is closed on both success and failure, before any validation runs.
                _reader.Close();
            }
            // Runs only after a successful decode; inside contained decoding it is turned off
            // through _codingContained.
            if (Validate)
            {
                pdu.Validate();
            }
        }

        /// <summary>
        /// Decodes an XER encoded type.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="decodeContentOnly">Whether content only or not.</param>
        /// <exception cref="Asn1Exception">Thrown if format of encoded data is incorrect.</exception>
        public void DecodeType(BaseType type, bool decodeContentOnly)
        {
            type.DecodeXer(this, decodeContentOnly);
        }

        #region methods used by generated contained-coding routines
        /// <summary>
        /// Decodes an XER contained-coded as a 'bit string' with contents constraint.
        /// </summary>
        /// <typeparam name="T">Type type of the contained value.</typeparam>
        /// <param name="encoded">Raw bits of the BIT STRING, which are by definition the encoding of the contained value.</param>
        /// <returns>The contained value.</returns>
        /// <exception cref="Asn1Exception">Thrown if format of encoded data is incorrect.</exception> 
        public T DecodeBSCCPdu<T>(BitString encoded) where T : BasePdu, new()
        {
            if (encoded.Count == 0)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.ZeroLength());
            }
            // Due to the way the tagging of contained values and the associated type is done
            // the following  "if" statement is checking for an actual error.  If the length of 
            // the BIT STRING modulo 8 is not zero, then the encoding is incorrect.
            if ((encoded.Count & 7) != 0)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.IllegalFractionalBits(encoded.Count, "XER"));
            }
            // The flag is saved and restored so that nested contained values are not validated on
            // their own, while an outer decode keeps its setting after an exception.
            bool save_state = _codingContained;
            try
            {
                T value = new T();
                _codingContained = true;
                // Only Count / 8 octets are passed on; the checks above have already ensured the
                // bit count is a multiple of eight.
                DecodePdu(new MemoryStream(encoded.Buffer, 0, encoded.Count >> 3), value);
                return value;
            }
            finally
            {
                _codingContained = save_state;
            }
        }

        /// <summary>
        /// Decodes an XER contained-coded as an 'octet string' with contents constraint.
        /// </summary>
        /// <typeparam name="T">Type type of the contained value.</typeparam>
        /// <param name="encoded">Octets of the OCTET STRING, which is by definition the encoding of the contained value.</param>
        /// <returns>The contained value.</returns>
        /// <exception cref="Asn1Exception">Thrown if format of encoded data is incorrect.</exception>
        public T DecodeOSCCPdu<T>(byte[] encoded) where T : BasePdu, new()
        {
            if (encoded.Length == 0)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.ZeroLength());
            }
            bool save_state = _codingContained;
            try
            {
                T value = new T();
                _codingContained = true;
                DecodePdu(new MemoryStream(encoded), value);
                return value;
            }
            finally
            {
                _codingContained = save_state;
            }
        }
        #endregion
    }
}

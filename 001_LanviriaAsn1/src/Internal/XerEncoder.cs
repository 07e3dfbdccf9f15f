/*
 * Writes ASN.1 values as XER text through an XERWriter opened on a TextWriter, a Stream or an
 * XmlWriter. Each EncodePdu overload picks and opens a reusable writer, then InternalEncodePdu
 * sets up state and calls pdu.EncodeXer, which calls back into StartTag, EndTag and the Encode*
 * primitives. A start tag is held in _startTag until the next call shows whether the element has
 * content: content flushes it as a real start tag, and an immediate EndTag turns it into an empty
 * tag. Unless output is compact or goes to an XmlWriter, line breaks and cached indent strings are
 * added, but never inside primitive content. Contained values are encoded by a separate encoder
 * into bytes and embedded as hex or bits.
 */
using System;
using System.Globalization;
using System.Text;
using System.IO;
using System.Collections.Generic;
using Lanviria.Asn1.Internal;


namespace Lanviria.Asn1.Internal
{

  public class XerEncoder
  {

    public XerEncoderOptions Options { get; private set; }

    public XerEncoder(XerEncoderOptions options)
    {
      Options = options;
    }

    XERWriter _writer;                      // direct XER node writer
    XERXMLWriter _xerXmlWriter;             // reusable XML node writer
    XERTextWriter _xerTextWriter;           // reusable XER text encoder
    XERStreamWriter _xerStreamWriter;       // reusable XER stream encode

    bool _prettyFormat;                     // whether to format output nicely
    // see LineSeparator and IndentSize 
    bool _writingToXmlWriter;               // whether XmlWriter or stream/string

    string _startTag;                       // hold back a start tag, so that we can opt for <abc/> when appropriate

    int _indentLevel;                       // the number of indents to output
    string _indentString;                   // the string that will be written when indenting
    List<string> _indentList = new List<string>();     // strings calculated for each indent level
    bool _firstLine;                        // indicates whether we are at the beginning of an empty document

    bool _primitiveContent;                 // indicates that our current context is content of a primitive type/node
    // so we should not break lines regardless

    // Codec-only PDU coding for (Bit/Octet)StringContaining
    bool _codingContained;  // state retained during single EncodePdu invocation

    /// <summary>
    /// Shared 256-character output buffer. The encoders index it with byte counters that wrap from
    /// 255 to 0 exactly when it is full, and a counter of 0 right after a store is the signal to
    /// write out the whole buffer.
    /// </summary>
    char[] _charBuffer = new char[256];

    /// <summary>
    /// Validation is skipped while producing a contained encoding, even if Options.Validate is set.
    /// </summary>
    bool Validate
    {
      get
      {
        return Options.Validate && !_codingContained;
      }
    }

    /// <summary>
    /// Writes any pending start tag and makes next the pending one. Primitives call it with null
    /// before writing content, which forces the enclosing tag out as a real start tag. In pretty
    /// mode the tag goes on a new line at the current indent, and the indent then grows for its
    /// children.
    /// </summary>
    void FlushTag(string next)
    {
      if (_startTag != null)
      {
        if (_prettyFormat)
        {
          Newline();
          Indent();
        }
        _writer.StartTag(_startTag);
      }
      _startTag = next;
    }

    public void StartTag(string tag)
    {
      FlushTag(tag);
    }

    /// <summary>
    /// When no content came since StartTag, the pending tag is written as &lt;tag/&gt; with no
    /// indent change. Otherwise the indent shrinks and, unless the content was primitive, a line
    /// break is written before the end tag. For example, StartTag("a"), EncodeInteger(5),
    /// EndTag("a") gives "&lt;a&gt;5&lt;/a&gt;" on one line.
    /// </summary>
    public void EndTag(string tag)
    {
      if (_startTag != null)
      {
        if (_prettyFormat)
        {
          Newline();
        }
        // The pending name is written, not the tag argument; each EndTag pairs with the most
        // recent unmatched StartTag.
        _writer.EmptyTag(_startTag);
        _startTag = null;
      }
      else
      {
        if (_prettyFormat)
        {
          Undent();
        }
        if (!_primitiveContent)
        {
          if (_prettyFormat)
          {
            Newline();
          }
        }
        else
        {
          _primitiveContent = false;
        }
        _writer.EndTag(tag);
      }
    }


    // Dynamically Dispatch to type.EncodeXer(this, encodeContentOnly);
    public void EncodeType(BaseType type, bool encodeContentOnly)
    {
      type.EncodeXer(this, encodeContentOnly);
      return;
    }

    public void EncodePdu(BasePdu pdu, TextWriter textWriter)
    {
        BaseCodec.InitContext(this);

      EncodePduBehindCheck(pdu, textWriter);
    }

    /// <summary>
    /// What EncodePdu(pdu, textWriter) does once BaseCodec.InitContext has passed; internal, for
    /// the test assemblies.
    /// </summary>
    internal void EncodePduBehindCheck(BasePdu pdu, TextWriter textWriter)
    {
      if (_xerTextWriter == null)
      {
        _xerTextWriter = new XERTextWriter();
      }
      _writingToXmlWriter = false;
      _writer = _xerTextWriter.Open(textWriter);

      InternalEncodePdu(pdu);
    }

    /// <summary>
    /// Returns the number of bytes written when the stream can seek, else -1. The difference is
    /// cast to int.
    /// </summary>
    public int EncodePdu(BasePdu pdu, Stream stream)
    {
        BaseCodec.InitContext(this);

      long priorPosition = stream.CanSeek ? stream.Position : -1;

      if (_xerStreamWriter == null)
      {
        _xerStreamWriter = new XERStreamWriter();
      }
      _writingToXmlWriter = false;
      _writer = _xerStreamWriter.Open(stream);

      InternalEncodePdu(pdu);

      if (priorPosition == -1)
      {
        return -1;
      }
      return (int)(stream.Position - priorPosition);
    }

    public string EncodePdu(BasePdu pdu)
    {
      StringWriter sw = new StringWriter();
      EncodePdu(pdu, sw);
      return sw.ToString();
    }

    /// <summary>
    /// Produces a value's XER as UTF-8 bytes for embedding in an OCTET or BIT STRING. The flag
    /// turns off validation and the XML declaration, and the previous value is restored even if
    /// encoding throws.
    /// </summary>
    public byte[] EncodeCCPdu(BasePdu pdu)
    {
      bool savedCoding = _codingContained;
      try
      {
        _codingContained = true;
        return (UTF8Util.GetBytes(EncodePdu(pdu)));
      }
      finally
      {
        _codingContained = savedCoding;
      }
    }

    public void EncodePdu(BasePdu pdu, System.Xml.XmlWriter xmlWriter)
    {
        BaseCodec.InitContext(this);

      if (_xerXmlWriter == null)
      {
        _xerXmlWriter = new XERXMLWriter();
      }
      _writingToXmlWriter = true;
      _writer = _xerXmlWriter.Open(xmlWriter);

      InternalEncodePdu(pdu);
    }

    /// <summary>
    /// Validation runs before anything is written. Asn1Exceptions are marked as coming from the
    /// encoder and rethrown, other exceptions are wrapped, and the writer is always closed.
    /// </summary>
    void InternalEncodePdu(BasePdu pdu)
    {
      if (Validate)
      {
        pdu.Validate();
      }

      try
      {
        _prettyFormat = !Options.Compact && !_writingToXmlWriter;

        if (_prettyFormat)
        {
          _indentLevel = 0;
          _indentString = "";
          _indentList.Clear();
        }

        _primitiveContent = false;

        if (Options.IncludeXmlDeclaration && !_writingToXmlWriter && !_codingContained)
        {
          _writer.StartDocument();
          _firstLine = false;
        }
        else
        {
          // With no declaration written, the first Newline call writes only the indent, so the
          // output does not start with a line separator.
          _firstLine = true;
        }
        _startTag = null;

        pdu.EncodeXer(this, false);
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
        _writer.Close();

        if (_prettyFormat)
        {
          _indentList.Clear();
        }
      }
    }

    //=========================================================================
    //
    //  ENCODERS
    //     for alphabetized primitive types only; some specializations are down below
    //
    //=========================================================================

    /// <exclude />
    public void EncodeEnumerated(string value, bool isInValueList = false)
    {
      FlushTag(null);

      // A value in a list goes on its own line. A single value is primitive content, so it stays
      // inline, as in "<b><true/></b>".
      if (isInValueList)
      {
        if (_prettyFormat)
        {
          Newline();
        }
      }
      else
      {
        _primitiveContent = true;
      }

      _writer.EmptyTag(value);
    }

    /// <exclude />
    public void EncodeInteger(long value)
    {
      FlushTag(null);

      _primitiveContent = true;
      _writer.WriteValue(value);
    }

    /// <summary>
    /// Writes the first length bits most-significant first as '0'/'1' characters; unused trailing
    /// bits of the last byte are ignored. For example, {0xA0} with length 3 gives "101". With
    /// length 0, nothing is flushed, so a following EndTag writes an empty element.
    /// </summary>
    void EncodeBString(byte[] value, int length)
    {
      if (length < 1)
      {
        return;
      }

      byte shiftReg = 0;
      byte iCharBufferPosition = 0;

      FlushTag(null);
      _primitiveContent = true;

      for (int bit = 0, iValueArray = 0; bit < length; bit++)
      {
        if ((bit & 7) == 0)
        {
          shiftReg = value[iValueArray++];
        }
        else
        {
          // Shifting moves the next bit into position 128, which the test below reads.
          shiftReg = (byte)(shiftReg << 1);
        }

        _charBuffer[iCharBufferPosition++] = ((shiftReg & 128) == 0) ? '0' : '1';

        if (iCharBufferPosition == 0)
        {
          _writer.WriteChars(_charBuffer, 0, _charBuffer.Length);
        }
      }

      if (iCharBufferPosition > 0)
      {
        _writer.WriteChars(_charBuffer, 0, iCharBufferPosition);
      }
    }

    /// <exclude />
    public void EncodeBitString(BitString value)
    {
      EncodeBString(value.Buffer, value.Count);
    }

    /// <exclude />
    public void EncodeNull(string name)
    {
      // NULL values for a choice are not encoded
      if (name == null)
      {
        return;
      }

      FlushTag(null);

      if (_prettyFormat)
      {
        Newline();
      }
      _writer.EmptyTag(name);
    }

    /// <exclude />
    public void EncodeDouble(double value)
    {
      FlushTag(null);
      _primitiveContent = true;

      // N.B.: T-X REAL encoding rules are generally schizo and are indistinguishable
      // from basic XML.  To prevent errors such as: <REAL-infinity/> we must remember
      // to use the special structured types: PLUS-INFINITY et.al.

      if (Double.IsPositiveInfinity(value))
      {
        _writer.EmptyTag("PLUS-INFINITY");
      }
      else if (Double.IsNegativeInfinity(value))
      {
        _writer.EmptyTag("MINUS-INFINITY");
      }
      else if (Double.IsNaN(value))
      {
        _writer.EmptyTag("NOT-A-NUMBER");
      }
      else if (value == 0.0)
      {
        // Zero and negative zero compare equal, so the sign bit decides. -0.0 has the top bit set,
        // which makes the Int64 negative, and it is written "-0".
        if (BitConverter.DoubleToInt64Bits(value) < 0)
        {
          _writer.WriteValue("-0");
        }
        else
        {
          _writer.WriteValue("0");
        }
      }
      else
      {
        // G17 with the invariant culture gives enough digits to rebuild the same double and always
        // uses '.', e.g. 0.1 becomes "0.10000000000000001".
        _writer.WriteValue(value.ToString("G17", CultureInfo.InvariantCulture));
      }
    }

    /// <exclude />
    public void EncodeDecimal(decimal value)
    {
      FlushTag(null);
      _primitiveContent = true;

      // Any zero, including one with a scale such as 0.00m, is written "0". Other values keep
      // their scale under "G", e.g. 1.50m gives "1.50".
      if (value == Decimal.Zero)
      {
        _writer.WriteValue("0");
      }
      else
      {
        _writer.WriteValue(value.ToString("G", CultureInfo.InvariantCulture));
      }
    }

    /// <exclude />
    public void EncodeBoolean(bool value, bool isInValueList = false)
    {
      FlushTag(null);

      if (isInValueList)
      {
        if (_prettyFormat)
        {
          Newline();
        }
      }
      else
      {
        _primitiveContent = true;
      }

      _writer.EmptyTag(value ? "true" : "false");
    }

    /// <exclude />
    public void EncodeOctetString(byte[] value)
    {
      // Two hex digits per byte, high nibble first. The counter rises by 2, so it wraps to 0, and
      // the buffer is written, after every 128 bytes. An empty value leaves the start tag pending,
      // so EndTag writes an empty element.
      byte iCharBufferPosition = 0;
      if (value.Length != 0)
      {
        FlushTag(null);
      }
      _primitiveContent = true;

      for (int i = 0; i < value.Length; ++i)
      {
        _charBuffer[iCharBufferPosition++] = XERConstants._hexDigits[value[i] >> 4 & 15];
        _charBuffer[iCharBufferPosition++] = XERConstants._hexDigits[value[i] & 15];

        if (iCharBufferPosition == 0)
        {
          _writer.WriteChars(_charBuffer, 0, _charBuffer.Length);
        }
      }

      if (iCharBufferPosition > 0)
      {
        _writer.WriteChars(_charBuffer, 0, iCharBufferPosition);
      }
    }

    /// <exclude />
    public void EncodeObjectIdentifier(ObjectIdentifier value)
    {
      // An empty dotted string writes nothing and leaves the start tag pending, as for
      // RELATIVE-OID below.
      string str = OidUtils.EncodedOidToString(value.Data, false, '.');

      if (str.Length <= 0)
      {
        return;
      }

      FlushTag(null);
      _primitiveContent = true;

      _writer.WriteValue(str);
    }

    /// <exclude />
    public void EncodeRelativeOid(RelativeOid value)
    {
      string buffer = OidUtils.EncodedOidToString(value.Data, true, '.');

      if (buffer.Length <= 0)
      {
        return;
      }

      FlushTag(null);
      _primitiveContent = true;

      _writer.WriteValue(buffer);
    }


    /// <exclude />
    public void EncodeUTCTime(UTCTime value)
    {
      EncodeString(value.StringValue);
    }

    /// <exclude />
    public void EncodeGeneralizedTime(GeneralizedTime value)
    {
      EncodeString(value.StringValue);
    }

    /// <exclude />
    public void EncodeOSCC(BasePdu value, bool xmlTypedValueAllowed)
    {
      // With xmlTypedValueAllowed the contained value is written inline as XML elements; otherwise
      // its XER text is embedded as hex digits.
      if (xmlTypedValueAllowed)
      {
        value.EncodeXer(this, false);
      }
      else
      {
        // Use local encoder with coding options and no XML declaration
        EncodeOctetString(new XerEncoder(Options).EncodeCCPdu(value));
      }
    }


    /// <exclude />
    public void EncodeBSCC(BasePdu value, bool xmlTypedValueAllowed)
    {
      if (xmlTypedValueAllowed)
      {
        value.EncodeXer(this, false);
      }
      else
      {
        // Use local encoder with coding options and no XML declaration
        var bytes = new XerEncoder(Options).EncodeCCPdu(value);
        // Every byte of the contained encoding is used, so the bit count is eight times the byte
        // count.
        EncodeBString(bytes, bytes.Length * 8);
      }
    }


    /// <exclude />
    public void EncodeOpenType(OpenType value)
    {
      // A decoded value is re-encoded. Otherwise the stored encoding is written raw on a new line,
      // and a missing or zero-length encoding throws.
      if (value.Decoded != null)
      {
        value.Decoded.EncodeXer(this, false);
      }
      else if (value.Encoded == null)
      {
        throw new Asn1InvalidDataException(
          ExceptionDescriptor._bad_pointer, Details.InvalidOpenTypeFields());
      }
      else if (value.Encoded.Length == 0)
      {
        throw new Asn1InvalidDataException(
          ExceptionDescriptor._zero_length_OpenType);
      }
      else
      {
        byte[] encodedValue = value.Encoded;

        if (encodedValue.Length == 0)
        {
          return;
        }

        FlushTag(null);
        if (_prettyFormat)
        {
          Newline();
        }
        _writer.WriteRaw(encodedValue);
      }
    }

    /// <exclude />
    public void EncodeUniversalString(int[] value)
    {
      if (value.Length == 0)
      {
        return;
      }

      byte iCharBufferPosition = 0;

      FlushTag(null);
      _primitiveContent = true;

      for (int i = 0; i < value.Length; ++i)
      {
        int localChar = value[i];

        if (localChar < 0)
        {
          throw new Asn1InvalidDataException(ExceptionDescriptor._UTF32_invalid_character,
            Details.AtPosition(i));
        }
        if (localChar < 0xD800)     // Single unit below surrogate range
        {
          char character = (char)localChar;

          var escaped = XERConstants.ControlChar(character);

          if (escaped != null ||
              character == '&' || character == '<' || character == '>')
          {
            // Buffered characters are written first, so the escape appears in its place in the
            // text.
            if (iCharBufferPosition > 0)
            {
              _writer.WriteChars(_charBuffer, 0, iCharBufferPosition);
              iCharBufferPosition = 0;
            }

            if (escaped != null)
            {
              _writer.EmptyTag(escaped);
            }
            else
            {
              switch (character)
              {
                case '&': _writer.WriteEntityRef("amp"); break;
                case '<': _writer.WriteEntityRef("lt"); break;
                case '>': _writer.WriteEntityRef("gt"); break;
              }
            }
          }
          else
          {
            _charBuffer[iCharBufferPosition++] = character;

            if (iCharBufferPosition == 0)
            {
              _writer.WriteChars(_charBuffer, 0, _charBuffer.Length);
            }
          }
        }
        else if (localChar <= 0xDFFF) // Surrogate pair
        {
          throw new Asn1InvalidDataException(ExceptionDescriptor._UTF32_invalid_character,
            Details.AtPosition(i));
        }
        else if (localChar <= 0xFFFF) // Single unit above surrogate range
        {
          _charBuffer[iCharBufferPosition++] = (char)localChar;
          if (iCharBufferPosition == 0)
          {
            _writer.WriteChars(_charBuffer, 0, _charBuffer.Length);
          }
        }
        else if (localChar > 0x10FFFF)
        {
          throw new Asn1InvalidDataException(ExceptionDescriptor._UTF32_invalid_character,
            Details.AtPosition(i));
        }
        else // Need surrogates
        {
          //
          // This is something like the inverse of the logic for decoding UTF-16
          // surrogates.  Go through it longhand if you want to know how it works.
          //
          unchecked
          {
            // For 0x1F600, chBase is 0xF600, giving 0xD83D then 0xDE00; either store may fill the
            // buffer, so both check for the wrap.
            var chBase = localChar - 0x10000;

            _charBuffer[iCharBufferPosition++] = (char)((chBase >> 10) + 0xD800);

            if (iCharBufferPosition == 0)
            {
              _writer.WriteChars(_charBuffer, 0, _charBuffer.Length);
            }
            _charBuffer[iCharBufferPosition++] = (char)((chBase & 0x3FF) + 0xDC00);

            if (iCharBufferPosition == 0)
            {
              _writer.WriteChars(_charBuffer, 0, _charBuffer.Length);
            }
          }
        }
      }
      if (iCharBufferPosition > 0)
      {
        _writer.WriteChars(_charBuffer, 0, iCharBufferPosition);
      }
    }

    /// <exclude />
    public void EncodeString(string value)
    {
      if (value.Length == 0)
      {
        return;
      }

      int lastEncodedPosition = 0;

      FlushTag(null);
      _primitiveContent = true;

      for (int i = 0; i < value.Length; i++)
      {
        char ch = value[i];

        var escape = XERConstants.ControlChar(ch);

        if (escape != null)
        {
          lastEncodedPosition = EncodeStringFragment(value,
                                       lastEncodedPosition, i);
          _writer.EmptyTag(escape);
        }
        else
        {
          switch (ch)
          {
            case '&':
              lastEncodedPosition = EncodeStringFragment(value,
                                         lastEncodedPosition, i);
              _writer.WriteEntityRef("amp");
              break;

            case '<':
              lastEncodedPosition = EncodeStringFragment(value,
                                         lastEncodedPosition, i);
              _writer.WriteEntityRef("lt");
              break;

            case '>':
              lastEncodedPosition = EncodeStringFragment(value,
                                         lastEncodedPosition, i);
              _writer.WriteEntityRef("gt");
              break;
          }
        }
      }


      // Each fragment call returns one past an escaped index, so any escape leaves this nonzero.
      if (lastEncodedPosition != 0) //we found some special characters
      {
        EncodeStringFragment(value, lastEncodedPosition, value.Length);
      }
      else
      {
        _writer.WriteValue(value);
      }
    }

    /// <exclude />
    public void EncodeNonUnicodeString(byte[] value)
    {
      // Each byte becomes the char with the same value, mapping 0-255 onto U+0000-U+00FF before
      // escaping.
      StringBuilder sb = new StringBuilder(value.Length);
      foreach (byte aValue in value)
      {
        sb.Append((char)aValue);
      }

      EncodeString(sb.ToString());
    }

    /// <summary>
    /// Writes fullString[startPos..endPos) in chunks of at most 256 characters. It returns endPos +
    /// 1, so the caller's next run starts just after the character it escaped.
    /// </summary>
    int EncodeStringFragment(string fullString, int startPos, int endPos)
    {
      while (startPos < endPos)
      {
        int charCount = endPos - startPos;
        if (charCount > _charBuffer.Length)
        {
          charCount = _charBuffer.Length;
        }

        fullString.CopyTo(startPos, _charBuffer, 0, charCount);
        _writer.WriteChars(_charBuffer, 0, charCount);

        startPos += charCount;
      }
      return endPos + 1;
    }

    // Called when about to output first character of a node;  whenever
    // there is character content between tags, the FlushTag function
    // is called, but not this one.
    void Newline()
    {
      if (!_firstLine)
      {
        _writer.IgnorableWhitespace(Options.LineSeparator);
      }
      else
      {
        _firstLine = false;
      }
      _writer.IgnorableWhitespace(_indentString);
    }

    // called for each startTag when format in use;  (when !_prettyFormat,
    // all the whitespace management and list-handling machinery disappears)
    void Indent()
    {
      // _indentList caches one string per level, with level n holding n * IndentSize spaces; a
      // string is built the first time a level is reached. With IndentSize 2, level 2 is four
      // spaces. With IndentSize 0 the indent stays "".
      _indentLevel += 1;

      if (Options.IndentSize > 0)
      {
        if (_indentLevel > _indentList.Count)
        {
          _indentString += new String(' ', Options.IndentSize);
          _indentList.Add(_indentString);
        }
        else
        {
          _indentString = _indentList[_indentLevel - 1];
        }
      }
    }

    void Undent()
    {
      if (_indentLevel > 0)
      {
        _indentLevel -= 1;
      }

      if (Options.IndentSize > 0)
      {
        // Restores the cached string for the new level, or "" at the top level; the level never
        // goes below 0.
        _indentString = _indentLevel > 0 ? _indentList[_indentLevel - 1] : "";
      }
    }
  }

}

/*
 * Reads XER-encoded XML as a stream of nodes: start tags, end tags, text, and an optional XML
 * declaration. XERStreamReader decodes UTF-8 bytes into UTF-16 code units, and XERReaderBase
 * parses those characters into nodes that the decoders pull one at a time through ReadNode.
 * Pushback makes the next ReadNode return the current node again, and a one-character pushback
 * returns the '<' that ends a text run. SkipElement drops everything up to the matching end tag.
 * ReadElement does the same while copying every character it consumes into a buffer, returned as
 * UTF-8 bytes. Open must run before reading, and Close releases the buffers.
 */
using System;
using System.IO;
using System.Text;
using Lanviria.Asn1.Internal;

namespace Lanviria.Asn1.Internal
{
  // Abstract type for reading serialized XML.  Note initial intended users
  // are the XER decoders.
  internal abstract class XERReader
  {
    /// <summary>
    /// Set by Pushback. While it is true, the next ReadNode returns true without consuming input,
    /// so the caller sees the current node again.
    /// </summary>
    protected bool _hasUnread;

    // Access low level Node information.
    internal enum Node
    {
      /// <summary>
      /// NONE is the state after Open or Close. START_DOCUMENT is reported only when a tag
      /// beginning "&lt;?" passes TryParseXmlDeclaration.
      /// </summary>
      NONE,
      START_DOCUMENT,
      START_TAG,
      END_TAG,
      TEXT
    }

    // Properties
    internal abstract string Name
    {
      get;
    }
    internal abstract bool IsEmptyTag
    {
      get;
    }
    internal abstract string Value
    {
      get;
    }
    internal bool ProcessEscapes
    {
      get;
      set;
    }

    internal bool ReportWhitespace
    {
      get;
      set;
    }

    internal Node NodeType
    {
      get;
      set;
    }


    /// <summary>
    /// With special set, a pushed-back empty start tag such as &lt;foo/&gt; becomes END_TAG. A
    /// reader that re-reads it then sees the element close at once. SkipElement and ReadElement
    /// look for exactly this state to handle an element that has no content.
    /// </summary>
    internal void Pushback(bool special)
    {
      _hasUnread = true;

      if (special &&              // End tag, and syntax doesn't go
        NodeType == Node.START_TAG &&   // <foo/>, so regard as </foo>
        IsEmptyTag)
      {

        NodeType = Node.END_TAG;
      }
    }

    internal abstract bool ReadNode();

    internal abstract void SkipElement(string name);

    internal abstract byte[] ReadElement(string name);

    internal abstract void Close();

    protected virtual void Open()
    {
      // Decoders that need whitespace or entity expansion switch these on after Open, because Open
      // always resets both to false.
      ReportWhitespace = false;     // 8925-2  (old rules always false)
      ProcessEscapes = false;       // 8925-2  (old rules always true)
      _hasUnread = false;
    }

    /// <summary>
    /// Returns 0-15 for 0-9, a-f or A-F, else -1. Any letter or symbol at or above 'A' is first
    /// mapped to 10 plus its distance from 'A' or 'a'. The mask then rejects results of 16 or more,
    /// e.g. 'g' gives 16 and so -1, and '_' gives 40 and so -1.
    /// </summary>
    internal int HexDigit(char ch)
    {
      int x = -1;

      if (ch >= 'a')
      {
        x = 10 + ch - 'a';
      }
      else if (ch >= 'A')
      {
        x = 10 + ch - 'A';
      }
      else if (ch >= '0' && ch <= '9')
      {
        x = ch - '0';
      }

      if ((x & ~0xf) != 0)
      {
        x = -1;
      }

      return x;
    }

    internal int DecimalDigit(char ch)
    {
      return (ch >= '0' && ch <= '9') ? ch - '0' : -1;
    }

    internal bool IsWhiteSpace(char ch)
    {
      // Only the four XML whitespace characters count; other Unicode spaces are treated as
      // ordinary text.
      return ch == ' ' || ch == '\n' || ch == '\r' || ch == '\t';
    }

    /// <summary>
    /// Rebuilds the current tag as markup: "&lt;a&gt;", "&lt;a/&gt;" or "&lt;/a&gt;". Any other
    /// node type yields its enum name, e.g. "TEXT". ReadElement uses it to put a pushed-back tag
    /// back into the captured text.
    /// </summary>
    internal string FormatCurrentNode()
    {
      Node node_type = NodeType;
      switch (node_type)
      {
        case Node.START_TAG:
          return (IsEmptyTag) ? "<" + Name + "/>" : "<" + Name + ">";
        case Node.END_TAG:
          return "</" + Name + ">";
        default:
          return node_type.ToString();
      }
    }

  }

  internal abstract class XERReaderBase : XERReader
  {
    /// <summary>
    /// One-character lookahead. ParseText stores the '&lt;' that ended a text run here, so the next
    /// ReadNode starts on that tag.
    /// </summary>
    protected bool _hasUnreadChar;
    protected int _unreadChar;

    protected string _name;
    protected string _value;
    protected bool _isEmpty;

    /// <summary>
    /// While true, text is not collected into Value and an XML declaration is rejected; SkipElement
    /// sets it for the whole skip.
    /// </summary>
    protected bool _skipping;

    /// <summary>
    /// While true, TryGetChar appends each freshly read character to _buffer. A character returned
    /// from the lookahead is not appended a second time.
    /// </summary>
    protected bool _capturing;
    protected StringBuilder _buffer;

    /// <summary>
    /// Scratch buffer shared by tag-name and text parsing; it is cleared before each use, so Name
    /// and Value are copied out as strings.
    /// </summary>
    protected StringBuilder _nameOrValue = new StringBuilder();

    // Access stream characters, called by TryGetChar() if not at end of data.
    protected abstract int Read();

    internal override string Name
    {
      get
      {
        return _name;
      }
    }

    internal override bool IsEmptyTag
    {
      get
      {
        return _isEmpty;
      }
    }

    internal override string Value
    {
      get
      {
        return _value;
      }
    }

    protected override void Open()
    {
      base.Open();
      NodeType = Node.NONE;
      _value = string.Empty;
      _name = string.Empty;
      _isEmpty = false;
      _hasUnreadChar = false;
      _nameOrValue.Length = 0;
      _capturing = false;
      _skipping = false;
    }

    /// <summary>
    /// Shrinking capacity to zero frees the builders' storage, and _buffer is dropped so a later
    /// capture starts with a new builder.
    /// </summary>
    internal override void Close()
    {
      _nameOrValue.Length = 0;
      _nameOrValue.Capacity = 0;
      NodeType = Node.NONE;
      _value = string.Empty;
      _name = string.Empty;
      _isEmpty = false;

      if (_buffer != null)
      {
        _buffer.Length = 0;
        _buffer.Capacity = 0;
        _buffer = null;
      }
    }

    void UngetChar(int ch)
    {
      _unreadChar = ch;
      _hasUnreadChar = true;
    }

    /// <summary>
    /// Unless ReportWhitespace is set, whitespace between nodes is skipped. End of data, also after
    /// only whitespace, returns false. A '&lt;' starts a tag and anything else starts a text node.
    /// </summary>
    internal override bool ReadNode()
    {
      if (_hasUnread)
      {
        _hasUnread = false;
        return true;
      }

      int ch = TryGetChar();

      if (!ReportWhitespace)
      {
        while (ch != -1 && IsWhiteSpace((char)ch))
        {
          ch = TryGetChar();
        }
      }

      if (ch == -1)
      {
        return false;
      }
      else if (ch == '<')
      {
        ParseTagOrXmlDeclaration();
      }
      else
      {
        ParseText((char)ch);
      }

      return true;
    }

    /// <summary>
    /// Called after '&lt;' has been consumed. "&lt;!" and "&lt;&gt;" are rejected, "&lt;/" starts
    /// an end tag, and "&lt;?" is accepted only as an XML declaration. The name runs up to
    /// whitespace, '/' or '&gt;'. After the name only optional whitespace, an optional '/' (start
    /// tags only) and '&gt;' may follow, so a tag with attributes such as &lt;a b="1"&gt; throws
    /// _xml_bad_tag. An empty name, as in "&lt;/&gt;", throws _xml_exp_name.
    /// </summary>
    void ParseTagOrXmlDeclaration()
    {
      int ch = GetChar();
      Node node_type;

      switch (ch)
      {
        case '!':
        case '>':
          throw new Asn1InvalidEncodingException(
            ExceptionDescriptor._xml_exp_name, string.Format(", having '{0}'", (char)ch));

        case '/':
          node_type = Node.END_TAG;
          ch = GetChar();
          break;

        case '?':

          // This may just be an XML Declaration.  Check.
          if (!_skipping && TryParseXmlDeclaration())
          {
            NodeType = Node.START_DOCUMENT;
            _value = string.Empty;
            _name = string.Empty;
            _isEmpty = false;
            return;
          }
          // Jumps to the throw for '!', so a non-declaration "<?" or any "<?" met while skipping
          // is an error.
          goto case '!';

        default:
          node_type = Node.START_TAG;
          break;
      }

      _nameOrValue.Length = 0;

      // The casts assume ch is never -1 here: GetChar throws at end of data before that can
      // happen.
      while (!IsWhiteSpace((char)ch) && ch != '/' && ch != '>')
      {
        _nameOrValue.Append((char)ch);
        ch = GetChar();
      }

      while (IsWhiteSpace((char)ch))
      {
        ch = GetChar();
      }

      bool empty = false;

      if (ch == '/')
      {
        if (node_type != Node.START_TAG)
        {
          throw new Asn1InvalidEncodingException(
            ExceptionDescriptor._xml_bad_tag, string.Format(": expecting '>', having '{0}'", (char)ch));
        }
        else
        {
          empty = true;
          ch = GetChar();
        }
      }

      if (ch != '>')
      {
        throw new Asn1InvalidEncodingException(
          ExceptionDescriptor._xml_bad_tag, string.Format(": expecting '>', having '{0}'", (char)ch));
      }

      if (_nameOrValue.Length == 0)
      {
        throw new Asn1InvalidEncodingException(
          ExceptionDescriptor._xml_exp_name, string.Format(", having '{0}'", (char)ch));
      }

      NodeType = node_type;
      _value = string.Empty;
      _name = _nameOrValue.ToString();
      _isEmpty = empty;
    }

    /// <summary>
    /// The characters after "&lt;?" must match "xml version=\"1.0\"" exactly, so extra spaces fail.
    /// The scan then runs to the first '&gt;' and succeeds only if the character before it is '?'.
    /// For example, '&lt;?xml version="1.0" encoding="UTF-8"?&gt;' gives true. If '&gt;' follows
    /// straight after the version, last is still 0 and the result is false.
    /// </summary>
    bool TryParseXmlDeclaration()
    {
      // Is this a valid XML Declaration?  It has to begin "<?xml version="1.0"" 
      // and end "?>". The "?>" is stripped in this scan.

      string xmldecl = "xml version=\"1.0\"";

      for (int i = 0; i < xmldecl.Length; ++i)
      {
        if (xmldecl[i] != GetChar())
        {
          return false;
        }
      }

      // Scan the rest of the declaration.

      int ch;
      int last;

      for (last = 0, ch = GetChar(); ch != '>'; ch = GetChar())
      {
        last = ch;
      }

      return last == '?';
    }

    /// <summary>
    /// Collects characters up to the next '&lt;' or end of data into Value, dropping whitespace
    /// unless ReportWhitespace is set. The '&lt;' is pushed back with UngetChar, so the next
    /// ReadNode parses it as a tag. While skipping, characters are only consumed.
    /// </summary>
    void ParseText(int ch)
    {
      if (!_skipping)
      {
        _nameOrValue.Length = 0;

        while (ch != -1)
        {
          switch (ch)
          {
            case '<':
              goto end;

            // With ProcessEscapes off, the '&' falls through and is kept literally along with the
            // following characters.
            case '&':
              if (ProcessEscapes)
              {
                int unichar = ParseEscape();

                if (unichar <= 65535)
                {
                  ch = unichar;
                }
                else
                {   // unicode character larger than 16 bits; use surrogates
                  // A code point above U+FFFF becomes a surrogate pair. For example, 0x1F600 minus
                  // 0x10000 is 0xF600, giving high 0xD83D and low 0xDE00.
                  int scalar = unichar - 0x10000;
                  _nameOrValue.Append((char)((scalar >> 10) + 0xD800));
                  _nameOrValue.Append((char)((scalar & 0x3FF) + 0xDC00));

                  ch = TryGetChar();
                  continue;
                }
              }
              break;
          }

          // Whitespace inside text is dropped unless ReportWhitespace is set. This includes
          // whitespace that came from a character reference such as &#32;.
          if (!IsWhiteSpace((char)ch) || ReportWhitespace)
          {
            _nameOrValue.Append((char)ch);
          }

          ch = TryGetChar();
        }

      end:

        _value = _nameOrValue.ToString();
        _name = string.Empty;
        _isEmpty = false;
      }
      else
      {
        while (ch != '<' && ch != -1)
        {
          ch = TryGetChar();
        }
      }

      if (ch != -1)
      {
        UngetChar(ch);
      }

      NodeType = Node.TEXT;
    }

    /// <summary>
    /// Accepts only &amp;amp;, &amp;gt;, &amp;lt;, &amp;#N; and &amp;#xH;; any other entity name, a
    /// missing ';' or an invalid number throws _xml_invalid_escape_sequence. On success ch ends on
    /// the ';', which is consumed here.
    /// </summary>
    int ParseEscape()
    {
      int ch = GetChar();
      int unichar = -1;

      switch (ch)
      {
        case '#':
          ch = GetChar();

          unichar = (ch == 'x')   // Hex or ASCII?
            ? ParseHexCode(ref ch) // hex
            : ParseDecimalCode(ref ch); // decimal

          break;

        case 'a':             // amp
          if (GetChar() == 'm' && GetChar() == 'p')
          {
            unichar = '&';
            ch = GetChar();
          }
          break;

        case 'g':             // gt
          if (GetChar() == 't')
          {
            unichar = '>';
            ch = GetChar();
          }
          break;

        case 'l':             // lt
          if (GetChar() == 't')
          {
            unichar = '<';
            ch = GetChar();
          }
          break;

        default:
          break;
      }

      if (unichar == -1 || ch != ';')
      {
        throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_invalid_escape_sequence);
      }

      return unichar;
    }

    /// <summary>
    /// Entered with ch on the 'x'. The first digit is read without updating ch, so if it is not
    /// hex, ch stays 'x' and ParseEscape throws. Afterwards ch holds the first non-hex character,
    /// which ParseEscape checks is ';'. For example, "&amp;#x41;" gives 0x41.
    /// </summary>
    int ParseHexCode(ref int ch)
    {
      int digit = HexDigit((char)GetChar());
      if (digit == -1)
      {
        return -1;
      }

      int unichar = digit;

      try
      {
        while (true)
        {
          ch = GetChar();
          digit = HexDigit((char)ch);

          if (digit == -1)
          {
            break;
          }

          // checked turns a runaway value such as a very long digit string into an
          // OverflowException, which is reported as an encoding error.
          unichar = checked((unichar * 16) + digit);
        }
      }
      catch (OverflowException)
      {
        throw new Asn1InvalidEncodingException(
          ExceptionDescriptor._xml_invalid_escape_sequence, ": numeric overflow");
      }

      if (!IsValidCodepoint(unichar))
      {
        throw new Asn1InvalidEncodingException(
          ExceptionDescriptor._xml_invalid_escape_sequence, string.Format(": invalid codepoint 0x{0:X8}", unichar));
      }

      return unichar;
    }

    /// <summary>
    /// Unlike ParseHexCode, it is entered with ch already holding the first digit. For example,
    /// "&amp;#65;" starts with ch '6' and yields 65.
    /// </summary>
    int ParseDecimalCode(ref int ch)
    {
      int digit = DecimalDigit((char)ch);
      if (digit == -1)
      {
        return -1;
      }

      int unichar = digit;

      try
      {
        while (true)
        {
          ch = GetChar();
          digit = DecimalDigit((char)ch);

          if (digit == -1)
          {
            break;
          }

          unichar = checked((unichar * 10) + digit);
        }
      }
      catch (OverflowException)
      {
        throw new Asn1InvalidEncodingException(
          ExceptionDescriptor._xml_invalid_escape_sequence, ": numeric overflow");
      }

      if (!IsValidCodepoint(unichar))
      {
        throw new Asn1InvalidEncodingException(
          ExceptionDescriptor._xml_invalid_escape_sequence, string.Format(": invalid codepoint 0x{0:X8}", unichar));
      }

      return unichar;
    }

    /// <summary>
    /// Accepts 0 through 0x10FFFF except the surrogate range 0xD800-0xDFFF, so a numeric reference
    /// can never produce a lone surrogate.
    /// </summary>
    bool IsValidCodepoint(int ch)
    {
      // Valid codepoints are:
      //    U+0000   -   U+FFFF (except surrogates)
      //    U+000000 - U+10FFFF
      //
      // (Among other things, surrogates are not permitted in UCS-4/ISO 10646!!)
      //
      if (ch < 0 || ch > 0x10FFFF)
      {
        return false;
      }
      return ch < 0xD800 || ch > 0xDFFF;
    }


    /// <summary>
    /// Assumes the element's start tag was already read, hence balance_count starts at 1. Nested
    /// non-empty start tags with the same name raise the count and matching end tags lower it.
    /// Same-name empty tags are ignored because they have no end tag. Running out of input before
    /// the count reaches 0 throws _more_input.
    /// </summary>
    internal override void SkipElement(string element_name)
    {
      // A pushed-back empty tag that was turned into END_TAG by Pushback(true) means the element
      // has no content, so there is nothing to skip.
      if (_hasUnread && NodeType == Node.END_TAG && Name == element_name && IsEmptyTag)
      {
        _hasUnread = false;
        return;
      }

      int balance_count = 1;
      _skipping = true;

      while (ReadNode())
      {
        if (NodeType == Node.END_TAG)
        {
          if (Name == element_name)
          {
            if (--balance_count == 0)
            {
              _skipping = false;
              return;
            }
          }
        }
        else if (NodeType == Node.START_TAG)
        {
          if (!IsEmptyTag && Name == element_name)
          {
            ++balance_count;
          }
        }
      }

      throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
    }

    /// <summary>
    /// Returns the whole element as UTF-8 markup beginning "&lt;name&gt;", gathered by capturing
    /// every character SkipElement consumes up to the matching end tag. For an empty element it
    /// returns "&lt;name/&gt;". Capture state is shared, so calls cannot nest.
    /// </summary>
    internal override byte[] ReadElement(string element_name)
    {
      if (_hasUnread && NodeType == Node.END_TAG && Name == element_name && IsEmptyTag)
      {
        _hasUnread = false;
        return UTF8Util.GetBytes('<' + Name + "/>");
      }

      if (_capturing)
      {
        throw new InvalidOperationException("Nested call to ReadElement()");
      }

      // If there is an unread node, capture it as 'text', b.c. that's what it is
      BeginCapture(element_name);
      if (_hasUnread)
      {
        switch (NodeType)
        {
          case Node.START_TAG:
          case Node.END_TAG:
            _buffer.Append(FormatCurrentNode());
            break;

          case Node.TEXT:
            _buffer.Append(Value);
            break;
        }
      }

      // The lookahead character was read before capture began, and TryGetChar will not append it
      // when it is reused, so it is added here to keep the captured text in order.
      if (_hasUnreadChar)
      {
        _buffer.Append((char)_unreadChar);
      }

      SkipElement(element_name);

      return EndCapture();
    }

    // Get one byte, return -1 if end of data
    internal int TryGetChar()
    {
      int ch;

      if (_hasUnreadChar)
      {
        _hasUnreadChar = false;
        ch = _unreadChar;
      }
      else
      {
        ch = Read();

        if (_capturing && ch != -1)
        {
          _buffer.Append((char)ch);
        }
      }

      return ch;
    }

    // Get one byte, complain if end of data.
    internal int GetChar()
    {
      int ch = TryGetChar();

      if (ch == -1)
      {
        throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
      }

      return ch;
    }


    // Manipulating captures
    void BeginCapture(string element_name)
    {
      if (_buffer == null)
      {
        _buffer = new StringBuilder();
      }

      _buffer.Length = 0;
      _capturing = true;

      _buffer.Append('<');
      _buffer.Append(element_name);
      _buffer.Append('>');
    }

    /// <summary>
    /// Returns null when no capture is active. Otherwise it stops capturing and converts the
    /// buffered UTF-16 text to UTF-8.
    /// </summary>
    byte[] EndCapture()
    {
      if (!_capturing)
      {
        return null;
      }

      _capturing = false;

      byte[] array = UTF8Util.GetBytes(_buffer.ToString());

      _buffer.Length = 0;

      return array;
    }
  }



  /// <summary>
  /// Supplies Read by decoding UTF-8 from a Stream one code point at a time. Characters above
  /// U+FFFF are returned as two calls: the high surrogate first, then the low one computed from
  /// _char.
  /// </summary>
  internal class XERStreamReader : XERReaderBase
  {
    Stream _stream;

    /// <summary>
    /// Set after a high surrogate is returned; _char keeps the code point minus 0x10000 so the next
    /// Read can return the low surrogate.
    /// </summary>
    protected bool _surrogate;
    protected int _char;

    internal XERStreamReader Open(Stream stream)
    {
      Open();
      _stream = stream;
      _surrogate = false;
      return this;
    }

    internal override void Close()
    {
      base.Close();
      _stream = null;
    }

    /// <summary>
    /// With abortOnEOF set, end of data inside a multi-byte sequence throws; end of data before a
    /// lead byte returns -1.
    /// </summary>
    int ReadByte(bool abortOnEOF)
    {
      int ch = _stream.ReadByte();
      if (abortOnEOF && ch == -1)
      {
        throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
      }
      return ch;
    }


    protected override int Read()
    {
      if (_surrogate)
      {
        _surrogate = false;
        return ((_char & 0x3FF) + 0xDC00);
      }

      int b1 = ReadByte(false);
      if (b1 == -1)
      {
        return -1;
      }

      if (b1 <= 0x7F)         // Single byte UTF-8 char
      {
        return b1;
      }

      // 0x80 to 0xBF are continuation bytes and cannot start a sequence; 0xC0 and 0xC1 start
      // only overlong forms.
      if (b1 <= 0xC1)         // No UTF-8 continuations at start!
      {
        throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF8_invalid_octet_sequence);
      }

      int b2;
      int b3;
      int b4;

      // Lead bytes 0xC2-0xDF take one continuation byte. For example, C3 A9 gives (0x03 << 6) |
      // 0x29 = 0xE9.
      if (b1 <= 0xDF)         // 2 bytes if 110xxxxx 10xxxxxx
      {
        _char = b1 & 0x1F;

        b2 = ReadByte(true);    // Have to have continuation

        if (b2 < 0x80 || b2 > 0xBF)
        {
          throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF8_invalid_octet_sequence);
        }

        return (_char << 6) | (b2 & 0x3F);
      }

      if (b1 <= 0xEF)         // 3 bytes if 1110xxxx 10xxxxxx 10xxxxxx
      {
        _char = b1 & 0xF;

        b2 = ReadByte(true);    // Have to have continuation

        if (b2 < 0x80 || b2 > 0xBF)
        {
          throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF8_invalid_octet_sequence);
        }

        _char = (_char << 6) | (b2 & 0x3F);

        b2 = ReadByte(true);    // Have to have continuation

        if (b2 < 0x80 || b2 > 0xBF)
        {
          throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF8_invalid_octet_sequence);
        }

        _char = (_char << 6) | (b2 & 0x3F);

        // Values below 0x800 are overlong 3-byte forms; for example, E0 80 80 would decode to 0.
        if (_char < 0x800)
        {
          throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF8_invalid_octet_sequence);
        }

        if (_char >= 0xD800 && _char <= 0xDFFF)
        {
          throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF16_invalid_character_sequence);
        }

        return _char;
      }

      // Lead bytes 0xF8 and above have no valid UTF-8 meaning.
      if (b1 > 0xF7)
      {
        throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF16_invalid_character_sequence);
      }

      // 4 bytes if 11110xxx 10xxxxxx 10xxxxxx 10xxxxxx

      _char = b1 & 7;

      b2 = ReadByte(true);      // Have to have continuation

      if (b2 < 0x80 || b2 > 0xBF)
      {
        throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF8_invalid_octet_sequence);
      }

      _char = (_char << 6) | (b2 & 0x3F);

      b3 = ReadByte(true);      // Have to have continuation

      if (b3 < 0x80 || b3 > 0xBF)
      {
        throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF8_invalid_octet_sequence);
      }

      _char = (_char << 6) | (b3 & 0x3F);

      b4 = ReadByte(true);      // Have to have continuation

      if (b4 < 0x80 || b4 > 0xBF)
      {
        throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF8_invalid_octet_sequence);
      }

      _char = (_char << 6) | (b4 & 0x3F);

      // Rejects overlong 4-byte forms below 0x10000 and values above the Unicode maximum. For
      // example, F0 9F 98 80 builds 0x1F600, which passes this check.
      if ((_char >= 0xD800 && _char <= 0xDFFF) ||
          _char < 0x10000 || _char > 0x10FFFF)
      {
        throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF16_invalid_character_sequence);
      }

      if (_char <= 0xFFFF)    // 3 or fewer significant bytes
      {
        return _char;
      }

      // For 0x1F600: 0xF600 >> 10 = 0x3D, so this call returns 0xD83D and the next returns (0xF600
      // & 0x3FF) + 0xDC00 = 0xDE00.
      _char -= 0x10000;
      _surrogate = true;
      return ((_char >> 10) + 0xD800);
    }
  }
}

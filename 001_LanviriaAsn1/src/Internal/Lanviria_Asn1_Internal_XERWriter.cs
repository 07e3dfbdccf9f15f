/*
 * Defines the sink that XER output goes through: tags, values, character runs, entity references,
 * whitespace, raw bytes, a document header and close. XERWriterBase builds the tag and entity
 * markup from just two primitives, Write(char) and Write(string). A concrete writer built on it
 * therefore supplies only those primitives plus value, header, raw and close handling.
 */
namespace Lanviria.Asn1.Internal
{
    internal abstract class XERWriter
    {
        internal abstract void StartTag(string tag);

        internal abstract void EmptyTag(string tag);

        internal abstract void EndTag(string tag);

        internal abstract void StartDocument();
        internal abstract void WriteValue(long value);
        internal abstract void WriteValue(string value);
        internal abstract void WriteChars(char[] value, int index, int count);
        internal abstract void WriteEntityRef(string name);
        internal abstract void IgnorableWhitespace(string whitespace);
        internal abstract void WriteRaw(byte[] raw);
        internal abstract void Close();
    }

    internal abstract class XERWriterBase : XERWriter
    {
        internal override void StartTag(string tag)
        {
            this.Write('<');
            this.Write(tag);
            this.Write('>');
        }

        internal override void EmptyTag(string tag)
        {
            this.Write('<');
            this.Write(tag);
            this.Write("/>");
        }

        internal override void EndTag(string tag)
        {
            this.Write("</");
            this.Write(tag);
            this.Write('>');
        }

        internal abstract void Write(char c);
        internal abstract void Write(string s);

        /// <summary>
        /// Value text goes out unchanged; no character escaping happens at this level, so a '&lt;'
        /// or '&amp;' in value reaches the output as is.
        /// </summary>
        internal override void WriteValue(string value)
        {
            Write(value);
        }

        internal override void WriteEntityRef(string name)
        {
            Write('&');
            Write(name);
            Write(';');
        }

        internal override void IgnorableWhitespace(string whitespace)
        {
            Write(whitespace);
        }
    }
}

/*
 * Sends XER output to a TextWriter, which handles character encoding itself, so chars and strings
 * pass straight through.
 */
using System.IO;
using System.Text;

namespace Lanviria.Asn1.Internal
{
    internal class XERTextWriter : XERWriterBase
    {
        TextWriter _writer;

        internal XERTextWriter Open(TextWriter textWriter)
        {
            this._writer = textWriter;
            return this;
        }

        internal override void Write(char c)
        {
            this._writer.Write(c);
        }

        internal override void Write(string s)
        {
            this._writer.Write(s);
        }

        internal override void StartDocument()
        {
            // The declared encoding is the writer's own WebName, e.g. utf-8, so the header matches
            // the bytes the writer produces.
            this.Write("<?xml version=\"1.0\" encoding=\"");
            this.Write(_writer.Encoding.WebName);
            this.Write("\"?>");
        }

        internal override void WriteValue(long value)
        {
            this._writer.Write(value);
        }

        internal override void WriteChars(char[] value, int index, int count)
        {
            this._writer.Write(value, index, count);
        }

        internal override void WriteRaw(byte[] raw)
        {
            // Raw bytes are turned back into text with UTF8Util before writing, since a TextWriter
            // takes characters.
            this._writer.Write(UTF8Util.GetString(raw));
        }

        internal override void Close()
        {
            this._writer = null;
        }
    }
}

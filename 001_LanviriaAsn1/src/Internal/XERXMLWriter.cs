/*
 * Passes XER output to an XmlWriter, which does the escaping, the element nesting and the XML
 * declaration itself.
 */
using System.Text;
using System.Xml;
namespace Lanviria.Asn1.Internal
{
    internal class XERXMLWriter : XERWriter
    {
        XmlWriter _xmlWriter;

        internal XERXMLWriter Open(XmlWriter xmlWriter)
        {
            this._xmlWriter = xmlWriter;
            return this;
        }

        internal override void StartTag(string tag)
        {
            this._xmlWriter.WriteStartElement(tag);
        }

        internal override void EmptyTag(string tag)
        {
            // Writes the element with empty string content; how that is rendered is left to the
            // XmlWriter.
            this._xmlWriter.WriteElementString(tag, "");
        }

        /// <summary>
        /// The tag argument is not passed on: WriteEndElement closes whichever element was opened
        /// last, so tags must be ended in nesting order.
        /// </summary>
        internal override void EndTag(string tag)
        {
            this._xmlWriter.WriteEndElement();
        }

        internal override void StartDocument()
        {
            this._xmlWriter.WriteStartDocument();
        }

        internal override void WriteValue(long value)
        {
            this._xmlWriter.WriteValue(value);
        }

        internal override void WriteValue(string value)
        {
            this._xmlWriter.WriteValue(value);
        }

        internal override void WriteChars(char[] value, int index, int count)
        {
            this._xmlWriter.WriteChars(value, index, count);
        }

        internal override void WriteEntityRef(string name)
        {
            this._xmlWriter.WriteEntityRef(name);
        }

        internal override void IgnorableWhitespace(string whitespace)
        {
            // Do nothing since XmlWriter will write this itself
        }

        internal override void WriteRaw(byte[] raw)
        {
            // Decoded to text with UTF8Util and written as raw markup, bypassing the XmlWriter's
            // escaping.
            this._xmlWriter.WriteRaw(UTF8Util.GetString(raw));
        }

        internal override void Close()
        {
            // Only the reference is dropped; the XmlWriter is not flushed or closed here.
            this._xmlWriter = null;
        }
    }
}

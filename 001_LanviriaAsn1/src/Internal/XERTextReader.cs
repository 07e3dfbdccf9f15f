/*
 * Feeds XER decoding from a TextReader: Read returns its next character, or -1 at the end, and
 * Open calls the base Open before attaching the reader.
 */
using System.IO;

namespace Lanviria.Asn1.Internal
{
    internal class XERTextReader : XERReaderBase
    {
        TextReader _reader;

        internal XERTextReader Open(TextReader textReader)
        {
            this.Open();
            this._reader = textReader;
            return this;
        }

        internal override void Close()
        {
            base.Close();
            _reader = null;
        }

        protected override int Read()
        {
            return this._reader.Read();
        }
    }
}

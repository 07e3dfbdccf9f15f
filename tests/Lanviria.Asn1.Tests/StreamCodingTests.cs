using System;
using System.IO;
using System.Text;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace Lanviria.Asn1.Tests
{
    /// <summary>
    /// The stream-backed bit input and output of PER and the stream writer of XER.
    /// </summary>
    public class StreamCodingTests
    {
        // The unused low bits of a partial source byte stay out of the octet.
        [Fact]
        public void BitOutputWritesPartialByteUnaligned()
        {
            var stream = new MemoryStream();
            var output = new StreamBitOutput(stream);
            output.WriteBool(true);
            output.WriteBits(new byte[] { 0xFF }, 0, 3);
            output.WriteBits(0, 4);
            Assert.Equal("F0", Convert.ToHexString(stream.ToArray()));
        }

        [Fact]
        public void BitInputCountsConsumedBits()
        {
            var input = new StreamBitInput(new MemoryStream(new byte[] { 0xA5, 0x5A }));
            Assert.Equal(0, input.BitsRead());
            input.ReadBits(3);
            Assert.Equal(3, input.BitsRead());
        }

        // Raw XML follows the text written before it.
        [Fact]
        public void XerStreamWriterKeepsRawInOrder()
        {
            var stream = new MemoryStream();
            var writer = new XERStreamWriter().Open(stream);
            writer.Write("<a>");
            writer.WriteRaw(Encoding.UTF8.GetBytes("<b/>"));
            writer.Write("</a>");
            writer.Close();
            Assert.Equal("<a><b/></a>", Encoding.UTF8.GetString(stream.ToArray()));
        }
    }
}

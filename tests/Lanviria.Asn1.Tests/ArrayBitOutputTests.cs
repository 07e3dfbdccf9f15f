using System;
using Lanviria.Asn1.Internal;

namespace Lanviria.Asn1.Tests
{
    public class ArrayBitOutputTests
    {
        // Of a partial source byte only its top bits are written, also when not byte-aligned.
        [Fact]
        public void WriteBitsTakesOnlyTheTopBitsOfAPartialByte()
        {
            var output = new ArrayBitOutput();
            output.WriteBool(true);
            output.WriteBits(new byte[] { 0xFF }, 0, 3);
            output.WriteBits(new byte[] { 0x00 }, 0, 4);
            Assert.Equal(new byte[] { 0xF0 }, output.Consolidate());
        }

        // As PerEncoder.EncodePdu(pdu, buffer, index) uses it: the room runs from index to the end.
        [Fact]
        public void FixedBufferFillsFromTheOffsetToTheEnd()
        {
            var buffer = new byte[4];
            new ArrayBitOutput(buffer, 2).WriteOctets(new byte[] { 0xAB, 0xCD }, 0, 2);
            Assert.Equal(new byte[] { 0, 0, 0xAB, 0xCD }, buffer);
        }
    }
}

/*
 * Checks BitString resizing, setting from bytes, deep copying, equality and hashing, and the
 * looser equality of BitStringWithNamedBits, which disregards trailing zero bits.
 */
using System;
using Lanviria.Asn1;

namespace Lanviria.Asn1.Tests
{
    public class BitStringTests
    {
        // Resize works in place: new bits are zero, dropped bits do not come back on regrowth.
        [Theory]
        [InlineData(16, new byte[] { 0xFF, 0xF0 })]
        [InlineData(3, new byte[] { 0xE0 })]
        public void Resize(int nbits, byte[] buffer)
        {
            // Twelve set bits from 0xFF 0xFF: growing to 16 adds four zero bits, giving 0xFF 0xF0,
            // and shrinking to 3 keeps the top three bits in one byte, 0xE0.
            var bs = new BitString(new byte[] { 0xFF, 0xFF }, 12);
            Assert.Same(bs, bs.Resize(nbits));
            Assert.Equal(nbits, bs.Count);
            Assert.Equal(buffer, bs.Buffer);
        }

        [Fact]
        public void SetTakesWholeBytesAndResizeCutsThem()
        {
            // What PerEncoder.EncodePdu(pdu, BitString) does with its consolidated output.
            var bs = new BitString(0);
            // Set takes the whole array, so two bytes give a length of 16.
            bs.Set(new byte[] { 0xAB, 0xCD });
            Assert.Equal(16, bs.Length);
            bs.Resize(9);
            Assert.Equal(new BitString(new byte[] { 0xAB, 0x80 }, 9), bs);
            // Cutting to 8 clears bit 8, so growing back to 12 shows only zeros after 0xAB.
            Assert.Equal(new byte[] { 0xAB, 0x00 }, bs.Resize(8).Resize(12).Buffer);
        }

        [Fact]
        public void CopyIsDeep()
        {
            var bs = new BitString(new byte[] { 0x12, 0x34 }, 16);
            var copy = (BitString)bs.Copy();
            Assert.Equal(bs, copy);
            // Buffer exposes the copy's own array, so a write to it leaves the original unchanged
            // and breaks equality.
            copy.Buffer[0] = 0;
            Assert.Equal(0x12, bs.Buffer[0]);
            Assert.NotEqual(bs, copy);
            var named = new BitStringWithNamedBits(new byte[] { 0x40 }, 3);
            Assert.IsType<BitStringWithNamedBits>(named.Copy());
            Assert.Equal(named, named.Copy());
        }

        [Theory]
        [InlineData(new byte[] { 0xC0 }, 2, new byte[] { 0xC0 }, 2, true)]
        [InlineData(new byte[] { 0xC0 }, 2, new byte[] { 0xC0 }, 3, false)]
        [InlineData(new byte[] { 0xC0 }, 2, new byte[] { 0x80 }, 2, false)]
        public void EqualsComparesLengthAndBits(byte[] a, int na, byte[] b, int nb, bool equal)
        {
            var x = new BitString(a, na);
            var y = new BitString(b, nb);
            Assert.Equal(equal, x.Equals(y));
            if (equal)
                Assert.Equal(x.GetHashCode(), y.GetHashCode());
        }

        [Fact]
        public void NamedBitsEqualIgnoringTrailingZeroBitsAndHashAlike()
        {
            var a = new BitStringWithNamedBits(new byte[] { 0x40 }, 3);
            var b = new BitStringWithNamedBits(new byte[] { 0x40, 0x00 }, 12);
            Assert.Equal(a, b);
            Assert.Equal(a.GetHashCode(), b.GetHashCode());
            // Bit 0 is the most significant bit of the first byte, so 0x40 has its last one bit at
            // position 1.
            Assert.Equal(1, b.LastOneBitPos());
            // A plain BitString compares lengths too, so the same bits at lengths 3 and 12 differ.
            Assert.NotEqual(new BitString(new byte[] { 0x40 }, 3), new BitString(new byte[] { 0x40, 0 }, 12));
        }
    }
}

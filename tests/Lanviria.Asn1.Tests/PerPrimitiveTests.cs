using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace Lanviria.Asn1.Tests
{
    /// <summary>
    /// The PER primitives the generated types call, behind the licence check: an encoder with its
    /// output as EncodePdu sets it up, finished as EncodePdu finishes it.
    /// </summary>
    public class PerPrimitiveTests
    {
        internal static byte[] Encode(bool aligned, Action<PerEncoder> write)
        {
            var output = new ArrayBitOutput();
            var enc = new PerEncoder(aligned, new PerEncoderOptions()) { Output = output };
            write(enc);
            enc.CompleteEncoding();
            return output.Consolidate();
        }

        internal static PerDecoder Decoder(bool aligned, string hex)
        {
            return new PerDecoder(aligned, new BaseDecoderOptions()) { Input = new ArrayBitInput(Convert.FromHexString(hex)) };
        }

        // Aligned: up to 16 bits a padded 16-bit field, wider a 2-bit octet count and the octets.
        [Theory]
        [InlineData(false, 5, 10, 0, "0140")]
        [InlineData(true, 5, 10, 0, "0005")]
        [InlineData(true, 70000, 20, 0, "80011170")]
        [InlineData(true, 0, 17, 0, "0000")]
        public void ConstrainedInteger(bool aligned, int val, int nbits, int lb, string hex)
        {
            Assert.Equal(hex, Convert.ToHexString(Encode(aligned, e => e.EncodeConstrainedInteger(val, nbits))));
            Assert.Equal(val + lb, Decoder(aligned, hex).DecodeConstrainedInteger(nbits, lb));
        }

        // Two's complement in the fewest octets that keep the sign, after a length octet.
        [Theory]
        [InlineData(127, "017F")]
        [InlineData(128, "020080")]
        [InlineData(-128, "0180")]
        [InlineData(-129, "02FF7F")]
        [InlineData(int.MinValue, "0480000000")]
        public void UnconstrainedInteger(int val, string hex)
        {
            foreach (bool aligned in new[] { false, true })
            {
                Assert.Equal(hex, Convert.ToHexString(Encode(aligned, e => e.EncodeUnconstrainedInteger(val))));
                Assert.Equal(val, Decoder(aligned, hex).DecodeUnconstrainedInteger());
            }
        }

        // One octet up to 127, two up to 16K-1, then fragments of 16K blocks (at most 4).
        [Theory]
        [InlineData(100, "64", 100, true)]
        [InlineData(200, "80C8", 200, true)]
        [InlineData(16384, "C1", 16384, false)]
        [InlineData(70000, "C4", 65536, false)]
        public void Length(int length, string hex, int fragment, bool last)
        {
            int written = 0;
            Assert.Equal(hex, Convert.ToHexString(Encode(false, e => written = e.EncodeLength(length))));
            Assert.Equal(fragment, written);
            Assert.Equal(fragment, Decoder(false, hex).DecodeLength(out bool isLast));
            Assert.Equal(last, isLast);
        }

        // A bounded length takes the bits of its range; aligned, a range of 256 takes a padded
        // octet and a wider range two padded octets.
        [Theory]
        [InlineData(false, 3, 1, 4, "80")]
        [InlineData(true, 3, 1, 4, "80")]
        [InlineData(true, 5, 0, 255, "05")]
        [InlineData(true, 300, 0, 1000, "012C")]
        public void ConstrainedLength(bool aligned, int length, int lb, int ub, string hex)
        {
            Assert.Equal(hex, Convert.ToHexString(Encode(aligned, e => e.EncodeConstrainedLength(length, lb, ub))));
            Assert.Equal(length, Decoder(aligned, hex).DecodeConstrainedLength(lb, ub, out bool last));
        }

        // 10 bits 1010010111: size range 0..16 (5-bit length, bits octet-aligned when aligned),
        // fixed size 10 (no length), unconstrained (length octet).
        [Theory]
        [InlineData(false, 0, 16, "552E")]
        [InlineData(true, 0, 16, "50A5C0")]
        [InlineData(false, 10, 10, "A5C0")]
        [InlineData(false, -1, -1, "0AA5C0")]
        public void BitString(bool aligned, int lb, int ub, string hex)
        {
            var bits = new BitString(new byte[] { 0xA5, 0xC0 }, 10);
            byte[] encoded = Encode(aligned, e =>
            {
                if (lb < 0) e.EncodeBitString(bits);
                else if (lb == ub) e.EncodeBitString(bits, lb);
                else e.EncodeBitString(bits, lb, ub);
            });
            Assert.Equal(hex, Convert.ToHexString(encoded));
            var dec = Decoder(aligned, hex);
            Assert.Equal(bits, lb < 0 ? dec.DecodeBitString() : lb == ub ? dec.DecodeBitString(lb) : dec.DecodeBitString(lb, ub));
        }

        [Theory]
        [InlineData(false, 2, 4, "2AF340")]
        [InlineData(true, 2, 4, "00ABCD")]
        [InlineData(true, 2, 2, "ABCD")]
        [InlineData(true, -1, -1, "02ABCD")]
        public void OctetString(bool aligned, int lb, int ub, string hex)
        {
            var octets = new byte[] { 0xAB, 0xCD };
            byte[] encoded = Encode(aligned, e =>
            {
                if (lb < 0) e.EncodeOctetString(octets);
                else if (lb == ub) e.EncodeOctetString(octets, lb);
                else e.EncodeOctetString(octets, lb, ub);
            });
            Assert.Equal(hex, Convert.ToHexString(encoded));
            var dec = Decoder(aligned, hex);
            Assert.Equal(octets, lb < 0 ? dec.DecodeOctetString() : lb == ub ? dec.DecodeOctetString(lb) : dec.DecodeOctetString(lb, ub));
        }

        // Octet string 2..4 with 6 octets, fixed 2 with 3, bit string 0..8 with 10 bits, fixed 4
        // with 10 bits.
        [Theory]
        [InlineData(0, 2, 4, 6)]
        [InlineData(1, 2, 2, 3)]
        [InlineData(2, 0, 8, 10)]
        [InlineData(3, 4, 4, 10)]
        public void SizeOutsideTheConstraintIsRefused(int kind, int lb, int ub, int size)
        {
            Assert.Throws<Asn1ConstraintException>(() => Encode(true, e =>
            {
                if (kind == 0) e.EncodeOctetString(new byte[size], lb, ub);
                else if (kind == 1) e.EncodeOctetString(new byte[size], lb);
                else if (kind == 2) e.EncodeBitString(new BitString(size), lb, ub);
                else e.EncodeBitString(new BitString(size), lb);
            }));
        }

        // The index in the sorted values, in the bits of the count; with an extension marker a
        // leading bit, and an addition's index as a normally small number.
        [Theory]
        [InlineData(7, "80", 7)]
        public void Enumerated(int val, string hex, int decoded)
        {
            int[] root = { 0, 3, 7, 10 };
            Assert.Equal(hex, Convert.ToHexString(Encode(false, e => e.EncodeEnum(val, root))));
            Assert.Equal(decoded, Decoder(false, hex).DecodeEnum(root));
            Assert.Throws<Asn1InvalidDataException>(() => Encode(false, e => e.EncodeEnum(4, root)));
        }

        [Theory]
        [InlineData(1, "20", 1)]
        [InlineData(9, "81", 9)]
        [InlineData(-1, "85", -1)]
        public void EnumeratedWithExtension(int val, string hex, int decoded)
        {
            int[] root = { 0, 1, 2 }, ext = { 5, 9 };
            if (val >= 0)
                Assert.Equal(hex, Convert.ToHexString(Encode(false, e => e.EncodeEnumWithExtension(val, root, ext))));
            // An addition this version does not know decodes as the unknown value.
            Assert.Equal(decoded, Decoder(false, hex).DecodeEnumWithExtension(root, ext, -1));
        }

        // A SEQUENCE with its extension bit set: the additions' presence bitmap behind a normally
        // small length, then each present addition as an open type, which the decoder skips.
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void UnknownExtensionsAreSkipped(bool aligned)
        {
            byte[] encoded = Encode(aligned, e =>
            {
                e.EncodeBool(true);
                e.EncodeNormallySmallLength(3);
                e.Output.WriteBits(0b101, 3);
                e.EncodeOctetString(new byte[] { 1, 2, 3 });
                e.EncodeOctetString(new byte[] { 4 });
                e.EncodeUnconstrainedInteger(-5);
            });
            var dec = Decoder(aligned, Convert.ToHexString(encoded));
            Assert.True(dec.DecodeBool());
            byte[] present = dec.DecodeExtensionPreamble(out int count);
            Assert.Equal(3, count);
            Assert.Equal(new byte[] { 0xA0 }, present);
            dec.SkipUnknownExtensions(present, count);
            Assert.Equal(-5, dec.DecodeUnconstrainedInteger());
        }

        // A fixed-size named-bit string stored longer than its size, with no set bit past it,
        // is sent in exactly the size's bits.
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void FixedSizeNamedBitsStoredLonger(bool aligned)
        {
            var bits = new BitStringWithNamedBits(new byte[] { 0xA4, 0x00 }, 16);
            Assert.Equal("A4", Convert.ToHexString(Encode(aligned, e => e.EncodeBitStringWithNamedBits(bits, 6))));
        }
    }
}

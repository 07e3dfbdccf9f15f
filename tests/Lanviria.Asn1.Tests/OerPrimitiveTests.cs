using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace Lanviria.Asn1.Tests
{
    /// <summary>
    /// The OER primitives the generated types call, on an encoder's own chunked buffer.
    /// </summary>
    public class OerPrimitiveTests
    {
        // A signed integer takes the same octets whether the chunk has room for the fast path or
        // only one byte left.
        [Theory]
        [InlineData(200L, "0200C8")]
        [InlineData(-129L, "02FF7F")]
        [InlineData(2147483648L, "050080000000")]
        public void SignedIntegerAtChunkEnd(long value, string hex)
        {
            foreach (int room in new[] { 64, 1 })
            {
                var enc = new OerArrayEncoder(new OerEncoderOptions());
                enc.AllocBuffer();
                enc.Index = enc.End - room;
                enc.EncodeSignedLong(value);
                Assert.Equal(hex, Convert.ToHexString(enc.Consolidate(), OerArrayEncoder.BufferChunkSize - room, hex.Length / 2));
            }
        }
    }
}

/*
 * Feeds one BER encoding to both the array and the stream decoder, and checks that skipping an
 * indefinite-length element leaves each decoder at the contents of the element after it.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Lanviria.Asn1.Internal;

namespace Lanviria.Asn1.Tests
{
    public class BerSkipTests
    {
        // An unknown [0] of indefinite length holding two INTEGERs, then an OCTET STRING of two
        // octets, whose contents start at index 12.
        static readonly byte[] Encoding = Convert.FromHexString("A08002010502010600000402ABCD");

        [Fact]
        public void SkipsIndefiniteElementHoldingDefiniteOnes()
        {
            var options = new BaseDecoderOptions();
            foreach (BerDecoder dec in new BerDecoder[] {
                new BerArrayDecoder(options) { Buffer = Encoding, Finish = Encoding.Length },
                new BerStreamDecoder(options) { Stream = new MemoryStream(Encoding), Finish = int.MaxValue } })
            {
                dec.DecodeTagLength();
                // The skip runs on a task, so the test fails after five seconds instead of
                // blocking if the skip never returns.
                var skip = Task.Run(() => dec.SkipElement(false));
                Assert.True(skip.Wait(5000));
                Assert.False(skip.Result);
                Assert.Equal(12, dec.Index);
                Assert.Equal(2, dec.Length);
            }
        }
    }
}

using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace Lanviria.Asn1.Tests
{
    public class LicenceCheckTests
    {
        // Every codec call passes BaseCodec.InitContext first; with no valid control table it
        // refuses before the PDU is touched.
        [Fact]
        public void PerCoderEncodeIsRefused()
        {
            var coder = new AsnPerCoder(new NoKeyMetadata(), false);
            var e = Assert.Throws<Asn1InvalidDataException>(() => coder.Encode(new Probe()));
            Assert.Equal(ExceptionDescriptor._uae.Code, e.ErrorCode);
            Assert.StartsWith("E0135", e.Message);
        }
    }
}

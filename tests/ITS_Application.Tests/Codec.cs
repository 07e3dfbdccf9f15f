using System.IO;
using System.Linq;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.Tests;

/// <summary>
/// Encodes and decodes a value with the runtime's encoder and decoder directly: what EncodePdu
/// and DecodePdu do after the licence check, which no test passes.
/// </summary>
static class Codec
{
    /// <summary>A bit string of the given length with the given bits set.</summary>
    public static BitStringWithNamedBits Bits(int length, params int[] set) =>
        new BitStringWithNamedBits(Enumerable.Range(0, length).Select(set.Contains).ToArray());

    public static T RoundTrip<T>(T value, string rules) where T : BaseType, new()
    {
        var back = new T();
        if (rules == "xer")
        {
            var text = new StringWriter();
            new XerEncoder(new XerEncoderOptions()).EncodePduBehindCheck((BasePdu)(BaseType)value, text);
            new XerDecoder(new BaseDecoderOptions()).DecodePduBehindCheck(new StringReader(text.ToString()), (BasePdu)(BaseType)back);
            return back;
        }
        bool aligned = rules == "aper";
        var output = new ArrayBitOutput();
        var enc = new PerEncoder(aligned, new PerEncoderOptions()) { Output = output };
        value.EncodePer(enc);
        enc.CompleteEncoding();
        back.DecodePer(new PerDecoder(aligned, new BaseDecoderOptions()) { Input = new ArrayBitInput(output.Consolidate()) });
        return back;
    }
}

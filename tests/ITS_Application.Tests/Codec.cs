using System.IO;
using System.Reflection;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.Tests;

/// <summary>
/// Encodes and decodes a value with the runtime's encoder and decoder directly: what EncodePdu
/// and DecodePdu do after the licence check, which no test passes.
/// </summary>
static class Codec
{
    public static T RoundTrip<T>(T value, string rules) where T : BaseType, new()
    {
        var back = new T();
        if (rules == "xer")
        {
            back.DecodeXer(Xer(value), false);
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

    /// <summary>The XER text of the value, in a decoder ready to read it back.</summary>
    static XerDecoder Xer(BaseType value)
    {
        const BindingFlags field = BindingFlags.NonPublic | BindingFlags.Instance;
        var text = new StringWriter();
        var enc = new XerEncoder(new XerEncoderOptions());
        var writer = new XERTextWriter().Open(text);
        typeof(XerEncoder).GetField("_writer", field).SetValue(enc, writer);
        value.EncodeXer(enc, false);
        writer.Close();
        var dec = new XerDecoder(new BaseDecoderOptions());
        typeof(XerDecoder).GetField("_reader", field).SetValue(dec, new XERTextReader().Open(new StringReader(text.ToString())));
        return dec;
    }
}

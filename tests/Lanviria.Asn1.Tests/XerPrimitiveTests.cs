/*
 * Runs XER primitives inside a Probe PDU through EncodePduBehindCheck and DecodePduBehindCheck, so
 * each test supplies only the calls made within the PDU. Encode returns the compact text written
 * to a string, and Decode returns what its callback read. The two Element helpers wrap a call in a
 * start tag and an end tag of a given name.
 */
using System;
using System.IO;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace Lanviria.Asn1.Tests
{
    /// <summary>
    /// The XER primitives the generated types call, behind the licence check.
    /// </summary>
    public class XerPrimitiveTests
    {
        static string Encode(Action<XerEncoder> write)
        {
            var sw = new StringWriter();
            // Compact output with no XML declaration makes the result exactly the element text the
            // tests compare against.
            new XerEncoder(new XerEncoderOptions { Compact = true, IncludeXmlDeclaration = false })
                .EncodePduBehindCheck(new Probe { Write = write }, sw);
            return sw.ToString();
        }

        static T Decode<T>(string xml, Func<XerDecoder, T> read)
        {
            // The callback stores its value here; if the decoder never calls Read, the default is
            // returned.
            T result = default;
            new XerDecoder(new BaseDecoderOptions())
                .DecodePduBehindCheck(new StringReader(xml), new Probe { Read = d => result = read(d) });
            return result;
        }

        static void Element(XerEncoder e, string name, Action write)
        {
            e.StartTag(name);
            write();
            e.EndTag(name);
        }

        static T Element<T>(XerDecoder d, string name, Func<T> read)
        {
            d.StartTag(name);
            T value = read();
            d.EndTag(name);
            return value;
        }

        [Theory]
        [InlineData(-5L, "<n>-5</n>")]
        public void Integer(long value, string xml)
        {
            Assert.Equal(xml, Encode(e => Element(e, "n", () => e.EncodeInteger(value))));
            Assert.Equal(value, Decode(xml, d => Element(d, "n", d.DecodeLong)));
        }

        [Fact]
        public void BooleanAndEnumeratedAreEmptyElements()
        {
            string xml = Encode(e =>
            {
                Element(e, "s", () =>
                {
                    Element(e, "b", () => e.EncodeBoolean(true));
                    Element(e, "c", () => e.EncodeEnumerated("red"));
                });
            });
            Assert.Equal("<s><b><true/></b><c><red/></c></s>", xml);
            // EmptyTag reads the empty element inside c and returns its name, which is how the
            // enumerated value red comes back.
            var (b, c) = Decode(xml, d => Element(d, "s", () => (Element(d, "b", d.DecodeBoolean), Element(d, "c", () => d.EmptyTag()))));
            Assert.True(b);
            Assert.Equal("red", c);
        }

        [Theory]
        [InlineData(new byte[] { 0xA5, 0xC0 }, 10, "<v>1010010111</v>")]
        [InlineData(new byte[0], 0, "<v/>")]
        public void BitString(byte[] bytes, int nbits, string xml)
        {
            var bits = new BitString(bytes, nbits);
            Assert.Equal(xml, Encode(e => Element(e, "v", () => e.EncodeBitString(bits))));
            Assert.Equal(bits, Decode(xml, d => Element(d, "v", d.DecodeBitString)));
            // Spaces between the bit digits are accepted on decoding.
            Assert.Equal(bits, Decode(xml.Replace("01", "0 1"), d => Element(d, "v", d.DecodeBitString)));
        }

        [Theory]
        [InlineData(new byte[] { 0x0A, 0xBC }, "<v>0ABC</v>")]
        [InlineData(new byte[0], "<v/>")]
        public void OctetString(byte[] octets, string xml)
        {
            Assert.Equal(xml, Encode(e => Element(e, "v", () => e.EncodeOctetString(octets))));
            Assert.Equal(octets, Decode(xml, d => Element(d, "v", d.DecodeOctetString)));
        }

        // Control characters are written as empty elements inside the text and read back.
        [Fact]
        public void StringWithControlCharacters()
        {
            const string text = "a\0b<\u001F";
            string xml = Encode(e => Element(e, "t", () => e.EncodeString(text)));
            // The nul character becomes <nul/>, the unit separator becomes <is1/>, and < is
            // escaped as &lt;.
            Assert.Equal("<t>a<nul/>b&lt;<is1/></t>", xml);
            Assert.Equal(text, Decode(xml, d => Element(d, "t", d.DecodeString)));
        }

        // An optional field is read only when its start tag is there; unknown elements are skipped.
        [Fact]
        public void OptionalFieldsAndUnknownElements()
        {
            const string xml = "<s><x>1</x><extra><y>2</y></extra><z>3</z></s>";
            var r = Decode(xml, d =>
            {
                d.StartTag("s");
                // The next element is x, so HasStartTag finds no w and w stays null.
                int? w = d.HasStartTag("w") ? d.DecodeInt() : null;
                int x = Element(d, "x", d.DecodeInt);
                // StartTag with no name reads whichever tag comes next, and SkipElement passes
                // over extra together with its nested y.
                d.SkipElement(d.StartTag());
                // When z is there, HasStartTag has already read its start tag, so only the value
                // and EndTag follow.
                int? z = d.HasStartTag("z") ? d.DecodeInt() : null;
                d.EndTag("z");
                d.EndTag("s");
                return (w, x, z);
            });
            Assert.Equal((null, 1, 3), r);
        }

        [Theory]
        [InlineData("<v>10201</v>")]
        [InlineData("<v>ABC</v>")]
        [InlineData("<w>1</w>")]
        [InlineData("<v>AB</w>")]
        [InlineData("<v>")]
        public void MalformedInputIsRefused(string xml)
        {
            // Inputs containing a 2 are read as a bit string, where 2 is not a bit digit. The
            // others are read as an octet string and fail on an odd digit count, a wrong element
            // name, a mismatched end tag or a missing end tag.
            Assert.Throws<Asn1InvalidEncodingException>(() =>
                Decode(xml, d => Element<object>(d, "v", xml.Contains('2') ? d.DecodeBitString : d.DecodeOctetString)));
        }
    }
}

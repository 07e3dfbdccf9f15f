using System;
using System.IO;
using Lanviria.Asn1.Internal;

namespace Lanviria.Asn1
{
    /// <summary>
    /// XER codec: each call runs a new XerEncoder or XerDecoder with this codec's options. The
    /// metadata given to the constructor is what BaseCodec.InitContext checks before every encode
    /// and decode.
    /// </summary>
    public class AsnXerCoder : TextCodec
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="metadata">Schema metadata information.</param>
        public AsnXerCoder(SchemaMetadata metadata)
            : base(metadata)
        {
            EncoderOptions = new XerEncoderOptions();
            DecoderOptions = new BaseDecoderOptions();
        }

        public override EncodingRules EncodingRules
        {
            get { return EncodingRules.Xer; }
        }

        private XerEncoder NewEncoder()
        {
            return new XerEncoder(XerEncoderOptions.Convert(EncoderOptions));
        }

        private XerDecoder NewDecoder()
        {
            return new XerDecoder(DecoderOptions);
        }

        public override int Encode(BasePdu pdu, Stream stream)
        {
            return NewEncoder().EncodePdu(pdu, stream);
        }

        public override void Encode(BasePdu pdu, TextWriter textWriter)
        {
            NewEncoder().EncodePdu(pdu, textWriter);
        }

        public override string Encode(BasePdu pdu)
        {
            return NewEncoder().EncodePdu(pdu);
        }

        public override int Decode(Stream stream, BasePdu pdu)
        {
            return NewDecoder().DecodePdu(stream, pdu);
        }

        public override void Decode(TextReader textReader, BasePdu pdu)
        {
            NewDecoder().DecodePdu(textReader, pdu);
        }

        public override void Decode(string encoded, BasePdu pdu)
        {
            NewDecoder().DecodePdu(encoded, pdu);
        }
    }
}

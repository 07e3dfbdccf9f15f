using System;
using System.IO;
using Lanviria.Asn1.Internal;

namespace Lanviria.Asn1
{
    /// <summary>
    /// PER codec, aligned or unaligned: each call runs a new PerEncoder or PerDecoder with this
    /// codec's options. The metadata given to the constructor is what BaseCodec.InitContext checks
    /// before every encode and decode.
    /// </summary>
    public class AsnPerCoder : BinaryCodec
    {
        private readonly bool _aligned;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="metadata">Schema metadata information.</param>
        /// <param name="aligned">True for aligned PER, false for unaligned PER.</param>
        public AsnPerCoder(SchemaMetadata metadata, bool aligned)
            : base(metadata)
        {
            _aligned = aligned;
            EncoderOptions = new PerEncoderOptions();
            DecoderOptions = new BaseDecoderOptions();
        }

        public override EncodingRules EncodingRules
        {
            get { return _aligned ? EncodingRules.PerAligned : EncodingRules.PerUnaligned; }
        }

        private PerEncoder NewEncoder()
        {
            return new PerEncoder(_aligned, PerEncoderOptions.Convert(EncoderOptions));
        }

        private PerDecoder NewDecoder()
        {
            return new PerDecoder(_aligned, DecoderOptions);
        }

        public override int Encode(BasePdu pdu, Stream stream)
        {
            return NewEncoder().EncodePdu(pdu, stream);
        }

        public override int Encode(BasePdu pdu, byte[] buffer)
        {
            return NewEncoder().EncodePdu(pdu, buffer, 0);
        }

        public override int Encode(BasePdu pdu, byte[] buffer, int index)
        {
            return NewEncoder().EncodePdu(pdu, buffer, index);
        }

        public override byte[] Encode(BasePdu pdu)
        {
            return NewEncoder().EncodePdu(pdu);
        }

        public override int Decode(Stream stream, BasePdu pdu)
        {
            return NewDecoder().DecodePdu(stream, pdu);
        }

        public override int Decode(byte[] buffer, BasePdu pdu)
        {
            return NewDecoder().DecodePdu(buffer, 0, pdu);
        }

        public override int Decode(byte[] buffer, int index, BasePdu pdu)
        {
            return NewDecoder().DecodePdu(buffer, index, pdu);
        }
    }
}

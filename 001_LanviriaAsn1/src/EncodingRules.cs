/*
 * Lists the encoding rule choices as enum values: BER, aligned and unaligned PER, OER, DER, JSON,
 * XER and COER.
 */
using Lanviria.Asn1;
using Asn1Type = Lanviria.Asn1.Asn1Type;
using Lanviria.Asn1.Internal;

namespace Lanviria.Asn1
{
    public enum EncodingRules
    {
        Ber,
        PerAligned,
        PerUnaligned,
        Oer,
        Der,
        Json,
        Xer,
        Coer
    };
}

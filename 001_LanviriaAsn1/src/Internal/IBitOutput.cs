/*
 * Declares the matching bit-level writer contract: booleans, fixed small widths, arbitrary widths
 * from int or long values, bit arrays and octet runs, padding, and counters of bits, bytes and
 * current bit position.
 */
using Lanviria.Asn1;
using Asn1Type = Lanviria.Asn1.Asn1Type;
using Lanviria.Asn1.Internal;
namespace Lanviria.Asn1.Internal
{
    public interface IBitOutput
    {
        void WriteBool(bool val);
        void WriteBits(int val, int nbits);
        void WriteBits64(long val, int nbits);
        void Write1BitInt(int val);
        void Write2BitInt(int val);
        void Write3BitInt(int val);
        void Write4BitInt(int val);
        void Write5BitInt(int val);
        void Write6BitInt(int val);
        void Write7BitInt(int val);
        void Write8BitInt(int val);
        int WritePadding();
        void WriteBits(byte[] bitarray, int offset, int nbits);
        void WriteOctets(byte[] octets, int offset, int length);
        int BitsWritten();
        int BytesWritten();
        int BitPos();
    }
}

/*
 * Declares a bit-level reader contract: reads of booleans, of fixed small widths and of arbitrary
 * widths into int or long, bit fields and octet runs, padding and bit skips, and queries of bits,
 * bytes and position consumed.
 */
using Lanviria.Asn1;
using Asn1Type = Lanviria.Asn1.Asn1Type;
using Lanviria.Asn1.Internal;
namespace Lanviria.Asn1.Internal
{
    public interface IBitInput
    {
        bool ReadBool();
        int Read1BitInt();
        int Read2BitInt();
        int Read3BitInt();
        int Read4BitInt();
        int Read5BitInt();
        int Read6BitInt();
        int Read7BitInt();
        int Read8BitInt();
        int ReadBits(int nbits);
        long ReadBits64(int nbits);
        int SkipPadding();
        void SkipBits(int nbits);
        void ReadBits(byte[] bitfield, int nbits);
        void ReadOctets(byte[] octets, int offset, int length);
        int BitsRead();
        int BytesRead();
        int BitPos();
    }
}

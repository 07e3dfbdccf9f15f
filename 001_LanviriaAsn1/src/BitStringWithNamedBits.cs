// BitStringWithNamedBits.cs
using System;
using System.Collections;
using System.Runtime.Serialization;

namespace Lanviria.Asn1
{
    /// <summary>
    /// Inherits BitString
    /// </summary>
    [DataContract(Name = "BIT_STRING", Namespace = "ASN.1")]
    [Serializable]
    public class BitStringWithNamedBits : BitString
    {
        /// <summary>
        /// Constructor that takes a int value of the number of bits. Sets each 
        /// bit to a zero-value bit (false). BitString(0) creates an empty BitString.
        /// </summary>
        /// <param name="length"></param>
        public BitStringWithNamedBits(int length) : base(length) { }

        public BitStringWithNamedBits(BitString value) : base(value) { }

        public BitStringWithNamedBits(bool[] boolArray) : base(boolArray) { }

        public BitStringWithNamedBits(byte[] byteArray) : base(byteArray) { }

        public BitStringWithNamedBits(BitArray bitArray) : base(bitArray) { }

        public BitStringWithNamedBits(byte[] byteArray, int nbits) : base(byteArray, nbits) { }

        /// <summary>
        /// Return the position of the last 1 bit
        /// </summary>
        public int LastOneBitPos()
        {
            // An empty or negative-length string has no set bit, so -1 is returned and callers
            // treat it as "no bits".
            if ( _bitLen <= 0 ) return -1;

            // Index of the last byte that holds real bits; for 10 bits it is (10+7)/8-1 = 1.
            int max = (_bitLen + 7)/8 - 1;
            while ( max > 0 && _buffer[max] == 0 ) max--;
            // Bits are numbered from the most significant bit of each byte, so the scan counts
            // zero bits up from the low end of the byte.
            int i = 0;
            while ( i < 8 && (_buffer[max] >> i & 1) == 0 ) i++;
            // For byte 1 equal to 0x40, i stops at 6, giving 1*8 + (7-6) = 9.
            return max * 8 + (7 - i);
        }
        
        /// <summary>
        /// Override Equals(object)
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(Object obj) 
        { 
            // Trailing zero bits are ignored: two named-bit strings of different lengths are equal
            // when their last set bits match and the bytes up to that point agree.
            if ( obj == null || obj.GetType() != this.GetType() ) return false;
            BitStringWithNamedBits bs = (BitStringWithNamedBits) obj;
            // Only bytes that hold bits up to the last set bit are compared; with last set bit 9,
            // (9+1)/8 + 1 = 2 bytes.
            if ( this.LastOneBitPos()+1 != bs.LastOneBitPos()+1 ) return false;

            for( int i = 0; i < ( this.LastOneBitPos()+1)/8 
                    + ((this.LastOneBitPos()+1) %8 > 0?1:0); i++) 
            {
                if ( this.Buffer[i] != bs.Buffer[i] ) return false;
            }
            return true;
        }

        /// <summary>
        /// Override GetHashCode()
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // The base hash is used as is.
            return base.GetHashCode();
        }

        /// <summary>
        /// Make an independent copy of this value.
        /// </summary>
        /// <returns>A copy of this value</returns>
        public override object Copy()
        {
            // Builds the copy through the BitString constructor so the result keeps the named-bits
            // type.
            return new BitStringWithNamedBits( this );
        }
    }
}

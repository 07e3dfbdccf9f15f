// BitString.cs
using System;
using System.Collections;
using System.Runtime.Serialization;

namespace Lanviria.Asn1
{
    /// <summary>
    /// ASN.1 BIT STRING value. Bits are numbered from the most significant bit of each byte:
    /// bit 0 is the top bit of byte 0, bit 9 is the 0x40 bit of byte 1.
    /// </summary>
    [DataContract(Name = "BIT_STRING", Namespace = "ASN.1")]
    [Serializable]
    public class BitString
    {
        /// <summary>
        /// Number of bits; _buffer holds (_bitLen+7)/8 bytes and the bits past _bitLen in its
        /// last byte are kept zero.
        /// </summary>
        [DataMember(Name = "Length")]
        protected int _bitLen;

        [DataMember(Name = "Buffer")]
        protected byte[] _buffer;

        /// <summary>
        /// Constructor that takes a int value of the number of bits. Sets each
        /// bit to a zero-value bit (false). BitString(0) creates an empty BitString.
        /// </summary>
        public BitString(int length)
        {
            _bitLen = length;
            _buffer = new byte[(length + 7) / 8];
        }

        /// <summary>
        /// Takes the first nbits bits of the bytes; the bytes are copied, so the source may be a
        /// reused scratch buffer longer than the value.
        /// </summary>
        public BitString(byte[] byteArray, int nbits) : this(nbits)
        {
            System.Buffer.BlockCopy(byteArray, 0, _buffer, 0, _buffer.Length);
            ClearUnusedBits();
        }

        /// <summary>
        /// All bits of the bytes: the length is 8 bits per byte.
        /// </summary>
        public BitString(byte[] byteArray) : this(byteArray, byteArray.Length * 8) { }

        /// <summary>
        /// Deep copy of another value.
        /// </summary>
        public BitString(BitString value) : this(value._buffer, value._bitLen) { }

        public BitString(bool[] boolArray) : this(boolArray.Length)
        {
            for (int i = 0; i < boolArray.Length; i++)
                if (boolArray[i]) SetBit(i);
        }

        public BitString(BitArray bitArray) : this(bitArray.Length)
        {
            for (int i = 0; i < bitArray.Length; i++)
                if (bitArray[i]) SetBit(i);
        }

        /// <summary>
        /// The live buffer: writing into it changes the value.
        /// </summary>
        public byte[] Buffer
        {
            get { return _buffer; }
        }

        /// <summary>
        /// Number of bits.
        /// </summary>
        public int Length
        {
            get { return _bitLen; }
        }

        /// <summary>
        /// Number of bits, as Length.
        /// </summary>
        public int Count
        {
            get { return _bitLen; }
        }

        public bool this[int index]
        {
            get { return Get(index); }
        }

        /// <summary>
        /// Returns the bit at index (0 is the most significant bit of the first byte).
        /// </summary>
        public bool Get(int index)
        {
            if (index < 0 || index >= _bitLen)
                throw new ArgumentOutOfRangeException("index");
            return (_buffer[index >> 3] & (0x80 >> (index & 7))) != 0;
        }

        /// <summary>
        /// Takes the bytes as the new value, 8 bits per byte (Resize then cuts it to a bit count).
        /// </summary>
        public void Set(byte[] byteArray)
        {
            _bitLen = byteArray.Length * 8;
            _buffer = new byte[byteArray.Length];
            System.Buffer.BlockCopy(byteArray, 0, _buffer, 0, byteArray.Length);
        }

        /// <summary>
        /// Changes the number of bits in place: bits past the new length are dropped, new bits are
        /// zero.
        /// </summary>
        /// <returns>This instance.</returns>
        public BitString Resize(int nbits)
        {
            byte[] buffer = new byte[(nbits + 7) / 8];
            System.Buffer.BlockCopy(_buffer, 0, buffer, 0, Math.Min(buffer.Length, _buffer.Length));
            _buffer = buffer;
            _bitLen = nbits;
            ClearUnusedBits();
            return this;
        }

        /// <summary>
        /// Make an independent copy of this value.
        /// </summary>
        /// <returns>A copy of this value</returns>
        public virtual object Copy()
        {
            return new BitString(this);
        }

        /// <summary>
        /// Equal when the lengths and all bits match.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (this == obj) return true;
            if (obj.GetType() != GetType()) return false;
            BitString bs = (BitString)obj;
            if (_bitLen != bs._bitLen) return false;
            for (int i = 0; i < _buffer.Length; i++)
            {
                if (_buffer[i] != bs._buffer[i]) return false;
            }
            return true;
        }

        /// <summary>
        /// Hashes the bytes up to the last set bit, so values that differ only in trailing zero
        /// bits (equal as named-bit strings) hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            int last = _buffer.Length - 1;
            while (last >= 0 && _buffer[last] == 0) last--;
            int hash = 17;
            for (int i = 0; i <= last; i++)
                hash = hash * 31 + _buffer[i];
            return hash;
        }

        private void SetBit(int index)
        {
            _buffer[index >> 3] |= (byte)(0x80 >> (index & 7));
        }

        /// <summary>
        /// Zeroes the bits of the last byte that lie past _bitLen.
        /// </summary>
        private void ClearUnusedBits()
        {
            if ((_bitLen & 7) != 0)
                _buffer[_buffer.Length - 1] &= (byte)(0xFF << (8 - (_bitLen & 7)));
        }
    }
}

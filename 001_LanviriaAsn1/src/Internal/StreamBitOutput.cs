/*
 * Writes bits most significant bit first into a Stream through a one-octet accumulator. _bitPos
 * (0..7) counts bits already placed, and the octet is written and cleared as soon as it fills.
 * Trailing bits stay in the accumulator until more bits complete the octet or WritePadding flushes
 * it with zero fill, so the stream lacks them until then. Fixed-width writers split a value across
 * the boundary when needed. Bulk writers copy directly when aligned and otherwise shift source
 * bytes by _bitPos, staging 8 octets per write. _bytePos counts written octets for BitsWritten.
 */
using System;
using System.IO;

namespace Lanviria.Asn1.Internal
{
    /// <summary>
    /// Represents a class that implements output bit stream for encoding PER messages.
    /// </summary>
    public class StreamBitOutput : IBitOutput
    {
        /// <summary>
        /// An instance of the stream to write to.
        /// </summary>
        private Stream _stream = null!;
        /// <summary>
        /// The accumulator to hold bits to be written to the stream.
        /// </summary>
        protected int _accumulator = 0;
        /// <summary>
        /// The count of octets that has been written to the stream.
        /// </summary>
        protected int _bytePos = 0;

        /// <summary>
        /// The number of bits that has already been written to the accumulator.
        /// </summary>
        protected int _bitPos = 0;

        /// <summary>
        /// Creates a bit output stream for PER encoder to write to.
        /// </summary>
        /// <param name="stream">The stream to write encoded message to.</param>
        public StreamBitOutput(Stream stream)
        {
            _stream = stream;
        }

        /// <summary>
        /// Every written octet passes through here or AppendOctets; the mask means callers may pass
        /// values with stray high bits.
        /// </summary>
        public void AppendOctet(int val)
        {
            _stream.WriteByte((byte)(val & 0xff));
            _bytePos++;
        }

        public void AppendOctets(byte[] val, int offset, int count)
        {
            _stream.Write(val, offset, count);
            _bytePos += count;
        }

        public void WriteBool(bool val)
        {
            // false sets nothing, because the accumulator is cleared after every flush.
            if (val) _accumulator |= (0x80 >> _bitPos);
            _bitPos++;

            if (_bitPos > 7)
            {
                AppendOctet((_accumulator));
                _accumulator = 0;
                _bitPos = 0;
            }
        }

        public void Write1BitInt(int value)
        {
            _accumulator |= ((value & 1) << (7 - _bitPos));
            _bitPos++;

            if (_bitPos > 7)
            {
                AppendOctet((_accumulator));
                _accumulator = 0;
                _bitPos = 0;
            }
        }


        /// <summary>
        /// At _bitPos 7 only one bit is free: the value's high bit completes the octet and its low
        /// bit starts the next at 0x80, leaving _bitPos 1.
        /// </summary>
        public void Write2BitInt(int value)
        {
            int t = 8 - _bitPos;

            if (_bitPos <= 6)
            {
                _accumulator |= (value << (t - 2));
                _bitPos += 2;

                if (_bitPos > 7)
                {
                    AppendOctet((_accumulator));
                    _accumulator = 0;
                    _bitPos = 0;
                }
            }
            else
            {
                AppendOctet((_accumulator | ((value & 2) >> 1)));
                _accumulator = ((value << 7) & 0x80);
                _bitPos = 1;
            }
        }

        /// <summary>
        /// b is how many bits spill into the next octet; the value must already fit in 3 bits
        /// because it is not masked here. Example: _bitPos 6, value 5: octet gets acc | 2,
        /// accumulator 0x80, _bitPos 1.
        /// </summary>
        public void Write3BitInt(int value)
        {
            int t = 8 - _bitPos;
            int b = _bitPos + 3 - 8;

            if (b <= 0)
            {
                _accumulator |= (value << (t - 3));
                _bitPos += 3;

                if (_bitPos > 7)
                {
                    AppendOctet((_accumulator));
                    _accumulator = 0;
                    _bitPos = 0;
                }
            }
            else
            {
                AppendOctet((_accumulator | (value >> b)));
                _accumulator = ((value << (8 - b)) & 0xFF);
                _bitPos = b;
            }
        }

        /// <summary>
        /// Same split as Write3BitInt for 4 bits; the value must fit in 4 bits.
        /// </summary>
        public void Write4BitInt(int value)
        {
            int t = 8 - _bitPos;
            int b = _bitPos + 4 - 8;

            if (b <= 0)
            {
                _accumulator |= (value << (t - 4));
                _bitPos += 4;

                if (_bitPos > 7)
                {
                    AppendOctet( (_accumulator));
                    _accumulator = 0;
                    _bitPos = 0;
                }
            }
            else
            {
                AppendOctet((_accumulator | (value >> b)));
                _accumulator = ((value << (8 - b)) & 0xFF);
                _bitPos = b;
            }
        }

        /// <summary>
        /// Masks to 5 bits, then splits as Write3BitInt does, with the branches in reverse order.
        /// </summary>
        public void Write5BitInt(int value)
        {
            int t = 8 - _bitPos;
            int b = _bitPos + 5 - 8;

            value &= 0x1F;

            if (b > 0)
            {
                AppendOctet(_accumulator | (value >> b));
                _accumulator = ((value << (8 - b)) & 0xFF);
                _bitPos = b;
            }
            else
            {
                _accumulator |= (value << (t - 5));
                _bitPos += 5;

                if (_bitPos > 7)
                {
                    AppendOctet((_accumulator));
                    _accumulator = 0;
                    _bitPos = 0;
                }
            }
        }

        public void Write6BitInt(int value)
        {
            int t = 8 - _bitPos;
            int b = _bitPos + 6 - 8;

            value &= 0x3F;

            if (b > 0)
            {
                AppendOctet(_accumulator | (value >> b));
                _accumulator = ((value << (8 - b)) & 0xFF);
                _bitPos = b;
            }
            else
            {
                _accumulator |= (value << (t - 6));
                _bitPos += 6;

                if (_bitPos > 7)
                {
                    AppendOctet((_accumulator));
                    _accumulator = 0;
                    _bitPos = 0;
                }
            }
        }

        /// <summary>
        /// Seven bits written from position p above 1 complete the octet and leave p - 1 bits in
        /// the next. Example: p 3 writes value &gt;&gt; 2 and keeps the low 2 bits via &lt;&lt; 6,
        /// leaving _bitPos 2. p 1 completes the octet exactly.
        /// </summary>
        public void Write7BitInt(int value)
        {
            if (_bitPos > 1)
            {
                AppendOctet((_accumulator | ((value & 0x7F) >> (_bitPos - 1))));
                _accumulator = ((value << (9 - _bitPos)) & 0xFF);
                _bitPos--;
            }
            else
            {
                if (_bitPos == 0)
                {
                    _accumulator = ((value & 0x7F) << 1);
                    _bitPos = 7;
                }
                else
                {
                    AppendOctet((_accumulator | (value & 0x7F)));
                    _accumulator = 0;
                    _bitPos = 0;
                }
            }
        }

        /// <summary>
        /// Eight bits written from p end at p in the next octet, so _bitPos never changes: the high
        /// 8 - p bits complete the octet and the low p bits start the next.
        /// </summary>
        public void Write8BitInt(int value)
        {
            if (_bitPos > 0)
            {
                AppendOctet((_accumulator | (value >> _bitPos)));
                _accumulator = ((value << (8 - _bitPos)) & 0xFF);
            }
            else
            {
                AppendOctet((value & 0xFF));
            }
        }

        /// <summary>
        /// Writes the low nbits of bitfield; t is the free space and mask clears anything above it.
        /// Example: _bitPos 5, 0x2AB, nbits 12: accumulator gets 1 and is flushed, then octet 0x55,
        /// then accumulator 0x80 with _bitPos 1.
        /// </summary>
        public void WriteBits(int bitfield, int nbits)
        {
            if (nbits <= 0)
                return;

            int t = 8 - _bitPos; // remainder into the accumulator
            int mask = 0xFF >> _bitPos;

            if (nbits <= t) // fits into remainder
            {
                _accumulator |= (bitfield << (t - nbits)) & mask;
                _bitPos += nbits;

                if (_bitPos > 7)
                {
                    AppendOctet(_accumulator);
                    _accumulator = 0;
                    _bitPos = 0;
                }
                return;
            }

            // nbits > t

            _accumulator |= (bitfield >> (nbits - t)) & mask;
            AppendOctet(_accumulator);
            nbits -= t;

            while (nbits > 7)
            {
                nbits -= 8;
                // Each shifted value is cut to its low 8 bits by AppendOctet.
                AppendOctet(bitfield >> nbits);
            }

            //nbits < 8

            _accumulator = (nbits > 0) ? (bitfield << (8 - nbits)) & 0xFF : 0;
            _bitPos = nbits;
        }

        /// <summary>
        /// Same as WriteBits for a long, with nbits limited to 0..64.
        /// </summary>
        public void WriteBits64(long bitfield, int nbits)
        {
            if (nbits > 64 || nbits < 0)
                throw new ArgumentOutOfRangeException("Argument " +
                    nbits.ToString() + " is out of range");

            if (nbits <= 0)
                return;

            int t = 8 - _bitPos; // remainder into the accumulator
            int mask = 0xFF >> _bitPos;

            if (nbits <= t) // fits into remainder
            {
                _accumulator |= (int)((bitfield << (t - nbits)) & mask);
                _bitPos += nbits;

                if (_bitPos > 7)
                {
                    AppendOctet(_accumulator);
                    _accumulator = 0;
                    _bitPos = 0;
                }
                return;
            }

            // nbits > t

            _accumulator |= (int)((bitfield >> (nbits - t)) & mask);
            AppendOctet(_accumulator);
            nbits -= t;

            while (nbits > 7)
            {
                nbits -= 8;
                AppendOctet((int)(bitfield >> nbits));
            }

            //nbits < 8

            _accumulator = (nbits > 0) ? (int)((bitfield << (8 - nbits)) & 0xFF) : 0;
            _bitPos = nbits;
        }

        /// <summary>
        /// The source is left-aligned: whole bytes first, then the high nbits % 8 bits of one more
        /// byte. Aligned output copies directly and holds the partial byte masked to those bits.
        /// </summary>
        public void WriteBits(byte[] bitfield, int offset, int nbits)
        {
            if (nbits == 0)
                return;

            int bytes = nbits / 8;
            int rest = nbits % 8;

            if (_bitPos == 0)
            {
                AppendOctets(bitfield, offset, bytes);

                if (rest > 0)
                {
                    _accumulator = (byte)(bitfield[bytes + offset] & (0xFF << (8 - rest)));
                    _bitPos = rest;
                }

                return;
            }

            // Each octet is accumulator | (source >> _bitPos), and source << t carries the low
            // _bitPos source bits into the next. Example: _bitPos 3, source 0xFF gives acc | 0x1F,
            // then accumulator 0xE0.
            int p = offset;
            int t = 8 - _bitPos;

            if (bytes > 0)
            {
                /*
                 * If current position (_bitPos) > 0 we need to shift bits
                 * in accumulator and append octets..
                 */
                var b = new byte[8];
                
                /*
                 * At first we pain one octet for 8 bits of the octet, while 
                 * shifting the octets
                 */

                while (nbits >= 64)
                {
                    b[0] = (byte)(_accumulator | (bitfield[p] >> _bitPos));
                    b[1] = (byte)((bitfield[p] << t) | (bitfield[p + 1] >> _bitPos));
                    b[2] = (byte)((bitfield[p + 1] << t) | (bitfield[p + 2] >> _bitPos));
                    b[3] = (byte)((bitfield[p + 2] << t) | (bitfield[p + 3] >> _bitPos));
                    b[4] = (byte)((bitfield[p + 3] << t) | (bitfield[p + 4] >> _bitPos));
                    b[5] = (byte)((bitfield[p + 4] << t) | (bitfield[p + 5] >> _bitPos));
                    b[6] = (byte)((bitfield[p + 5] << t) | (bitfield[p + 6] >> _bitPos));
                    b[7] = (byte)((bitfield[p + 6] << t) | (bitfield[p + 7] >> _bitPos));

                    AppendOctets(b, 0, 8);

                    nbits -= 64;

                    _accumulator = (byte)(bitfield[p + 7] << t);
                    p += 8;
                }

                for (; nbits >= 8; nbits -= 8)
                {
                    AppendOctet((_accumulator | (bitfield[p] >> _bitPos)));
                    _accumulator = (byte)(bitfield[p++] << t);
                }

                // All bits were whole bytes, so _bitPos is unchanged.
                if (nbits == 0) return;
            }

            /*
             * Finally, we copy the remaining 1 to 7 bits if any
             */

            if ((nbits + _bitPos) > 7)
            {
                // y bits spill into the next octet, and the mask keeps only those real bits.
                int y = (nbits + _bitPos) - 8;

                AppendOctet(_accumulator | (bitfield[p] >> _bitPos));
                _accumulator = (byte)((bitfield[p] << t) & (0xFF << (8 - y)));
                _bitPos = y;
            }
            else
            {
                _accumulator |= (byte)((bitfield[p] & (0xFF << (8 - nbits))) >> _bitPos);
                _bitPos += nbits;
            }
        }

        /// <summary>
        /// Flushes a partial octet with zero low bits and returns the number of padded bits, or 0
        /// when already aligned.
        /// </summary>
        public int WritePadding()
        {
            int unused = 0;

            if (_bitPos != 0)
            {
                unused = 8 - _bitPos;
                AppendOctet(_accumulator);
                _accumulator = 0;
                _bitPos = 0;
            }

            return unused;
        }

        /// <summary>
        /// Whole-octet form of WriteBits(byte[]); output stays shifted by _bitPos, so _bitPos is
        /// unchanged.
        /// </summary>
        public void WriteOctets(byte[] octets, int offset, int length)
        {
            // how much bytes we need to write

            int bytes = length;

            if (bytes <= 0)
                return;

            if (_bitPos == 0)
            {
                AppendOctets(octets, offset, bytes);
                return;
            }

            int t = 8 - _bitPos;
            int p = offset;
            var b = new byte[8];

            while (bytes >= 8)
            {
                b[0] = (byte)(_accumulator | (octets[p] >> _bitPos));
                b[1] = (byte)((octets[p] << t) | (octets[p + 1] >> _bitPos));
                b[2] = (byte)((octets[p + 1] << t) | (octets[p + 2] >> _bitPos));
                b[3] = (byte)((octets[p + 2] << t) | (octets[p + 3] >> _bitPos));
                b[4] = (byte)((octets[p + 3] << t) | (octets[p + 4] >> _bitPos));
                b[5] = (byte)((octets[p + 4] << t) | (octets[p + 5] >> _bitPos));
                b[6] = (byte)((octets[p + 5] << t) | (octets[p + 6] >> _bitPos));
                b[7] = (byte)((octets[p + 6] << t) | (octets[p + 7] >> _bitPos));

                bytes -= 8;

                _accumulator = (byte)(octets[p + 7] << t);
                AppendOctets(b, 0, 8);
                p += 8;
            }

            for (; bytes > 0; bytes--)
            {
                AppendOctet((byte)_accumulator | octets[p] >> _bitPos);
                _accumulator = octets[p++] << (8 - _bitPos);
            }
        }

        public int BytesWritten()
        {
            return _bytePos;
        }

        public int BitsWritten()
        {
            // Flushed octets plus pending bits. Example: 3 octets with _bitPos 5 gives 29.
            return (_bytePos * 8) + _bitPos;
        }

        public int BitPos()
        {
            return _bitPos;
        }
    }
}

/*
 * Reads bits most significant bit first from a Stream, one octet at a time, through _accumulator.
 * _bitPos counts the bits already consumed from the held octet; the starting value 8 means none is
 * held, so the first read fetches one. _bytePos counts the octets taken from the stream, which
 * BitsRead turns into a bit position. Fixed-width readers fetch a new octet only when the request
 * crosses the octet boundary. Bulk readers copy directly when aligned and otherwise splice the
 * tail of one octet with the head of the next. Running out of input raises
 * Asn1InvalidEncodingException.
 */
using System;
using System.IO;

namespace Lanviria.Asn1.Internal
{
    /// <summary>
    /// Represents a class that implements bit input stream for decoding PER encoded messages.
    /// </summary>
    public class StreamBitInput : IBitInput
    {
        /// <summary>
        /// An instance of the stream to read data from.
        /// </summary>
        private Stream _stream = null !;
        /// <summary>
        /// The octet that was fully or partially read from the stream.
        /// </summary>
        protected int _accumulator = 0;
        /// <summary>
        /// The count of octets that have been read from the stream.
        /// </summary>
        protected int _bytePos = 0;
        /// <summary>
        /// The number of bits that have been read from the stream.
        /// </summary>
        protected int _bitPos = 8;

        /// <summary>
        /// Creates a bit input stream for PER decoder from an input stream.
        /// </summary>
        /// <param name="stream">The input stream to create the bit input stream from.</param>
        public StreamBitInput(Stream stream)
        {
            _stream = stream;
        }

        /// <summary>
        /// Gets the next octet read from the input stream.
        /// </summary>
        /// <returns>An octet as integer with bit 8 as the least significant bit (LSB) of the octet.</returns>
        /// <exception cref="Lanviria.Asn1.Asn1InvalidEncodingException">
        /// An attempt to read past the end of the buffer.
        /// </exception>
        public int GetOctet()
        {
            // Every read goes through this method or GetOctets, except the seek in SkipBits, which
            // adjusts _bytePos itself, so BitsRead stays accurate.
            int c = _stream.ReadByte();

            if (c == -1) throw new Asn1InvalidEncodingException(
                ExceptionDescriptor._more_input);

            _bytePos++;

            return c;
        }

        /// <summary>
        /// Read may return fewer bytes than asked, so it loops until count bytes arrive, and a
        /// zero-byte read throws. It ignores _accumulator and _bitPos, so it only gives correct
        /// bits when callers are octet-aligned or staging whole octets.
        /// </summary>
        public int GetOctets(byte[] buffer, int offset, int count)
        {
            int totalBytes = 0;

            while (totalBytes < count)
            {
                int readBytes = _stream.Read(buffer, offset, count - totalBytes);

                if (readBytes == 0)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);

                offset += readBytes;
                totalBytes += readBytes;
            }

            _bytePos += totalBytes;

            return totalBytes;
        }

        public bool ReadBool()
        {
            // _bitPos above 7 means the held octet is used up. Example: at _bitPos 2 the mask is
            // 0x20 and _bitPos becomes 3.
            if (_bitPos > 7)
            {
                _accumulator = GetOctet();
                _bitPos = 0;
            }

            return ((_accumulator & (0x80 >> _bitPos++)) != 0);
        }

        public int Read1BitInt()
        {
            if (_bitPos > 7)
            {
                _accumulator = GetOctet();
                _bitPos = 0;
            }

            return (_accumulator >> (7 - _bitPos++)) & 1;
        }

        /// <summary>
        /// Up to 6 consumed bits fit in the held octet. At _bitPos 7 the last held bit becomes the
        /// high bit and the new octet's top bit the low bit, leaving _bitPos 1. At _bitPos 8 the
        /// top two bits of a new octet are taken.
        /// </summary>
        public int Read2BitInt()
        {
            int res;

            if ((_bitPos - 6) <= 0)
            {
                res = (_accumulator >> (6 - _bitPos)) & 3;
                _bitPos += 2;
            }
            else
            {
                if (_bitPos == 7)
                {
                    int t = (_accumulator & 1) << 1;

                    _accumulator = GetOctet();

                    res = (t | (_accumulator >> 7));
                    _bitPos = 1;
                }
                else
                {
                    _accumulator = GetOctet();
                    res = _accumulator >> 6;
                    _bitPos = 2;
                }
            }

            return res;
        }

        public int Read3BitInt()
        {
            // bits is how many of the 3 bits lie past the held octet. Otherwise the unread low
            // bits are moved up by bits and the top of a new octet fills in. Example: _bitPos 7,
            // low bit 1, next octet 0xC0: t = 4, result 4 | 3 = 7, _bitPos 2. At _bitPos 8 the
            // mask is 0, so only the new octet counts.
            int bits = (_bitPos - 8) + 3;
            int res;

            if (bits <= 0)
            {
                res = (_accumulator >> (5 - _bitPos)) & 7;
                _bitPos += 3;
            }
            else
            {
                int t = (_accumulator & (0xFF >> _bitPos)) << bits;

                _accumulator = GetOctet();
                res = (t | (_accumulator >> (8 - bits)));
                _bitPos = bits;
            }
            return res;
        }

        public int Read4BitInt()
        {
            // Same split as Read3BitInt with a 4-bit window.
            int bits = (_bitPos - 8) + 4;
            int res;

            if (bits <= 0)
            {
                res = (_accumulator >> (4 - _bitPos)) & 15;
                _bitPos += 4;
            }
            else
            {
                int t = (_accumulator & (0xFF >> _bitPos)) << bits;

                _accumulator = GetOctet();
                res = (t | (_accumulator >> (8 - bits)));
                _bitPos = bits;
            }

            return res;
        }

        public int Read5BitInt()
        {
            // Same split as Read3BitInt with a 5-bit window and the branches in reverse order.
            int bits = (_bitPos - 8) + 5;
            int res;

            if (bits > 0)
            {
                int t = (_accumulator & (0xFF >> _bitPos)) << bits;

                _accumulator = GetOctet();
                res = (t | (_accumulator >> (8 - bits)));
                _bitPos = bits;
            }
            else
            {
                res = (_accumulator >> (3 - _bitPos)) & 0x1F;
                _bitPos += 5;
            }

            return res;
        }

        public int Read6BitInt()
        {
            int bits = (_bitPos - 8) + 6;
            int res;

            if (bits > 0)
            {
                int t = (_accumulator & (0xFF >> _bitPos)) << bits;

                _accumulator = GetOctet();
                res = (t | (_accumulator >> (8 - bits)));
                _bitPos = bits;
            }
            else
            {
                res = (_accumulator >> (2 - _bitPos)) & 0x3F;
                _bitPos += 6;
            }

            return res;
        }

        public int Read7BitInt()
        {
            int res;

            // From _bitPos above 1 fewer than 7 bits are held, so _bitPos - 1 bits come from the
            // next octet. _bitPos 1 takes the low 7 held bits and _bitPos 0 the top 7.
            if (_bitPos > 1)
            {
                int bits = (_bitPos - 8) + 7;
                int t = (_accumulator & (0xFF >> _bitPos)) << bits;

                _accumulator = GetOctet();
                res = (t | (_accumulator >> (8 - bits)));
                _bitPos = bits;
            }
            else
            {
                if (_bitPos == 1)
                {
                    res = _accumulator & 0x7F;
                    _bitPos = 8;
                }
                else
                {
                    res = _accumulator >> 1;
                    _bitPos = 7;
                }
            }

            return res;
        }

        public int Read8BitInt()
        {
            int res;

            // Eight bits read from position p end at p in the next octet, so _bitPos is left
            // unchanged. At _bitPos 8 both shifts cancel and the new octet is returned whole. At
            // _bitPos 0 the held octet is unread and is returned as is.
            if (_bitPos != 0)
            {
                int t = (_accumulator << _bitPos) & 0xFF;

                _accumulator = GetOctet();
                res = t | (_accumulator >> (8 - _bitPos));
            }
            else
            {
                res = _accumulator;
                _bitPos = 8;
            }

            return res;
        }

        /// <summary>
        /// Returns the next nbits in the low end of an int.
        /// </summary>
        public int ReadBits(int nbits)
        {
            int retVal = 0;

            if (nbits > 32 || nbits < 0)
                throw new ArgumentException("Argument " +
                    nbits.ToString() + " is out of range");

            if (nbits > 0)
            {
                if (_bitPos > 7)
                {
                    _accumulator = GetOctet();
                    _bitPos = 0;
                }

                // Bits still unread in the held octet.
                int bitsInAccumulator = 8 - _bitPos;

                if (nbits <= bitsInAccumulator)
                {
                    //mask off but may be hold more bits than we need to read
                    retVal = (_accumulator >> (bitsInAccumulator - nbits))
                                            & (0xFF >> (8 - nbits));
                    _bitPos += nbits;
                }
                else
                {
                    // mask off bits above _bitPos
                    retVal = _accumulator & (0xFF >> _bitPos);

                    nbits -= bitsInAccumulator;

                    while (nbits > 7)
                    {
                        retVal = (retVal << 8) | GetOctet();
                        nbits -= 8;
                    }

                    //after while nbits in 0..7 range
                    if (nbits > 0)
                    {
                        _accumulator = GetOctet();
                        retVal = (retVal << nbits) |
                            (_accumulator >> (8 - nbits));
                        _bitPos = nbits;
                    }
                    else
                    {
                        // Ending exactly on an octet boundary marks the last octet consumed
                        // without fetching another.
                        _bitPos = 8;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Same algorithm as ReadBits for up to 64 bits in a long.
        /// </summary>
        public long ReadBits64(int nbits)
        {
            long retVal = 0;

            if (nbits > 64 || nbits < 0)
                throw new ArgumentException("Argument " +
                    nbits.ToString() + " is out of range");

            if (nbits > 0)
            {
                if (_bitPos > 7)
                {
                    _accumulator = GetOctet();
                    _bitPos = 0;
                }

                int bitsInAccumulator = 8 - _bitPos;

                if (nbits <= bitsInAccumulator)
                {
                    //mask off but may be hold more bits than we need to read
                    retVal = (_accumulator >> (bitsInAccumulator - nbits))
                                            & (0xFF >> (8 - nbits));
                    _bitPos += nbits;
                }
                else
                {
                    // mask off bits above _bitPos
                    retVal = _accumulator & (0xFF >> _bitPos);

                    nbits -= bitsInAccumulator;

                    while (nbits > 7)
                    {
                        retVal = (retVal << 8) | (uint)GetOctet();

                        nbits -= 8;
                    }

                    //after while nbits in 0..7 range
                    if (nbits > 0)
                    {
                        _accumulator = GetOctet();
                        retVal = (retVal << nbits) |
                            (uint)(_accumulator >> (8 - nbits));
                        _bitPos = nbits;
                    }
                    else
                    {
                        _bitPos = 8;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Fills bitfield left-aligned: whole octets first, then the last nbits % 8 bits in the
        /// high part of one more byte with its low bits cleared. bitfield must hold ceil(nbits / 8)
        /// bytes.
        /// </summary>
        public void ReadBits(byte[] bitfield, int nbits)
        {
            if (nbits == 0)
                return;

            int bytes = nbits / 8;
            int rest = nbits % 8;

            // Aligned input is copied directly. A partial last octet becomes the accumulator with
            // _bitPos = rest, so later reads resume right after the copied bits.
            if (_bitPos == 8)
            {
                GetOctets(bitfield, 0, bytes);

                if (rest > 0)
                {
                    _bitPos = rest;
                    _accumulator = GetOctet();
                    bitfield[bytes] = (byte)(_accumulator & (0xFF << (8 - rest)));
                }
                else
                {
                    _accumulator = 0;
                }

              return;
            }

            // Each output byte is the held octet shifted up by _bitPos joined with the next octet
            // shifted down by t; the byte cast drops the consumed high bits. Example: _bitPos 3
            // gives (acc << 3) | (next >> 5).
            int p = 0;
            int t = 8 - _bitPos;

            if (bytes > 0)
            {
                /*
                 * If current position in the accumulator (_bitPos) > 0 we need
                 * to shift bits in the accumulator and read next octet..
                 */

                byte[] b = new byte[8];

                /*
                 * At first we pain one octet for 8 bits of the octet, while
                 * shifting the octets
                 */

                while (nbits >= 64)
                {
                    // Eight octets are fetched per call, and the last one becomes the accumulator
                    // for the next round.
                    GetOctets(b, 0, 8);

                    bitfield[p] = (byte)((_accumulator << _bitPos) | (b[0] >> t));
                    bitfield[p + 1] = (byte)((b[0] << _bitPos) | (b[1] >> t));
                    bitfield[p + 2] = (byte)((b[1] << _bitPos) | (b[2] >> t));
                    bitfield[p + 3] = (byte)((b[2] << _bitPos) | (b[3] >> t));
                    bitfield[p + 4] = (byte)((b[3] << _bitPos) | (b[4] >> t));
                    bitfield[p + 5] = (byte)((b[4] << _bitPos) | (b[5] >> t));
                    bitfield[p + 6] = (byte)((b[5] << _bitPos) | (b[6] >> t));
                    bitfield[p + 7] = (byte)((b[6] << _bitPos) | (b[7] >> t));

                    nbits -= 64;
                    p += 8;

                    _accumulator = b[7];
                }

                /*
                 * Than we do the same for the rest of nbits that can be
                 * multiplied by 8.
                 */

                while (nbits >= 8)
                {
                    int r = GetOctet();

                    bitfield[p++] = (byte)((_accumulator << _bitPos) | (r >> t));
                    _accumulator = r;

                    nbits -= 8;
                }
            }

            /*
             * Finally, we copy the remaining 1 to 7 bits if any
             */

            if (nbits > 0)
            {
                // The remaining bits cross into a new octet. ra is how many of its bits are
                // consumed. Example: _bitPos 6, nbits 4 uses 2 held bits plus the top 2 of r,
                // leaving _bitPos 2.
                if ((nbits + _bitPos) > 8)
                {
                    int ra = ((nbits + _bitPos) - 8);
                    int r = GetOctet();

                    bitfield[p] = (byte)((_accumulator << _bitPos) | ((r >> (8 - _bitPos)) & (0xFF <<  (8 - nbits))));
                    _bitPos = ra;
                    _accumulator = r;
                }
                else
                {
                    bitfield[p] = (byte)((_accumulator << _bitPos) & (0xFF << (8 - nbits)));
                    _bitPos += nbits;
                }
            }
        }

        /// <summary>
        /// Works out how many octet starts are passed, seeks over all but the last and reads the
        /// last into the accumulator so the new _bitPos indexes into it. The stream must support
        /// Seek. Example: _bitPos 6, nbits 11: bits 3, bytes 2, _bitPos 1; seek 1, then read 1.
        /// </summary>
        public void SkipBits(int nbits)
        {
            if (nbits == 0)
                return;

            int bits = nbits % 8;
            int bytes = (nbits / 8) + (((bits + _bitPos) > 8) ? 1 : 0);

            _bitPos = ((bits + _bitPos) <= 8) ? bits + _bitPos : bits + _bitPos - 8;

            if (bytes > 0)
            {
                _bytePos += (bytes - 1);
                _stream.Seek(bytes - 1, SeekOrigin.Current);

                _accumulator = GetOctet();
            }
        }

        /// <summary>
        /// Returns the number of bits dropped. A held but unread octet at _bitPos 0 is dropped
        /// whole and returns 8.
        /// </summary>
        public int SkipPadding()
        {
            int unused = 0;

            if (_bitPos <= 7)
            {
                unused = 8 - _bitPos;
                _bitPos = 8;
            }

            return unused;
        }

        /// <summary>
        /// Whole-octet form of ReadBits(byte[]) writing from offset. When unaligned, each output
        /// byte splices the held tail with the next head, so _bitPos does not change.
        /// </summary>
        public void ReadOctets(byte[] octets, int offset, int length)
        {
            int bytes = length;

            if (bytes == 0)
                return;

            if (_bitPos > 7)
            {
                GetOctets(octets, offset, bytes);
                return;
            }

            int t = 8 - _bitPos;
            byte[] b = new byte[8];
            int p = offset;

            while (bytes >= 8)
            {
                GetOctets(b, 0, 8);

                octets[p] = (byte)((_accumulator << _bitPos) | (b[0] >> t));
                octets[p + 1] = (byte)((b[0] << _bitPos) | (b[1] >> t));
                octets[p + 2] = (byte)((b[1] << _bitPos) | (b[2] >> t));
                octets[p + 3] = (byte)((b[2] << _bitPos) | (b[3] >> t));
                octets[p + 4] = (byte)((b[3] << _bitPos) | (b[4] >> t));
                octets[p + 5] = (byte)((b[4] << _bitPos) | (b[5] >> t));
                octets[p + 6] = (byte)((b[5] << _bitPos) | (b[6] >> t));
                octets[p + 7] = (byte)((b[6] << _bitPos) | (b[7] >> t));

                bytes -= 8;
                p += 8;

                _accumulator = b[7];
            }

            for (int i = 0; i < bytes; i++)
            {
                int r = GetOctet();
                octets[p + i] = (byte)((_accumulator << _bitPos) | (r >> t));
                _accumulator = r;
            }
        }

        public int BitsRead()
        {
            // 8 - _bitPos bits of the last fetched octet are still unread. Example: 3 octets with
            // _bitPos 5 gives 24 - 3 = 21.
            return (_bytePos * 8) - (8 - _bitPos);
        }

        public int BytesRead()
        {
            return _bytePos;
        }

        public int BitPos()
        {
            return _bitPos;
        }
    }
}

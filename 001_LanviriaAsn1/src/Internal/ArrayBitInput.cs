/*
 * Reads an MSB-first bit stream out of a byte array, for decoders that pull fields of any bit
 * width. Three fields hold the cursor: _accumulator is the byte now being consumed, _bitPos is how
 * many of its bits are already used (8 means used up), and _bytePos is the index of the next byte
 * to load. Every read leaves _accumulator equal to the byte just before _bytePos, and a new byte
 * is loaded only when more bits are needed. Running past the end throws
 * Asn1InvalidEncodingException. A bad width in ReadBits or ReadBits64 throws ArgumentException.
 */
using System;


namespace Lanviria.Asn1.Internal
{
    public class ArrayBitInput : IBitInput
    {

        public ArrayBitInput(BitString bitstr)
        {
            // Uses the bit string's backing array as is; reading begins at its first byte.
            _buffer = bitstr.Buffer;
        }

        public ArrayBitInput(byte[] buffer)
        {
            _buffer = buffer;
        }

        public ArrayBitInput(byte[] buffer, int startOffset)
        {
            _buffer = buffer;
            // _bitPos stays 8, so the first read loads buffer[startOffset] and BitsRead starts at
            // startOffset * 8.
            _bytePos = startOffset;
        }


        public bool ReadBool()
        {
            // The current byte is used up, so the next byte is loaded before a bit is taken.
            if (_bitPos > 7)
            {
                if (_bytePos >= _buffer.Length)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
                }
                _accumulator = _buffer[_bytePos++];
                _bitPos = 0;
            }

            // 0x80 >> _bitPos picks the next unread bit from the top down. For example, _bitPos 2
            // tests mask 0x20.
            return (_accumulator & (0x80 >> _bitPos++)) != 0;
        }

        public Int32 Read1BitInt()
        {
            if (_bitPos > 7)
            {
                if (_bytePos >= _buffer.Length)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
                }
                _accumulator = _buffer[_bytePos++] & 0xFF;
                _bitPos = 0;
            }

            // Gives the same bit as ReadBool, as 0 or 1. For example, _accumulator 0xA0 and
            // _bitPos 2 give (0xA0 >> 5) & 1 = 1.
            return (_accumulator >> (7 - _bitPos++)) & 0x01;
        }

        public Int32 Read2BitInt()
        {
            //
            // The number of bits to read from the next
            // byte or 0.
            //
            int readahead = _bitPos - 8 + 2;

            //
            // Do we have sufficient bits in source?
            //
            if (_bytePos + (readahead > 0 ? 1 : 0) > _buffer.Length)
            {
              // A further byte is needed only when readahead is positive, and then there must be
              // one left at _bytePos.
              throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
            }

            int result;

            if (readahead <= 0)
            { //no unread bits

                result = ((_accumulator >> (6 - _bitPos)) & 0x03);
                _bitPos += 2;
            }
            else
            {  //only 1 bit not read

                // _bitPos 7 leaves one bit in the current byte. It becomes the high bit of the
                // result, and the new byte's top bit becomes the low bit.
                if (_bitPos == 7)
                {

                    int lowOrderBit = (_accumulator & 1) << 1;
                    _accumulator = _buffer[_bytePos++] & 0xFF;
                    result = lowOrderBit | ((_accumulator >> 7) & 1);
                    _bitPos = 1;
                }
                else
                {  //2 bits not read

                    // _bitPos is 8 here, so both bits come from the top of a freshly loaded byte.
                    _accumulator = _buffer[_bytePos++] & 0xFF;
                    result = ((_accumulator >> 6) & 0x03);
                    _bitPos = 2;
                }

            }

            return result;
        }


        public Int32 Read3BitInt()
        {
            //
            // The number of bits to read from the next
            // byte or 0.
            //
            int readahead = _bitPos - 8 + 3;

            //
            // Do we have sufficient bits in source?
            //
            if (_bytePos + (readahead > 0 ? 1 : 0) > _buffer.Length)
            {
              throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
            }

            int result;

            if (readahead <= 0)
            { //no unread bits

                result = ((_accumulator >> (5 - _bitPos)) & 0x07);
                _bitPos += 3;
            }
            else
            {  //more than 2 bits not read

                // n is the unread low bits of the current byte, shifted left to make room for
                // readahead bits from the next byte. When _bitPos is 8 the mask is 0 and n is 0.
                // For example, _bitPos 6 and readahead 1 give (acc & 0x03) << 1.
                int n = ((_accumulator & ((0xFF >> _bitPos)))) << readahead;

                _accumulator = _buffer[_bytePos++] & 0xFF;

                // Takes the top readahead bits of the new byte. _bitPos then equals readahead,
                // because that many bits of it are used.
                result = n | ((_accumulator >> (8 - readahead)) & (0xFF >> (8 - readahead)));

                _bitPos = readahead;
            }

            return result;
        }


        public Int32 Read4BitInt()
        {
            //
            // The number of bits to read from the next
            // byte or 0.
            //
            int readahead = _bitPos - 8 + 4;

            //
            // Do we have sufficient bits in source?
            //
            if (_bytePos + (readahead > 0 ? 1 : 0) > _buffer.Length)
            {
              throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
            }

            int result;

            if (readahead <= 0)
            { //no unread bits

                result = ((_accumulator >> (4 - _bitPos)) & 0x0F);
                _bitPos += 4;
            }
            else
            {  //more than 2 bits not read

                // The same split as the 3-bit read. For example, _bitPos 7 gives readahead 3: one
                // old bit shifted left 3, plus the new byte's top 3 bits.
                int n = ((_accumulator & ((0xFF >> _bitPos)))) << readahead;

                _accumulator = _buffer[_bytePos++] & 0xFF;

                result = n | ((_accumulator >> (8 - readahead)) & (0xFF >> (8 - readahead)));

                _bitPos = readahead;
            }

            return result;
        }


        public Int32 Read5BitInt()
        {
            //
            // The number of bits to read from the next
            // byte or 0.
            //
            int readahead = _bitPos - 8 + 5;

            //
            // Do we have sufficient bits in source?
            //
            if (_bytePos + (readahead > 0 ? 1 : 0) > _buffer.Length)
            {
              throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
            }

            int result;

            if (readahead > 0)
            { //more than 2 bits not read

                int n = ((_accumulator & ((0xFF >> _bitPos)))) << readahead;

                _accumulator = _buffer[_bytePos++] & 0xFF;
                result = n | ((_accumulator >> (8 - readahead)) & (0xFF >> (8 - readahead)));

                _bitPos = readahead;
            }
            else
            { //no unread bits or 1 unread bit

                // The 5 bits fit in the current byte. For example, _bitPos 3 gives (acc >> 0) &
                // 0x1F, which ends the byte exactly.
                result = ((_accumulator >> (3 - _bitPos)) & 0x1F);
                _bitPos += 5;
            }

            return result;
        }


        public Int32 Read6BitInt()
        {
            //
            // The number of bits to read from the next
            // byte or 0.
            //
            int readahead = _bitPos - 8 + 6;

            //
            // Do we have sufficient bits in source?
            //
            if (_bytePos + (readahead > 0 ? 1 : 0) > _buffer.Length)
            {
              throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
            }

            int result;

            if (readahead > 0)
            { //more than 2 bits not read

                int n = ((_accumulator & ((0xFF >> _bitPos)))) << readahead;

                _accumulator = _buffer[_bytePos++] & 0xFF;
                result = n | ((_accumulator >> (8 - readahead)) & (0xFF >> (8 - readahead)));

                _bitPos = readahead;
            }
            else
            { //no unread bits or 1 unread bit

                // For example, _bitPos 2 takes the low 6 bits and leaves _bitPos at 8, so the next
                // read loads a new byte.
                result = ((_accumulator >> (2 - _bitPos)) & 0x3F);
                _bitPos += 6;

            }

            return result;
        }


        public Int32 Read7BitInt()
        {
            //
            // Do we have sufficient bits in source?
            //
            if (_bytePos + (_bitPos - 1 > 0 ? 1 : 0) > _buffer.Length)
            {
              throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
            }

            int result;

            if (_bitPos > 1)
            {  //more than 1 bit not read

                int readahead = _bitPos - 8 + 7;

                int n = ((_accumulator & ((0xFF >> _bitPos)))) << readahead;

                _accumulator = _buffer[_bytePos++] & 0xFF;

                result = n | ((_accumulator >> (8 - readahead)) & (0xFF >> (8 - readahead)));

                _bitPos = readahead;

            }
            else if (_bitPos == 1)
            { //only 1 unread bit

                // One bit is used, so the low 7 bits are exactly what is left, and the byte is now
                // used up.
                result = (_accumulator & 0x7F);
                _bitPos = 8;
            }
            else
            { //no unread bits

                result = ((_accumulator >> 1) & 0x7F);
                _bitPos = 7;

            }

            return result;
        }


        public Int32 Read8BitInt()
        {
            //
            // Do we have sufficient bits in source?
            //
            if (_bytePos + (_bitPos > 0 ? 1 : 0) > _buffer.Length)
            {
              throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
            }

            int result;

            if (_bitPos != 0)
            { // are there available bits ?

                // Moves the unread low bits of the current byte to the top of the result. When
                // _bitPos is 8, n is 0 and the result is simply the next byte. _bitPos does not
                // change, because 8 bits taken across the boundary leave the same offset in the
                // new byte.
                int n = (_accumulator << _bitPos) & 0xFF;

                _accumulator = _buffer[_bytePos++] & 0xFF;

                result = n | (_accumulator >> (8 - _bitPos));
            }
            else
            {  //no bits read

                result = _accumulator;
                _bitPos = 8;
            }

            return result;
        }


        public Int32 ReadBits(Int32 nbits)
        {
            int result = 0;

            // The result is an Int32, so at most 32 bits can be requested. A request of 0 returns
            // 0 without moving the cursor.
            if (nbits > 32 || nbits < 0)
                throw new ArgumentException("Argument " + nbits + " is out of range");

            if (nbits > 0)
            {
                if (_bitPos > 7)
                {
                    if (_bytePos >= _buffer.Length)
                    {
                      throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
                    }
                    _accumulator = _buffer[_bytePos++] & 0xFF;
                    _bitPos = 0;
                }


                // readahead here is the number of unread bits left in the current byte, not the
                // number taken from the next one.
                int readahead = 8 - _bitPos;

                if (nbits <= readahead)
                {
                    // All requested bits sit inside the current byte. For example, _bitPos 1 and
                    // nbits 3 give readahead 7 and (acc >> 4) & 0x07.
                    result = (_accumulator >> (readahead - nbits)) & (0xFF >> (8 - nbits));
                    _bitPos += nbits;
                }
                else
                {  //still more bits to read

                    // Takes the rest of the current byte first. For example, _bitPos 5 and nbits
                    // 12 take 3 bits, then 8 whole bits in the loop, then 1 bit from the next
                    // byte, which ends with _bitPos 1.
                    result = _accumulator & (0xFF >> _bitPos);
                    nbits -= readahead;

                    while (nbits > 7)
                    {
                        if (_bytePos >= _buffer.Length)
                        {
                          throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
                        }
                        // Whole bytes are shifted in without touching _accumulator. That is fine
                        // because either the tail step or the _bitPos = 8 branch below sets up the
                        // next read.
                        result = (result << 8) | (_buffer[_bytePos++] & 0xFF);
                        nbits -= 8;
                    }

                    if (nbits > 0)
                    {  //1 to 8 bits to read
                        if (_bytePos >= _buffer.Length)
                        {
                          throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
                        }
                        _accumulator = _buffer[_bytePos++] & 0xFF;
                        result = (result << nbits) | ((_accumulator >> (8 - nbits)) & (0xFF >> (8 - nbits)));
                        _bitPos = nbits;

                    }
                    else
                    {  //done reading
                        // The read ended exactly on a byte boundary. _accumulator still holds the
                        // byte read before the last whole byte, but _bitPos 8 forces a fresh load,
                        // so it is never used.
                        _bitPos = 8;
                    }
                }
            }

            return result;
        }


        public Int64 ReadBits64(Int32 nbits)
        {
            long result = 0;

            // The same algorithm as ReadBits, widened to a 64-bit result so that up to 64 bits can
            // be read.
            if (nbits > 64 || nbits < 0)
                throw new ArgumentException("Argument " + nbits + " is out of range");

            if (nbits > 0)
            {
                if (_bitPos > 7)
                {
                    if (_bytePos >= _buffer.Length)
                    {
                      throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
                    }
                    _accumulator = _buffer[_bytePos++] & 0xFF;
                    _bitPos = 0;
                }


                int readahead = 8 - _bitPos;

                if (nbits <= readahead)
                {
                    result = (_accumulator >> (readahead - nbits)) & (0xFF >> (8 - nbits));
                    _bitPos += nbits;
                }
                else
                {  //still more bits to read

                    result = _accumulator & (0xFF >> _bitPos);
                    nbits -= readahead;

                    while (nbits > 7)
                    {
                        if (_bytePos >= _buffer.Length)
                        {
                          throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
                        }
                        result = (result << 8) | (_buffer[_bytePos++] & 0xFF);
                        nbits -= 8;
                    }

                    if (nbits > 0)
                    {  //1 to 8 bits to read
                        if (_bytePos >= _buffer.Length)
                        {
                          throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
                        }
                        _accumulator = _buffer[_bytePos++] & 0xFF;
                        // No mask is needed, because _accumulator is a 0..255 byte value and
                        // shifting it right by 8 - nbits leaves only nbits bits.
                        result = (result << nbits) | (uint)((_accumulator >> (8 - nbits)));
                        _bitPos = nbits;

                    }
                    else
                    {  //done reading
                        _bitPos = 8;
                    }
                }
            }

            return result;
        }

        public void ReadBits(byte[] bitfield, Int32 nbits)
        {
            if (nbits == 0)
                return;

            // Output is left-aligned: whole bytes first, then the readahead leftover bits in the
            // top of bitfield[bytesToRead].
            int bytesToRead = nbits / 8;
            int readahead = nbits % 8;

            // Checks that the last byte the copy will touch lies inside the buffer. It accounts
            // for whether the leftover bits spill into one more byte than bytesToRead.
            if (_bytePos + bytesToRead + (_bitPos + readahead > 8 ? 0 : -1) >= _buffer.Length)
            {
              throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
            }

            int fieldpos, n;

            // On a byte boundary the whole bytes are copied as a block, and only the tail needs
            // masking.
            if (_bitPos == 8)
            {
                Buffer.BlockCopy(_buffer, _bytePos, bitfield, 0, bytesToRead);
                _bytePos += bytesToRead;
                if (readahead > 0)
                {
                    _bitPos = readahead;
                    // << binds tighter than &, so this keeps the top readahead bits of the next
                    // byte.
                    bitfield[bytesToRead] = (byte)(_buffer[_bytePos++] & 0xFF << (8 - readahead));
                }
                _accumulator = _buffer[_bytePos - 1] & 0xFF;
                return;
            }

            fieldpos = 0;
            // n is the number of unread bits in the current byte. Each output byte is those bits
            // moved to the top, joined by the top _bitPos bits of the following byte.
            n = 8 - _bitPos;

            if (bytesToRead > 0)
            {
                // Unrolled eight bytes at a time. Each line uses the same shift-and-join as the
                // single-byte loop below.
                while (nbits >= 64)
                {
                    bitfield[fieldpos] = (byte)(_buffer[_bytePos - 1] << _bitPos | (_buffer[_bytePos] & 0xFF) >> n);
                    bitfield[fieldpos + 1] = (byte)(_buffer[_bytePos] << _bitPos | (_buffer[_bytePos + 1] & 0xFF) >> n);
                    bitfield[fieldpos + 2] = (byte)(_buffer[_bytePos + 1] << _bitPos | (_buffer[_bytePos + 2] & 0xFF) >> n);
                    bitfield[fieldpos + 3] = (byte)(_buffer[_bytePos + 2] << _bitPos | (_buffer[_bytePos + 3] & 0xFF) >> n);
                    bitfield[fieldpos + 4] = (byte)(_buffer[_bytePos + 3] << _bitPos | (_buffer[_bytePos + 4] & 0xFF) >> n);
                    bitfield[fieldpos + 5] = (byte)(_buffer[_bytePos + 4] << _bitPos | (_buffer[_bytePos + 5] & 0xFF) >> n);
                    bitfield[fieldpos + 6] = (byte)(_buffer[_bytePos + 5] << _bitPos | (_buffer[_bytePos + 6] & 0xFF) >> n);
                    bitfield[fieldpos + 7] = (byte)(_buffer[_bytePos + 6] << _bitPos | (_buffer[_bytePos + 7] & 0xFF) >> n);
                    nbits -= 64;
                    fieldpos += 8;
                    _bytePos += 8;
                }
                while (nbits >= 8)
                {
                    bitfield[fieldpos++] = (byte)(_buffer[_bytePos - 1] << _bitPos | (_buffer[_bytePos++] & 0xFF) >> n);
                    nbits -= 8;
                }
                // Resets _accumulator to the last byte touched, which restores the cursor
                // invariant after the direct buffer reads.
                _accumulator = _buffer[_bytePos - 1] & 0xFF;
            }

            if (nbits <= 0)
                return;

            // The leftover bits cross into the next byte, so that byte is loaded and becomes the
            // new _accumulator.
            if (nbits + _bitPos > 8)
            {
                readahead = nbits + _bitPos - 8;

                bitfield[fieldpos] = (byte)(_buffer[_bytePos - 1] << _bitPos | ((_buffer[_bytePos] & 0xFF) >> (8 - _bitPos)) & 0xFF << (8 - nbits));
                _bitPos = readahead;
                _accumulator = _buffer[_bytePos++] & 0xFF;

            }
            else
            {
                // The leftover bits come only from the current byte, shifted to the top and masked
                // to nbits.
                bitfield[fieldpos] = (byte)((_buffer[_bytePos - 1] << _bitPos) & (0xFF << (8 - nbits)));
                _bitPos += nbits;
            }
        }

        public void SkipBits(Int32 nbits)
        {
            if (nbits == 0)
                return;

            int readahead = nbits % 8;
            int bytesToSkip = nbits / 8;

            // need at lease 1 bit if it is skipped to the end
            //
            if (_bytePos + bytesToSkip + (_bitPos + readahead > 8 ? 0 : -1) >= _buffer.Length)
            {
              throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
            }

            _bytePos += bytesToSkip;

            // The skip crosses one more byte boundary than bytesToSkip accounts for. For example,
            // _bitPos 6 and nbits 11 give bytesToSkip 1 and readahead 3. Since 3 + 6 = 9 > 8, the
            // cursor moves 2 bytes and ends at _bitPos 1.
            if (readahead + _bitPos > 8)
            {
                _bitPos = readahead + _bitPos - 8;
                _bytePos++;
            }
            else
            {
                _bitPos = readahead + _bitPos;
            }

            // Reloads the byte the cursor now sits in, because later reads take unread bits from
            // _accumulator.
            _accumulator = _buffer[_bytePos - 1] & 0xFF;
        }

        public Int32 SkipPadding()
        {
            int skipped = 0;

            if (_bitPos <= 7)
            {
                // Returns how many bits were thrown away to reach the next byte boundary. For
                // example, _bitPos 3 returns 5, and at _bitPos 8 the result is 0.
                skipped = 8 - _bitPos;
                _bitPos = 8;  // clear pending bits, if any ... it's a PADDING after all ...
            }

            return skipped;
        }

        public void ReadOctets(byte[] octets, Int32 offset, Int32 length)
        {
            if (length == 0)
                return;

            //
            // Make sure we have enough bytes in the
            // buffer to perform the requested read.
            //
            if (_bytePos + length > _buffer.Length)
            {
              throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
            }

            if (_bitPos > 7)
            {
                //
                // _bitPos == 8
                //
                Buffer.BlockCopy(_buffer, _bytePos, octets, offset, length);
                _bytePos += length;
                _accumulator = _buffer[_bytePos - 1] & 0xFF;
                return;
            }

            //
            // n = the number of read ahead bits to be
            // concatenated in the result byte.
            //
            int n = 8 - _bitPos;

            //
            // Index into output array.
            //
            int i_acc = offset;

            //
            // Is there at least 8 bytes available to read?
            //
            while (length >= 8)
            {
                //
                // We read the next 8 bytes.
                //
                octets[i_acc] = (byte)(_buffer[_bytePos - 1] << _bitPos | (_buffer[_bytePos] & 0xFF) >> n);
                octets[i_acc + 1] = (byte)(_buffer[_bytePos] << _bitPos | (_buffer[_bytePos + 1] & 0xFF) >> n);
                octets[i_acc + 2] = (byte)(_buffer[_bytePos + 1] << _bitPos | (_buffer[_bytePos + 2] & 0xFF) >> n);
                octets[i_acc + 3] = (byte)(_buffer[_bytePos + 2] << _bitPos | (_buffer[_bytePos + 3] & 0xFF) >> n);
                octets[i_acc + 4] = (byte)(_buffer[_bytePos + 3] << _bitPos | (_buffer[_bytePos + 4] & 0xFF) >> n);
                octets[i_acc + 5] = (byte)(_buffer[_bytePos + 4] << _bitPos | (_buffer[_bytePos + 5] & 0xFF) >> n);
                octets[i_acc + 6] = (byte)(_buffer[_bytePos + 5] << _bitPos | (_buffer[_bytePos + 6] & 0xFF) >> n);
                octets[i_acc + 7] = (byte)(_buffer[_bytePos + 6] << _bitPos | (_buffer[_bytePos + 7] & 0xFF) >> n);
                length -= 8;
                i_acc += 8;
                _bytePos += 8;
            }

            //
            // _bytePos + length + (_bitPos-1 > 0 ? 1 : 0) <= _buffer.length
            //
            // Read the remaining of the array.
            //
            for (int i = 0; i < length; i++)
            {
                // The leftover 0..7 bytes use the same join one at a time. _bytePos advances after
                // each byte, so the next iteration's previous byte is correct.
                octets[i_acc + i] = (byte)(_buffer[_bytePos - 1] << _bitPos | (_buffer[_bytePos++] & 0xFF) >> n);
            }

            //
            // Get the next byte in preparation for the next
            // read operation. It is possible that the last byte
            // in the stream is read with n = 0 because the
            // offset = 8.
            //
            _accumulator = _buffer[_bytePos - 1] & 0xFF;
        }

        public int BitsRead()
        {
            // The count of fully consumed bytes times 8 plus the bits used in the current byte. At
            // start this is (0 - 1) * 8 + 8 = 0.
            return ((_bytePos - 1) * 8 + _bitPos);
        }

        public int BytesRead()
        {
            // This is the index of the next byte to load, so a partly read byte already counts as
            // read.
            return _bytePos;
        }

        public int BitPos()
        {
            // 8 means the current byte is fully consumed, and 0 means a byte is loaded but none of
            // its bits are used yet.
            return (_bitPos);
        }

        protected int _accumulator = 0;
        protected int _bytePos = 0;
        protected int _bitPos = 8;
        private byte[] _buffer;
    }
}

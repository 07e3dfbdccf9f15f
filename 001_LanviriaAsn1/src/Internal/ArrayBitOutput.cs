/*
 * Packs values into bytes most significant bit first. Each Write method ORs bits into
 * _accumulator, counts them in _bitPos, and moves a completed byte into _buffer at _bytePos, so up
 * to seven bits can be pending outside the buffer. A caller-supplied array is written in place,
 * and GetMem throws when that array would overflow. The parameterless constructor instead starts
 * with no buffer, and GetMem grows storage in whole-kilobyte chunks kept in memoryList. Writes
 * other than WritePadding check for room before touching _buffer, and Consolidate joins the
 * pending bits and all chunks into one array.
 */
using System;
using System.Collections.Generic;

namespace Lanviria.Asn1.Internal
{
	public class ArrayBitOutput : IBitOutput
	{
		/// <summary>
		/// One storage chunk in growable mode. bytePos is the count of used bytes that Consolidate
		/// copies out; it is filled in when GetMem moves to a new chunk or when Consolidate runs.
		/// </summary>
		private class bufferChunk
		{
			public byte[] buffer;
			public int bytePos;
			public int length;

			public bufferChunk(byte[] buf, int len)
			{
				buffer = buf;
				length = len;
				bytePos = 0;
			}
		}

		protected const int BUFFER_CHUNK = 1024;

		private byte[] _buffer;

		private List<bufferChunk> memoryList;

		/// <summary>
		/// Pending bits, aligned from bit 7 downward. Only the low eight bits matter because every
		/// flush casts to byte, so high bits left over from shifts are dropped.
		/// </summary>
		protected int _accumulator;

		protected int _bytePos;

		/// <summary>
		/// Number of pending bits in _accumulator, from 0 to 7; 0 means the output is byte aligned.
		/// </summary>
		protected int _bitPos;

		/// <summary>
		/// Index one past the last writable byte of _buffer; the capacity checks compare _bytePos
		/// against it.
		/// </summary>
		protected int _length;

		/// <summary>
		/// Bytes held in earlier chunks in growable mode; they are added to _bytePos to give
		/// totals.
		/// </summary>
		protected int _fullLength;

		/// <summary>
		/// True when the caller supplied the array; the parameterless constructor clears it so that
		/// GetMem grows storage instead of throwing.
		/// </summary>
		private bool preallocated = true;

		/// <summary>
		/// Starts with no buffer and _length 0, so the first write finds no room and GetMem
		/// allocates the first chunk.
		/// </summary>
		public ArrayBitOutput()
		{
			_length = 0;
			_bytePos = 0;
			_bitPos = 0;
			preallocated = false;
			memoryList = new List<bufferChunk>();
		}

		/// <summary>
		/// Writes from index 0 of the given array; running past its end makes GetMem throw
		/// Asn1OutputFullException.
		/// </summary>
		public ArrayBitOutput(byte[] buffer)
		{
			_buffer = buffer;
			_bytePos = 0;
			_bitPos = 0;
			_length = buffer.Length;
		}

		/// <summary>
		/// _length is the array end and _bytePos starts at startOffset, so capacity checks
		/// compare absolute positions against the array end.
		/// </summary>
		public ArrayBitOutput(byte[] buffer, int startOffset)
		{
			_buffer = buffer;
			// BytesWritten returns _bytePos in this mode, so the count includes the bytes before
			// startOffset.
			_bytePos = startOffset;
			_bitPos = 0;
			_length = buffer.Length;
		}

		public void WriteBool(bool val)
		{
			if (_bytePos >= _length)
			{
				GetMem(1);
			}
			if (val)
			{
				// Bit 7 is the first position, so 128 >> _bitPos selects the next free bit.
				_accumulator |= 128 >> _bitPos;
			}
			_bitPos++;
			// A full byte is flushed at once, which keeps _bitPos within 0 to 7.
			if (_bitPos > 7)
			{
				_buffer[_bytePos++] = (byte)_accumulator;
				_accumulator = 0;
				_bitPos = 0;
			}
		}

		public void Write1BitInt(int value)
		{
			if (_bytePos >= _length)
			{
				GetMem(1);
			}
			_accumulator |= (value & 1) << 7 - _bitPos;
			_bitPos += 1;
			if (_bitPos > 7)
			{
				_buffer[_bytePos++] = (byte)_accumulator;
				_accumulator = 0;
				_bitPos = 0;
			}
		}

		public void Write2BitInt(int value)
		{
			int num = 8 - _bitPos;
			if (_bytePos + ((_bitPos + 2 - 8 > 0) ? 1 : 0) >= _length)
			{
				GetMem(1);
			}
			if (_bitPos <= 6)
			{
				_accumulator |= value << num - 2;
				_bitPos += 2;
				if (_bitPos > 7)
				{
					_buffer[_bytePos++] = (byte)_accumulator;
					_accumulator = 0;
					_bitPos = 0;
				}
			}
			else
			{
				// Only _bitPos 7 reaches here. The high bit of value fills the current byte and
				// the low bit starts the next one; for example, value 3 flushes accumulator | 1
				// and leaves 0x80 with one bit pending.
				_buffer[_bytePos++] = (byte)(_accumulator | ((value & 2) >> 1));
				_accumulator = (value << 7) & 0x80;
				_bitPos = 1;
			}
		}

		public void Write3BitInt(int value)
		{
			int num = 8 - _bitPos;
			// num2 is how many of the three bits spill into the next byte; at _bitPos 6, one bit
			// spills.
			int num2 = _bitPos + 3 - 8;
			if (_bytePos + ((num2 > 0) ? 1 : 0) >= _length)
			{
				GetMem(1);
			}
			if (num2 <= 0)
			{
				_accumulator |= value << num - 3;
				_bitPos += 3;
				if (_bitPos > 7)
				{
					_buffer[_bytePos++] = (byte)_accumulator;
					_accumulator = 0;
					_bitPos = 0;
				}
			}
			else
			{
				// The top bits finish the current byte and the spilled low bits go to the top of
				// the new accumulator. For example, at _bitPos 6 with value 5, the byte gets | 2,
				// the accumulator becomes 0x280 (of which 0x80 counts), and _bitPos becomes 1.
				_buffer[_bytePos++] = (byte)((uint)_accumulator | ((uint)value >> num2));
				_accumulator = value << 8 - num2;
				_bitPos = num2;
			}
		}

		public void Write4BitInt(int value)
		{
			int num = 8 - _bitPos;
			int num2 = _bitPos + 4 - 8;
			if (_bytePos + ((num2 > 0) ? 1 : 0) >= _length)
			{
				GetMem(1);
			}
			if (num2 <= 0)
			{
				_accumulator |= value << num - 4;
				_bitPos += 4;
				if (_bitPos > 7)
				{
					_buffer[_bytePos++] = (byte)_accumulator;
					_accumulator = 0;
					_bitPos = 0;
				}
			}
			else
			{
				_buffer[_bytePos++] = (byte)((uint)_accumulator | ((uint)value >> num2));
				_accumulator = value << 8 - num2;
				_bitPos = num2;
			}
		}

		public void Write5BitInt(int value)
		{
			int num = 8 - _bitPos;
			int num2 = _bitPos + 5 - 8;
			// Masking to five bits keeps extra high bits of value out of the ORs below.
			value &= 0x1F;
			if (_bytePos + ((num2 > 0) ? 1 : 0) >= _length)
			{
				GetMem(1);
			}
			if (num2 > 0)
			{
				_buffer[_bytePos++] = (byte)((uint)_accumulator | ((uint)value >> num2));
				_accumulator = value << 8 - num2;
				_bitPos = num2;
				return;
			}
			_accumulator |= value << num - 5;
			_bitPos += 5;
			if (_bitPos > 7)
			{
				_buffer[_bytePos++] = (byte)_accumulator;
				_accumulator = 0;
				_bitPos = 0;
			}
		}

		public void Write6BitInt(int value)
		{
			int num = 8 - _bitPos;
			int num2 = _bitPos + 6 - 8;
			value &= 0x3F;
			if (_bytePos + ((num2 > 0) ? 1 : 0) >= _length)
			{
				GetMem(1);
			}
			if (num2 > 0)
			{
				_buffer[_bytePos++] = (byte)((uint)_accumulator | ((uint)value >> num2));
				_accumulator = value << 8 - num2;
				_bitPos = num2;
				return;
			}
			_accumulator |= value << num - 6;
			_bitPos += 6;
			if (_bitPos > 7)
			{
				_buffer[_bytePos++] = (byte)_accumulator;
				_accumulator = 0;
				_bitPos = 0;
			}
		}

		public void Write7BitInt(int value)
		{
			// Seven bits cross a byte boundary whenever more than one bit is already pending.
			if (_bytePos + ((_bitPos > 1) ? 1 : 0) >= _length)
			{
				GetMem(1);
			}
			if (_bitPos > 1)
			{
				// Writes the top 8 - _bitPos bits and keeps the other _bitPos - 1 bits pending.
				// For example, _bitPos 3 writes five bits, keeps two, and leaves _bitPos 2.
				_buffer[_bytePos++] = (byte)(_accumulator | ((value & 0x7F) >> _bitPos - 1));
				_accumulator = value << 9 - _bitPos;
				_bitPos--;
			}
			else if (_bitPos == 0)
			{
				// When aligned, the seven bits wait in the accumulator with one bit free.
				_accumulator = value << 1;
				_bitPos = 7;
			}
			else
			{
				// With one bit pending, the seven bits complete the byte exactly.
				_buffer[_bytePos++] = (byte)(_accumulator | (value & 0x7F));
				_accumulator = 0;
				_bitPos = 0;
			}
		}

		public void Write8BitInt(int value)
		{
			if (_bytePos + ((_bitPos > 0) ? 1 : 0) >= _length)
			{
				GetMem(1);
			}
			// When unaligned, the value straddles two bytes, and _bitPos is the same afterwards.
			if (_bitPos > 0)
			{
				_buffer[_bytePos++] = (byte)(_accumulator | ((uint)value >> _bitPos));
				_accumulator = (value << 8 - _bitPos) & 0xFF;
			}
			else
			{
				_buffer[_bytePos++] = (byte)(value & 0xFF);
			}
		}

		/// <summary>
		/// Appends the low nbits of bitfield, most significant bit first.
		/// </summary>
		public void WriteBits(int bitfield, int nbits)
		{
			int num = nbits % 8;
			// Counts the bytes that may be touched: the whole bytes of nbits, plus one for a
			// partial byte, plus one more if the remainder and the pending bits cross a boundary.
			// For example, _bitPos 5 and nbits 10 give 1 + 1 + 0 = 2.
			int num2 = nbits / 8 + ((_bitPos + num > 0) ? 1 : 0) + ((num + _bitPos > 8) ? 1 : 0);
			if (_bytePos + num2 > _length)
			{
				GetMem(num2);
			}
			if (nbits <= 0)
			{
				return;
			}
			int bitPos = _bitPos;
			int num3 = 8 - bitPos;
			// Mask of the bits still free in the current byte; _bitPos 3 gives 0x1F.
			int num4 = 255 >> bitPos;
			// The field fits without crossing a byte, so it is shifted left to sit just under the
			// pending bits.
			if (nbits <= num3)
			{
				_accumulator |= (bitfield << num3 - nbits) & num4;
				_bitPos += nbits;
				if (_bitPos > 7)
				{
					_buffer[_bytePos++] = (byte)_accumulator;
					_accumulator = 0;
					_bitPos = 0;
				}
				return;
			}
			// In the crossing case, the top num3 bits finish the current byte, whole bytes follow,
			// and the remaining bits start a new accumulator. For example, _bitPos 3, nbits 10 and
			// bitfield 0x3FF write 0x1F into the byte, then leave 0xF8 pending with _bitPos 5.
			_accumulator |= (int)((uint)(bitfield >> nbits - num3) & (uint)num4);
			_buffer[_bytePos++] = (byte)_accumulator;
			nbits -= num3;
			while (nbits > 7)
			{
				nbits -= 8;
				_buffer[_bytePos++] = (byte)(bitfield >> nbits);
			}
			_accumulator = ((nbits <= 0) ? 0 : ((bitfield << 8 - nbits) & 0xFF));
			_bitPos = nbits;
		}

		/// <summary>
		/// Follows the same steps as the int overload, for up to 64 bits of a long.
		/// </summary>
		public void WriteBits64(long bitfield, int nbits)
		{
			if (nbits > 64 || nbits < 0)
			{
				throw new ArgumentOutOfRangeException("Argument " + nbits + " is out of range");
			}
			int num = nbits % 8;
			int num2 = nbits / 8 + ((_bitPos + num > 0) ? 1 : 0) + ((num + _bitPos > 8) ? 1 : 0);
			if (_bytePos + num2 > _length)
			{
				GetMem(num2);
			}
			if (nbits <= 0)
			{
				return;
			}
			int bitPos = _bitPos;
			int num3 = 8 - bitPos;
			int num4 = 255 >> bitPos;
			if (nbits <= num3)
			{
				_accumulator |= ((int)(bitfield << num3 - nbits) & num4);
				_bitPos += nbits;
				if (_bitPos > 7)
				{
					_buffer[_bytePos++] = (byte)_accumulator;
					_accumulator = 0;
					_bitPos = 0;
				}
				return;
			}
			_accumulator |= ((int)(bitfield >> nbits - num3) & num4);
			_buffer[_bytePos++] = (byte)_accumulator;
			nbits -= num3;
			while (nbits > 7)
			{
				nbits -= 8;
				_buffer[_bytePos++] = (byte)(bitfield >> nbits);
			}
			_accumulator = ((nbits <= 0) ? 0 : ((int)(bitfield << 8 - nbits) & 0xFF));
			_bitPos = nbits;
		}

		/// <summary>
		/// Appends nbits from the bytes starting at bitfield[offset], reading each source byte from
		/// its top bit; a trailing partial source byte contributes only its high bits.
		/// </summary>
		public void WriteBits(byte[] bitfield, int offset, int nbits)
		{
			if (nbits == 0)
			{
				return;
			}
			int num = nbits / 8;
			int num2 = nbits % 8;
			int num3 = num + ((_bitPos + num2 > 0) ? 1 : 0) + ((num2 + _bitPos > 8) ? 1 : 0);
			if (_bytePos + num3 > _length)
			{
				GetMem(num3);
			}
			// Aligned output lets whole bytes be block copied.
			if (_bitPos == 0)
			{
				Buffer.BlockCopy(bitfield, offset, _buffer, _bytePos, num);
				_bytePos += num;
				if (num2 > 0)
				{
					// Keeps only the top num2 bits of the next source byte as pending bits.
					_accumulator = (byte)(bitfield[num + offset] & (0xFF << 8 - num2));
					_bitPos = num2;
				}
			}
			else
			{
				// In the unaligned case, each source byte is split. Its high 8 - _bitPos bits
				// complete the current output byte and its low _bitPos bits become the top of the
				// next accumulator, so whole bytes leave _bitPos unchanged.
				int num4 = offset;
				int num5 = 8 - _bitPos;
				if (num > 0)
				{
					// Copies eight bytes per pass while at least 64 bits remain, then continues
					// byte by byte.
					while (nbits >= 64)
					{
						_buffer[_bytePos] = (byte)(_accumulator | (ushort)((uint)bitfield[num4] >> _bitPos));
						_buffer[_bytePos + 1] = (byte)((bitfield[num4] << num5) | (bitfield[num4 + 1] >> _bitPos));
						_buffer[_bytePos + 2] = (byte)((bitfield[num4 + 1] << num5) | (bitfield[num4 + 2] >> _bitPos));
						_buffer[_bytePos + 3] = (byte)((bitfield[num4 + 2] << num5) | (bitfield[num4 + 3] >> _bitPos));
						_buffer[_bytePos + 4] = (byte)((bitfield[num4 + 3] << num5) | (bitfield[num4 + 4] >> _bitPos));
						_buffer[_bytePos + 5] = (byte)((bitfield[num4 + 4] << num5) | (bitfield[num4 + 5] >> _bitPos));
						_buffer[_bytePos + 6] = (byte)((bitfield[num4 + 5] << num5) | (bitfield[num4 + 6] >> _bitPos));
						_buffer[_bytePos + 7] = (byte)((bitfield[num4 + 6] << num5) | (bitfield[num4 + 7] >> _bitPos));
						nbits -= 64;
						_accumulator = (byte)(bitfield[num4 + 7] << num5);
						_bytePos += 8;
						num4 += 8;
					}
					while (nbits >= 8)
					{
						_buffer[_bytePos++] = (byte)(_accumulator | (ushort)((uint)bitfield[num4] >> _bitPos));
						_accumulator = (byte)(bitfield[num4++] << num5);
						nbits -= 8;
					}
					if (nbits == 0)
					{
						return;
					}
				}
				// The last partial source byte either completes one more output byte, leaving num6
				// bits pending, or fits within the current byte. When nbits + _bitPos is exactly
				// 8, num6 is 0 and the mask plus the byte cast leave nothing pending.
				if (nbits + _bitPos > 7)
				{
					int num6 = nbits + _bitPos - 8;
					_buffer[_bytePos++] = (byte)(_accumulator | (ushort)((uint)bitfield[num4] >> _bitPos));
					_accumulator = (byte)((bitfield[num4] << num5) & (0xFF << 8 - num6));
					_bitPos = num6;
				}
				else
				{
					_accumulator |= (byte)((bitfield[num4] & (0xFF << 8 - nbits)) >> _bitPos);
					_bitPos += nbits;
				}
			}
		}

		/// <summary>
		/// Flushes the pending bits as one byte and returns how many bits were padded, or 0 when
		/// the output is already aligned.
		/// </summary>
		public int WritePadding()
		{
			int result = 0;
			if (_bitPos != 0)
			{
				result = 8 - _bitPos;
				_buffer[_bytePos++] = (byte)_accumulator;
				_accumulator = 0;
				_bitPos = 0;
			}
			return result;
		}

		/// <summary>
		/// Appends length whole bytes at the current bit position. Aligned output is a block copy;
		/// otherwise each octet is split across two output bytes as in WriteBits, and _bitPos does
		/// not change.
		/// </summary>
		public void WriteOctets(byte[] octets, int offset, int length)
		{
			int num = length + ((_bitPos > 0) ? 1 : 0);
			if (_bytePos + num > _length)
			{
				GetMem(num);
			}
			if (length <= 0)
			{
				return;
			}
			if (_bitPos == 0)
			{
				Buffer.BlockCopy(octets, offset, _buffer, _bytePos, length);
				_bytePos += length;
				return;
			}
			int num2 = 8 - _bitPos;
			int num3 = offset;
			while (length >= 8)
			{
				_buffer[_bytePos] = (byte)(_accumulator | ((uint)octets[num3] >> _bitPos));
				_buffer[_bytePos + 1] = (byte)((octets[num3] << num2) | ((uint)octets[num3 + 1] >> _bitPos));
				_buffer[_bytePos + 2] = (byte)((octets[num3 + 1] << num2) | ((uint)octets[num3 + 2] >> _bitPos));
				_buffer[_bytePos + 3] = (byte)((octets[num3 + 2] << num2) | ((uint)octets[num3 + 3] >> _bitPos));
				_buffer[_bytePos + 4] = (byte)((octets[num3 + 3] << num2) | ((uint)octets[num3 + 4] >> _bitPos));
				_buffer[_bytePos + 5] = (byte)((octets[num3 + 4] << num2) | ((uint)octets[num3 + 5] >> _bitPos));
				_buffer[_bytePos + 6] = (byte)((octets[num3 + 5] << num2) | ((uint)octets[num3 + 6] >> _bitPos));
				_buffer[_bytePos + 7] = (byte)((octets[num3 + 6] << num2) | ((uint)octets[num3 + 7] >> _bitPos));
				length -= 8;
				_accumulator = (byte)(octets[num3 + 7] << num2);
				_bytePos += 8;
				num3 += 8;
			}
			while (length > 0)
			{
				_buffer[_bytePos++] = (byte)((byte)_accumulator | (octets[num3] >> _bitPos));
				_accumulator = (ushort)(octets[num3++] << 8 - _bitPos);
				length--;
			}
		}

		/// <summary>
		/// Counts flushed bytes only; the pending bits in _accumulator are left out until
		/// WritePadding or Consolidate stores them.
		/// </summary>
		public int BytesWritten()
		{
			if (!preallocated)
			{
				return _fullLength + _bytePos;
			}
			return _bytePos;
		}

		/// <summary>
		/// Includes the pending bits; for example, 3 flushed bytes with _bitPos 5 give 29.
		/// </summary>
		public int BitsWritten()
		{
			if (!preallocated)
			{
				return (_fullLength + _bytePos) * 8 + _bitPos;
			}
			return 8 * _bytePos + _bitPos;
		}

		public int BitPos()
		{
			return _bitPos;
		}

		/// <summary>
		/// Preallocated output cannot grow, so this throws. Otherwise it closes the current chunk
		/// by recording its used bytes and adding them to _fullLength, then starts a new chunk of
		/// (bytes / 1024 + 1) KiB; for example, 1500 bytes asks for 2048. Pending accumulator bits
		/// stay put and are later flushed into the new chunk.
		/// </summary>
		public void GetMem(int bytes)
		{
			if (preallocated)
			{
				throw new Asn1OutputFullException(ExceptionDescriptor._small_buffer);
			}
			int num = bytes / 1024 + 1;
			if (_bytePos > 0)
			{
				_fullLength += _bytePos;
				memoryList[memoryList.Count - 1].bytePos = _bytePos;
				memoryList[memoryList.Count - 1].buffer = _buffer;
				memoryList[memoryList.Count - 1].length = _bytePos;
				_bytePos = 0;
			}
			_length = num * 1024;
			_buffer = new byte[num * 1024];
			memoryList.Add(new bufferChunk(_buffer, _length));
		}

		public byte[] Consolidate()
		{
			// Returns null when no chunk was ever allocated, which includes preallocated output,
			// where memoryList is never created.
			if (memoryList == null || memoryList.Count == 0)
			{
				return null;
			}
			// A pending partial byte is stored as one extra byte at the end of the last chunk.
			memoryList[memoryList.Count - 1].bytePos = _bytePos + ((_bitPos > 0) ? 1 : 0);
			memoryList[memoryList.Count - 1].buffer = _buffer;
			if (_bitPos > 0)
			{
				memoryList[memoryList.Count - 1].buffer[memoryList[memoryList.Count - 1].bytePos - 1] = (byte)_accumulator;
			}
			_fullLength += _bytePos + ((_bitPos > 0) ? 1 : 0);
			byte[] array = new byte[_fullLength];
			_bytePos = 0;
			_bitPos = 0;
			int num = 0;
			// Chunks are copied in order, each up to its recorded bytePos.
			for (int i = 0; i < memoryList.Count; i++)
			{
				Buffer.BlockCopy(memoryList[i].buffer, 0, array, num, memoryList[i].bytePos);
				num += memoryList[i].bytePos;
			}
			return array;
		}

		/// <summary>
		/// Resets the positions and zeroes the current buffer; in growable mode, only the first
		/// chunk is kept, and it is emptied.
		/// </summary>
		public void Clear()
		{
			_bitPos = 0;
			_bytePos = 0;
			_fullLength = 0;
			_accumulator = 0;
			Array.Clear(_buffer, 0, _buffer.Length);
			if (!preallocated)
			{
				if (memoryList.Count > 1)
				{
					memoryList.RemoveRange(1, memoryList.Count - 1);
				}
				memoryList[0].bytePos = 0;
				memoryList[0].length = 0;
				Array.Clear(memoryList[0].buffer, 0, memoryList[0].buffer.Length);
			}
		}

		public BitString ConsolidateBitString()
		{
			// The bit count is read before Consolidate, which resets _bytePos and _bitPos; Resize
			// then trims the byte-padded data to that many bits.
			int num = BitsWritten();
			byte[] data = Consolidate();
			return new BitString(data).Resize(num);
		}
	}
}

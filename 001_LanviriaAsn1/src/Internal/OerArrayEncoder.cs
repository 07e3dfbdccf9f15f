/*
 * Serializes ASN.1 values into OER bytes, writing either into a chain of 4096-byte chunks it
 * allocates itself or into one buffer supplied by the caller. Each EncodePdu entry point sets up
 * the output state, hands this encoder to the PDU's EncodeOer, and then streams, copies or
 * measures the result. The Encode* methods each advance Index and call ChangeBuffer when the
 * current chunk lacks room. Retired chunks form a linked list from Head to Last, so SavedLength
 * plus Index is the byte count in self-allocated mode. Open-type lengths are reserved as one byte
 * by BeginExtension and patched by EndExtension, which may splice chunks into the list; in
 * caller-buffer mode ChangeBuffer throws instead of growing.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace Lanviria.Asn1.Internal
{
    // /** 
    //   * ASN.1 Octet Encoding Rules (OER) Array Encoder class
    //   */
    public class OerArrayEncoder
    {
        public OerArrayEncoder(OerEncoderOptions options)
        {
            this.Options = options;
        }

        /// <summary>
        /// Set by EncodeCCPdu only while a contained PDU is being encoded, and restored afterward;
        /// it switches validation off through the Validate property.
        /// </summary>
        protected bool _codingContained;

        /// <summary>
        /// True only when the options request validation and no contained encoding is in progress,
        /// so PDUs encoded through EncodeCCPdu are not validated here.
        /// </summary>
        protected bool Validate { get { return Options.Validate && !_codingContained; } }

        public OerEncoderOptions Options { get; private set; }

        // /* Chunk size for allocatable buffer (default is 4K) */
    
        public const Int32 BufferChunkSize = 4096;

        // /** Current output buffer */
        public byte[] Buffer;

		// /** Position of the current byte (Buffer[Index]) in the buffer.
		//   * <p>
		//   * The number of bytes actually written can be computed
		//   * as <code>SavedLength + Index - Begin.</code>
		//   */
        public Int32 Index;

        //  /** Number of the first byte in the buffer */
        public Int32 Begin;

        /// <summary>
        /// Exclusive limit for writes into Buffer. Writers compare End - Index with the bytes they
        /// need before storing; AllocBuffer and ChangeBuffer reset it to the new array's length,
        /// and the caller-buffer EncodePdu sets it to that array's length.
        /// </summary>
        public Int32 End;
			
		//  /** Total amount of saved bytes */
        public Int32 SavedLength;
			
		//  /** true if the output buffer was supplied by the caller */
        public bool Preallocated;

        /// <summary>
        /// One retired chunk of the output chain. Size counts the bytes actually used, which can be
        /// less than Buffer.Length when a chunk was retired with free space, and EndExtension may
        /// shrink it further.
        /// </summary>
        public class SavedBuffer
        {
            public SavedBuffer(byte[] buffer, int size)
            {
                this.Next = null;
                this.Buffer = buffer;
                this.Size = size;
            }

            public SavedBuffer Next;

            public byte[] Buffer;

            /// <summary>
            /// Only these Size bytes of Buffer are copied to the output.
            /// </summary>
            public int Size;
        }

        /// <summary>
        /// First retired chunk, null until the first ChangeBuffer. Writing the output walks the
        /// list by Next and leaves Head null.
        /// </summary>
        public SavedBuffer Head;

		//  /** last saved buffer */
        public SavedBuffer Last;

        /// <summary>
        /// Encodes into self-allocated chunks and writes them to the stream in order, returning the
        /// total byte count. Validation runs before the try block, so its exceptions are not tagged
        /// as encoder errors.
        /// </summary>
        public int EncodePdu(BasePdu pdu, Stream stream)
        {
            BaseCodec.InitContext(this);
            if (Validate) pdu.Validate();
            try
            {
                AllocBuffer();
                pdu.EncodeOer(this);
                // Begin stays 0 in this mode, so retired bytes plus the bytes in the current chunk
                // give the total.
                int length = SavedLength + Index;
                if (length > 0)
                {
                    // Chunks are written oldest first, followed by the used part of the current
                    // buffer; the walk consumes the list, leaving Head null.
                    while (Head != null)
                    {
                        stream.Write(Head.Buffer, 0, Head.Size);
                        Head = Head.Next;
                    }
                    stream.Write(this.Buffer, 0, Index);
                }
                Buffer = null;
                return length;
            }
            catch (Asn1Exception ae)
            {
                // Library exceptions keep their type and stack and are only marked as coming from
                // the encoder.
                ae.ErrorSource = Asn1Exception.ErrorSources.Encoder;
                throw;
            }
            catch (System.Exception ex)
            {
                // Any other exception, such as an IO error from the stream, is rethrown wrapped as
                // an Asn1Exception.
                throw Asn1Exception.Wrap(ex);
            }
        }

        /// <summary>
        /// Encodes straight into the caller's array starting at index and returns the number of
        /// bytes written. Because Preallocated is set, any ChangeBuffer call throws
        /// Asn1OutputFullException, so an encoding that does not fit between index and
        /// buffer.Length stops with that exception.
        /// </summary>
        public int EncodePdu(BasePdu pdu, byte[] buffer, int index)
        {
            BaseCodec.InitContext(this);
            if (Validate) pdu.Validate();
            int length;
            try
            {
                Buffer = buffer;
                End = buffer.Length;
                Index = Begin = index;
                Preallocated = true;
                SavedLength = 0;
                // With Last null, saved_last equals Last in EndExtension, so every length
                // placeholder is patched inside this one buffer.
                Last = null; /* final invalidation */
                pdu.EncodeOer(this);
                Buffer = null;
                // Counts only this call's bytes; for example, index 10 and a final Index of 25
                // give 15.
                length = Index - Begin;
            }
            catch (Asn1Exception ae)
            {
                ae.ErrorSource = Asn1Exception.ErrorSources.Encoder;
                throw;
            }
            catch (System.Exception ex)
            {
                throw Asn1Exception.Wrap(ex);
            }
            return length;
        }
		
		//  /**
		//    * @brief Encodes the given PDU storing the result in a newly allocated buffer.
		//    * 
		//    * @param pdu the PDU to encode
		//    * @return a byte array containing OER encoding for <i>pdu</i>
		//    */
        public byte[] EncodePdu(BasePdu pdu)
        {
            BaseCodec.InitContext(this);
            if (Validate) pdu.Validate();
            try
            {
                AllocBuffer();
                pdu.EncodeOer(this);
                // Empty output yields a zero-length array without Consolidate; otherwise
                // Consolidate returns an array of exactly SavedLength + Index bytes.
                byte[] result = SavedLength + Index > 0 ? Consolidate() : new byte[0];
                Buffer = null;
                return result;
            }
            catch (Asn1Exception ae)
            {
                ae.ErrorSource = Asn1Exception.ErrorSources.Encoder;
                throw;
            }
            catch (System.Exception ex)
            {
                throw Asn1Exception.Wrap(ex);
            }
        }
		
        public void EncodeType(BaseType type)
        {
            type.EncodeOer(this);
        }

        /// <summary>
        /// Resets the encoder to self-allocated mode with one fresh 4096-byte chunk, an empty chain
        /// and a zero byte count; every self-allocating EncodePdu starts here.
        /// </summary>
        public void AllocBuffer()
        {
            Buffer = new byte[BufferChunkSize];
            End = BufferChunkSize;
            Index = 0;
            SavedLength = 0;
            Preallocated = false;
            Head = null;
            Last = null;
        }

        /// <summary>
        /// Retires the current chunk onto the end of the chain and continues in a fresh 4096-byte
        /// one. Writers that need at most a few bytes rely on a fresh chunk always being large
        /// enough.
        /// </summary>
        public void ChangeBuffer()
        {
            // In caller-buffer mode there is nowhere to grow, so running out of room ends the
            // encoding.
            if (Preallocated) throw new Asn1OutputFullException(ExceptionDescriptor._small_buffer);

            // Size is Index, not End, so free space left at the end of the retired chunk never
            // reaches the output.
            SavedBuffer t = new SavedBuffer(Buffer, Index);
            if (Last != null)
            {
                Last.Next = t;
            }
            else
            {
                this.Head = t;
            }
            Last = t;
            // Keeps the invariant that SavedLength equals the sum of the Size of all chunks in the
            // chain.
            SavedLength += Index;
            Buffer = new byte[BufferChunkSize];
            End = BufferChunkSize;
            Index = 0;
        }

        /// <summary>
        /// Like ChangeBuffer, but the new chunk has room for size bytes plus one more standard
        /// chunk, for callers about to copy a large block.
        /// </summary>
        public void ChangeBuffer(int size)
        {
            if (Preallocated) throw new Asn1OutputFullException(ExceptionDescriptor._small_buffer);
            SavedBuffer t = new SavedBuffer(Buffer, Index);
            if (Head != null)
            {
                Last.Next = t;
            }
            else
            {
                this.Head = t;
            }
            Last = t;
            SavedLength += Index;
            // Example: size 5000 gives a 9096-byte chunk, so the 5000-byte copy fits and 4096
            // bytes remain for what follows.
            size += BufferChunkSize;
            Buffer = new byte[size];
            End = size;
            Index = 0;
        }

        /// <summary>
        /// Splices a new chunk of exactly size bytes into the chain right after the chunk that
        /// holds a length placeholder, and returns its array for the caller to fill. The
        /// placeholder's chunk is the one after saved_last, or Head when saved_last is null,
        /// matching how EncodeOpenType captures Last.
        /// </summary>
        public byte[] InsertBuffer(SavedBuffer saved_last, int size)
        {
            // The inserted bytes count as retired output at once, because the chunk is full as
            // soon as the caller fills it.
            SavedLength += size;
            SavedBuffer t = new SavedBuffer(new byte[size], size);
            SavedBuffer p = saved_last == null ? Head : saved_last.Next;
            t.Next = p.Next;
            p.Next = t;
            // If the splice lands at the end of the chain, Last must move so later ChangeBuffer
            // calls append after the new chunk.
            if (t.Next == null) Last = t;
            return t.Buffer;
        }

        /// <summary>
        /// Copies every retired chunk and then the used part of the current buffer into one array
        /// sized to the total. The walk consumes the chain, leaving Head null.
        /// </summary>
        public byte[] Consolidate()
        {
            byte[] ret = new byte[SavedLength + Index];
            int pos = 0;
            while (Head != null)
            {
                int size = Head.Size;
                System.Buffer.BlockCopy(Head.Buffer, 0, ret, pos, size);
                pos += size;
                Head = Head.Next;
            }
            System.Buffer.BlockCopy(this.Buffer, 0, ret, pos, Index);
            return ret;
        }
		
        /// <summary>
        /// Reserves one byte for a length that is not yet known and returns its position in the
        /// current buffer. Callers must read Last and SavedLength after this call, because a
        /// ChangeBuffer here moves the placeholder to index 0 of a new chunk.
        /// </summary>
        public int BeginExtension()
        {
            if (Index >= End) ChangeBuffer();
            return Index++;
        }

        /// <summary>
        /// Fills the placeholder reserved by BeginExtension with the number of bytes written since
        /// it. The placeholder's chunk is located from saved_last: if Last is unchanged, it is
        /// still the current Buffer; otherwise it is saved_last.Next, or Head when saved_last is
        /// null.
        /// </summary>
        public void EndExtension(SavedBuffer saved_last, int saved_index, int saved_length)
        {
            // The placeholder's absolute offset is saved_length + saved_index, so the content
            // length is the current total minus that offset minus the placeholder byte. Example:
            // saved_length 0, saved_index 3, and a total of 204 now give 200.
            int length = SavedLength + Index - (saved_length + saved_index + 1);

            // A short form fits in the single reserved byte, so nothing has to move.
            if (length <= 127)
            {
                if (saved_last != Last)
                    (saved_last == null ? Head : saved_last.Next).Buffer[saved_index] = (byte)length;
                else Buffer[saved_index] = (byte)length;
                return;
            }

            // The long form needs 0x8N followed by N length bytes, so count extra bytes must be
            // opened after the placeholder. Example: 200 gives count 1 (81 C8), 300 gives count 2
            // (82 01 2C).
            int count =
                length <= 0xFFFF ?
                    length <= 0xFF ? 1 : 2 :
                        length <= 0xFFFFFF ? 3 : 4;

            // First content byte after the placeholder; content from here on must shift right by
            // count.
            int boffs = saved_index + 1;

            // The placeholder lies in a retired chunk, whose array cannot grow, so room is made by
            // splicing in a new chunk after it.
            if (saved_last != Last)
            {
                SavedBuffer p = saved_last == null ? Head : saved_last.Next;
                // This branch is taken when the chunk holds more than count bytes from the
                // placeholder to its end.
                if (p.Size - saved_index > count)
                {
                    // Example: Size 10, saved_index 4, count 1 gives tail 9. Byte 9 moves into a
                    // new one-byte chunk, bytes 5 to 8 shift to 6 to 9, and the two-byte header
                    // takes positions 4 and 5.
                    int tail = p.Size - count;
                    byte[] inserted = InsertBuffer(saved_last, count);
                    System.Buffer.BlockCopy(p.Buffer, tail, inserted, 0, count);
                    System.Buffer.BlockCopy(p.Buffer, boffs, p.Buffer, boffs + count, tail - boffs);
                    EncodeLengthGreater127(p.Buffer, saved_index, length);
                    return;
                }
                // Otherwise the whole remainder of the chunk (d bytes after the placeholder) is
                // rebuilt in a new chunk holding the full n-byte header and those d bytes.
                int d = p.Size - boffs;
                int n = count + 1;
                byte[] buffer = InsertBuffer(saved_last, n + d);
                EncodeLengthGreater127(buffer, 0, length);
                System.Buffer.BlockCopy(p.Buffer, boffs, buffer, n, d);
                // The old chunk drops the placeholder and the d moved bytes; the net growth is n +
                // d - (d + 1) = count, as in every other branch.
                int delta = d + 1;
                p.Size -= delta;
                SavedLength -= delta;
                return;
            }

            // The placeholder is in the current buffer, and all length bytes after it are also
            // there, so they can shift within the array when count bytes remain free.
            if (End - Index >= count)
            {
                System.Buffer.BlockCopy(Buffer, boffs, Buffer, boffs + count, length);
                Index += count;
                EncodeLengthGreater127(Buffer, saved_index, length);
                return;
            }

            // There is not enough room: the last p1 bytes of the current buffer move to the start
            // of a new chunk before the shift.
            byte[] b = Buffer;
            int p1 = count - (End - Index);
            int idx = Index - p1;
            // Setting Index to End first makes ChangeBuffer retire the old array with its full
            // length, because the shifted content will fill it to End.
            Index = End;
            ChangeBuffer();
            Index = p1;
            System.Buffer.BlockCopy(b, idx, Buffer, 0, p1);
            // Example: End 4096, Index 4095, count 2 gives p1 1. Byte 4094 moves to the new chunk,
            // and the rest shifts by 2 to end exactly at 4096.
            System.Buffer.BlockCopy(b, boffs, b, boffs + count, length - p1);
            EncodeLengthGreater127(b, saved_index, length);
        }
		
        /// <summary>
        /// Writes a tag number as one, two or three big-endian bytes, chosen by magnitude. Example:
        /// 300 gives 01 2C, and 70000 gives 01 11 70.
        /// </summary>
        public void EncodeTag(int tag)
        {
            if (tag < 256)
            {
                if (Index >= End) ChangeBuffer();
                Buffer[Index++] = (byte)tag;
                return;
            }
            // Fast path: three free bytes cover the longest form, so no per-byte room check is
            // needed.
            if (End - Index >= 3)
            {
                if (tag >= 65536) Buffer[Index++] = (byte)(tag >> 16);
                Buffer[Index++] = (byte)(tag >> 8);
                Buffer[Index++] = (byte)tag;
            }
            else
            {
                // Slow path: the same bytes, with a room check before each, so a tag may straddle
                // two chunks.
                if (tag >= 65536)
                {
                    if (Index >= End) ChangeBuffer();
                    Buffer[Index++] =
                        (byte)(tag >> 16);
                }
                if (Index >= End) ChangeBuffer();
                Buffer[Index++] =
                    (byte)(tag >> 8);
                if (Index >= End) ChangeBuffer();

                Buffer[Index++] =
                    (byte)tag;
            }
        }

        /// <summary>
        /// Writes an OER length: 0 to 127 as one byte; larger values as 0x81 to 0x84 followed by
        /// one to four big-endian bytes. Example: 300 gives 82 01 2C.
        /// </summary>
        public void EncodeLength(int length)
        {
            if (length <= 127)
            {
                if (Index >= End) ChangeBuffer();
                Buffer[Index++] = (byte)length;
                return;
            }
            // Five free bytes cover the longest form, so the bytes are stored without further
            // checks.
            if (End - Index >= 5)
            {
                if (length <= 0xFFFF)
                {
                    if (length <= 0xFF)
                    {
                        Buffer[Index] = 0x81;
                        Buffer[Index + 1] = (byte)length;
                        Index += 2;
                        return;
                    }
                    Buffer[Index] = 0x82;
                    Buffer[Index + 1] = (byte)(length >> 8);
                    Buffer[Index + 2] = (byte)length;
                    Index += 3;
                    return;
                }
                if (length <= 0xFFFFFF)
                {
                    Buffer[Index] = 0x83;
                    Buffer[Index + 1] = (byte)(length >> 16);
                    Buffer[Index + 2] = (byte)(length >> 8);
                    Buffer[Index + 3] = (byte)length;
                    Index += 4;
                    return;
                }
                Buffer[Index] = 0x84;
                Buffer[Index + 1] = (byte)(length >> 24);
                Buffer[Index + 2] = (byte)(length >> 16);
                Buffer[Index + 3] = (byte)(length >> 8);
                Buffer[Index + 4] = (byte)length;
                Index += 5;
            }
            else
            {
                // Near the end of a chunk, EncodeIntegerValue builds the same prefix-and-bytes
                // form one byte at a time, with 0x80 ORed into the count byte.
                EncodeIntegerValue(length, length, 0x80);
            }
        }
		
        /// <summary>
        /// True is stored as 0xFF and false as 0x00.
        /// </summary>
        public void EncodeBool(bool value)
        {
            if (Index >= End) ChangeBuffer();
            Buffer[Index++] = (byte)(value ? 0xFF : 0);
        }
		
        public void EncodeByte(byte value)
        {
            if (Index >= End) ChangeBuffer();
            Buffer[Index++] = value;
        }
		
        /// <summary>
        /// Values 0 to 127 take a single byte. Any other value becomes 0x80 ORed with its byte
        /// count, followed by its two's-complement bytes; for example, 200 gives 82 00 C8.
        /// </summary>
        public void EncodeIntEnumerated(int value)
        {
            if (value < 0 || value > 127)
                EncodeSignedInt(value, 0x80);
            else
            {
                if (Index >= End) ChangeBuffer();
                Buffer[Index++] = (byte)value;
            }
        }
		
        /// <summary>
        /// Same scheme as EncodeIntEnumerated, for long values; values that fit an int end up in
        /// EncodeSignedInt.
        /// </summary>
        public void EncodeLongEnumerated(long value)
        {
            if (value < 0 || value > 127)
                EncodeSignedLong(value, 0x80);
            else
            {
                if (Index >= End) ChangeBuffer();
                Buffer[Index++] = (byte)value;
            }
        }
		
        /// <summary>
        /// Stores the low 8 bits with no range check; callers such as the time encoders pass
        /// already-bounded values.
        /// </summary>
        public void EncodeInteger1(int value)
        {
            if (Index >= End) ChangeBuffer();
            Buffer[Index++] = (byte)value;
        }
		
        public void EncodeInteger2(int value)
        {
            // A fresh chunk is 4096 bytes, so one ChangeBuffer call always makes room; up to one
            // leftover byte of the old chunk stays unused and excluded by its Size.
            if (End - Index < 2) ChangeBuffer();
            Buffer[Index] = (byte)(value >> 8);
            Buffer[Index + 1] = (byte)(value);
            Index += 2;
        }
		
        public void EncodeInteger3(int value)
        {
            if (End - Index < 3) ChangeBuffer();
            Buffer[Index] = (byte)(value >> 16);
            Buffer[Index + 1] = (byte)(value >> 8);
            Buffer[Index + 2] = (byte)(value);
            Index += 3;
        }
		
        public void EncodeInteger4(int value)
        {
            if (End - Index < 4) ChangeBuffer();
            Buffer[Index] = (byte)(value >> 24);
            Buffer[Index + 1] = (byte)(value >> 16);
            Buffer[Index + 2] = (byte)(value >> 8);
            Buffer[Index + 3] = (byte)(value);
            Index += 4;
        }
		
        public void EncodeInteger8(long value)
        {
            if (End - Index < 8) ChangeBuffer();
            Buffer[Index] = (byte)(value >> 56);
            Buffer[Index + 1] = (byte)(value >> 48);
            Buffer[Index + 2] = (byte)(value >> 40);
            Buffer[Index + 3] = (byte)(value >> 32);
            Buffer[Index + 4] = (byte)(value >> 24);
            Buffer[Index + 5] = (byte)(value >> 16);
            Buffer[Index + 6] = (byte)(value >> 8);
            Buffer[Index + 7] = (byte)(value);
            Index += 8;
        }
		
        /// <summary>
        /// Checks the value fits a signed byte before writing it. Example: -129 throws a
        /// value-range constraint error.
        /// </summary>
        public void EncodeIntSigned1(int value) {
            if (value < sbyte.MinValue || value > sbyte.MaxValue) {
                throw ValueRangeViolated();
            }
            if (Index >= End) ChangeBuffer();
            Buffer[Index++] = (byte)value;
        }
		
        public void EncodeIntSigned2(int value) {
            if (value < short.MinValue || value > short.MaxValue) {
                throw ValueRangeViolated();
            }
            if (End - Index < 2) ChangeBuffer();
            Buffer[Index] = (byte)(value >> 8);
            Buffer[Index + 1] = (byte)(value);
            Index += 2;
        }
		
        public void EncodeLongSigned4(long value)
        {
            if (value < int.MinValue || value > int.MaxValue)
            {
                throw ValueRangeViolated();
            }
            if (End - Index < 4) ChangeBuffer();
            Buffer[Index] = (byte)(value >> 24);
            Buffer[Index + 1] = (byte)(value >> 16);
            Buffer[Index + 2] = (byte)(value >> 8);
            Buffer[Index + 3] = (byte)(value);
            Index += 4;
        }
		
        public void EncodeIntUnsigned1(int value)
        {
            // Any bit above the low 8, including the sign bits of a negative value, fails the
            // check; for example, 256 and -1 both throw.
            if ((value & unchecked((int)0xFFFFFF00)) != 0)
            {
                throw ValueRangeViolated();
            }
            if (Index >= End) ChangeBuffer();
            Buffer[Index++] = (byte)value;
        }
		
        public void EncodeIntUnsigned2(int value)
        {
            if ((value & unchecked((int)0xFFFF0000)) != 0)
            {
                throw ValueRangeViolated();
            }
            if (End - Index < 2) ChangeBuffer();
            Buffer[Index] = (byte)(value >> 8);
            Buffer[Index + 1] = (byte)(value);
            Index += 2;
        }
		
        public void EncodeLongUnsigned4(long value)
        {
            // The value must fit in 0 to 4294967295; negative longs have the high bits set and are
            // rejected.
            if ((value & unchecked((long)0xFFFFFFFF00000000L)) != 0)
            {
                throw ValueRangeViolated();
            }
            if (End - Index < 4) ChangeBuffer();
            Buffer[Index] = (byte)(value >> 24);
            Buffer[Index + 1] = (byte)(value >> 16);
            Buffer[Index + 2] = (byte)(value >> 8);
            Buffer[Index + 3] = (byte)(value);
            Index += 4;
        }
		
        public void EncodeSignedInt(int value)
        {
            EncodeSignedInt(value, 0);
        }

        /// <summary>
        /// Writes a count byte (ORed with length_mask) and then the shortest two's-complement form.
        /// Example: -129 gives num 128, so it takes 2 bytes: 02 FF 7F.
        /// </summary>
        public void EncodeSignedInt(int value, int length_mask)
        {
            // num is the magnitude in the form whose leading zeros match the value's leading sign
            // bits, so one set of thresholds serves both signs.
            int num = value < 0 ? ~value : value;
            if (End - Index >= 5)
            {
                if (num <= 0x7FFF)
                {
                    if (num <= 0x7F)
                    {
                        Buffer[Index] = (byte)(length_mask | 1);
                        Buffer[Index + 1] = (byte)value;
                        Index += 2;
                        return;
                    }
                    Buffer[Index] = (byte)(length_mask | 2);
                    Buffer[Index + 1] = (byte)(value >> 8);
                    Buffer[Index + 2] = (byte)value;
                    Index += 3;
                    return;
                }
                if (num <= 0x7FFFFF)
                {
                    Buffer[Index] = (byte)(length_mask | 3);
                    Buffer[Index + 1] = (byte)(value >> 16);
                    Buffer[Index + 2] = (byte)(value >> 8);
                    Buffer[Index + 3] = (byte)value;
                    Index += 4;
                    return;
                }
                Buffer[Index] = (byte)(length_mask | 4);
                Buffer[Index + 1] = (byte)(value >> 24);
                Buffer[Index + 2] = (byte)(value >> 16);
                Buffer[Index + 3] = (byte)(value >> 8);
                Buffer[Index + 4] = (byte)value;
                Index += 5;
            }
            else
            {
                // Shifting num left by one reserves room for the sign bit when counting bytes;
                // values above 0x3FFFFFFF already need all 4 bytes, and skipping the shift there
                // avoids overflow. Example: 200 gives 400, which is 2 bytes (00 C8).
                EncodeIntegerValue(value, num > 0x3FFFFFFF ? num : num << 1, length_mask);
            }
        }
		
        public void EncodeSignedLong(long value)
        {
            EncodeSignedLong(value, 0);
        }

        public void EncodeSignedLong(long value, int length_mask)
        {
            // Values within int range use the 1 to 4 byte logic of EncodeSignedInt.
            if (-2147483648L <= value && value <= 2147483647L)
            {
                EncodeSignedInt((int)value, length_mask);
                return;
            }
            long num = (value < 0L) ? ~value : value;
            if (End - Index >= 9)
            {
                // Thresholds are 2^39-1, 2^47-1 and 2^55-1, the largest magnitudes that fit signed
                // in 5, 6 and 7 bytes; the branches write the count and the high bytes, and the
                // low four bytes follow below.
                if (num <= 549755813887L)
                {
                    Buffer[Index] = (byte)(length_mask | 5);
                    Buffer[Index + 1] = (byte)(value >> 32);
                    Index += 2;
                }
                else if (num <= 140737488355327L)
                {
                    Buffer[Index] = (byte)(length_mask | 6);
                    Buffer[Index + 1] = (byte)(value >> 40);
                    Buffer[Index + 2] = (byte)(value >> 32);
                    Index += 3;
                }
                else if (num <= 36028797018963967L)
                {
                    Buffer[Index] = (byte)(length_mask | 7);
                    Buffer[Index + 1] = (byte)(value >> 48);
                    Buffer[Index + 2] = (byte)(value >> 40);
                    Buffer[Index + 3] = (byte)(value >> 32);
                    Index += 4;
                }
                else
                {
                    Buffer[Index] = (byte)(length_mask | 8);
                    Buffer[Index + 1] = (byte)(value >> 56);
                    Buffer[Index + 2] = (byte)(value >> 48);
                    Buffer[Index + 3] = (byte)(value >> 40);
                    Buffer[Index + 4] = (byte)(value >> 32);
                    Index += 5;
                }
                // Every branch ends with the same four low bytes. Example: 2^32 gives 05 01 00 00
                // 00 00.
                Buffer[Index] = (byte)(value >> 24);
                Buffer[Index + 1] = (byte)(value >> 16);
                Buffer[Index + 2] = (byte)(value >> 8);
                Buffer[Index + 3] = (byte)value;
                Index += 4;
                return;
            }
            // Near the end of a chunk, EncodeIntegerValue counts bytes from num shifted left by
            // one, which reserves the sign bit, unless num is already above 2^62-1.
            EncodeIntegerValue(value, num > 0x3FFFFFFFFFFFFFFFL ? num : num << 1, length_mask);
        }
		
        /// <summary>
        /// Writes a count byte (1 to 4) and then the minimal big-endian bytes with no sign byte.
        /// Example: 300 gives 02 01 2C.
        /// </summary>
        public void EncodeUnsignedInt(int value)
        {
            if (End - Index >= 5)
            {
                if (value <= 0xFFFF)
                {
                    if (value <= 0xFF)
                    {
                        Buffer[Index] = 1;
                        Buffer[Index + 1] = (byte)value;
                        Index += 2;
                        return;
                    }
                    Buffer[Index] = 2;
                    Buffer[Index + 1] = (byte)(value >> 8);
                    Buffer[Index + 2] = (byte)value;
                    Index += 3;
                    return;
                }
                else if (value <= 0xFFFFFF)
                {
                    Buffer[Index] = 3;
                    Buffer[Index + 1] = (byte)(value >> 16);
                    Buffer[Index + 2] = (byte)(value >> 8);
                    Buffer[Index + 3] = (byte)value;
                    Index += 4;
                    return;
                }
                Buffer[Index] = 4;
                Buffer[Index + 1] = (byte)(value >> 24);
                Buffer[Index + 2] = (byte)(value >> 16);
                Buffer[Index + 3] = (byte)(value >> 8);
                Buffer[Index + 4] = (byte)value;
                Index += 5;
                return;
            }
            EncodeIntegerValue(value, value, 0);
        }

        /// <summary>
        /// Values up to int.MaxValue use the int version; larger ones need 4 to 8 bytes and are
        /// written as a count byte, the high bytes, and the shared low four bytes.
        /// </summary>
        public void EncodeUnsignedLong(long value)
        {
            if (value <= 0x7FFFFFFF)
            {
                EncodeUnsignedInt((int)value);
                return;
            }
			if (End - Index >= 9) {
				if (value <= 0xFFFFFFFF)
				{
					// Example: 0x80000000 gives 04 80 00 00 00, because only the shared low four
					// bytes follow the count.
					Buffer[Index++] = 4;
				}
				else if (value <= 0xFFFFFFFFFFL)
				{
					Buffer[Index] = 5;
					Buffer[Index + 1] = (byte)(value >> 32);
					Index += 2;
				}
				else if (value <= 0xFFFFFFFFFFFFL)
				{
					Buffer[Index] = 6;
					Buffer[Index + 1] = (byte)(value >> 40);
					Buffer[Index + 2] = (byte)(value >> 32);
					Index += 3;
				}
				else
				{
					if (value <= 0xFFFFFFFFFFFFFFL)
					{
						Buffer[Index] = 7;
						Buffer[Index + 1] = (byte)(value >> 48);
						Buffer[Index + 2] = (byte)(value >> 40);
						Buffer[Index + 3] = (byte)(value >> 32);
						Index += 4;
					}
					else
					{
						Buffer[Index] = 8;
						Buffer[Index + 1] = (byte)(value >> 56);
						Buffer[Index + 2] = (byte)(value >> 48);
						Buffer[Index + 3] = (byte)(value >> 40);
						Buffer[Index + 4] = (byte)(value >> 32);
						Index += 5;
					}
				}
				Buffer[Index] = (byte)(value >> 24);
				Buffer[Index + 1] = (byte)(value >> 16);
				Buffer[Index + 2] = (byte)(value >> 8);
				Buffer[Index + 3] = (byte)value;
				Index += 4;
			}
			else
			{
				EncodeIntegerValue(value, value, 0);
			}
		}
        /// <summary>
        /// Writes the text as UTF-8 with an OER length prefix.
        /// </summary>
        public void EncodeString(string value)
        {
            EncodeOctetString(System.Text.Encoding.UTF8.GetBytes(value));
        }

        /// <summary>
        /// Writes the first size bytes of the UTF-8 form with no length prefix; size counts bytes,
        /// not characters.
        /// </summary>
        public void EncodeString(string value, int size)
        {
            EncodeOctetString(System.Text.Encoding.UTF8.GetBytes(value), size);
        }

        public void EncodeUtf8String(string value)
        {
            EncodeOctetString(System.Text.Encoding.UTF8.GetBytes(value));
        }

        /// <summary>
        /// Encodes an array of code points as a length-prefixed UTF-8 string. UTF8Util first works
        /// out the exact byte count so the length can be written before the bytes.
        /// </summary>
        public void EncodeUtf8String4(int[] value)
        {
			int size = UTF8Util.CountBytesToWrite(value);
			// In caller-buffer mode the bytes go straight into the output buffer; otherwise they
			// pass through a temporary array and the octet-string writer, which can split them
			// across chunks.
			if (Preallocated) 
			{
				EncodeLength(size);
				if (End - Index < size) ChangeBuffer(size);
                UTF8Util.WriteBytes(value, Buffer, Index);
				Index += size;
			}
			else
			{
				byte[] buffer = new byte[size];
				UTF8Util.WriteBytes(value, buffer, 0);
				EncodeOctetString(buffer);
			}
		}

        /// <summary>
        /// Each UTF-16 unit becomes two big-endian bytes after a length of twice the character
        /// count. Example: "AB" gives 04 00 41 00 42.
        /// </summary>
        public void EncodeString2(string value)
        {
            EncodeLength(value.Length << 1);
            foreach (char c in value)
            {
                EncodeInteger2(c);
            }
        }

        /// <summary>
        /// Same two-byte units for the first length characters, without a length prefix.
        /// </summary>
        public void EncodeString2(string value, int length)
        {
            for (int i = 0; i < length; i++)
                EncodeInteger2(value[i]);
        }

        /// <summary>
        /// Each code point becomes four big-endian bytes after a length of four times the element
        /// count.
        /// </summary>
        public void EncodeString4(int[] value)
        {
            EncodeLength(value.Length << 2);
            foreach (int c in value)
            {
                EncodeInteger4(c);
            }
        }

        public void EncodeString4(int[] value, int length)
        {
            for (int i = 0; i < length; i++)
                EncodeInteger4(value[i]);
        }
		
        /// <summary>
        /// Writes a length prefix and then the bytes, splitting them across chunks when the current
        /// one is short. Example: 10 bytes free and a 25-byte value copies 10 bytes, opens a chunk
        /// of 15 + 4096 bytes, and copies the other 15 from offset 10.
        /// </summary>
        public void EncodeOctetString(byte[] value)
        {
            int length = value.Length;
            EncodeLength(length);
            int n = End - Index;
            if (n < length)
            {
                System.Buffer.BlockCopy(value, 0, Buffer, Index, n);
                Index += n;
                length -= n;
                ChangeBuffer(length);
            }
            else
                n = 0;
            System.Buffer.BlockCopy(value, n, Buffer, Index, length);
            Index += length;
        }

        /// <summary>
        /// Same chunk-splitting copy for the first size bytes of value, with no length prefix.
        /// </summary>
        public void EncodeOctetString(byte[] value, int size)
        {
            int n = End - Index;
            if (n < size)
            {
                System.Buffer.BlockCopy(value, 0, Buffer, Index, n);
                Index += n;
                size -= n;
                ChangeBuffer(size);
            }
            else
                n = 0;
            System.Buffer.BlockCopy(value, n, Buffer, Index, size);
            Index += size;
        }

        /// <summary>
        /// Zero is encoded as an empty content. Other values are written as text of the form
        /// mantissa, ".E", exponent, preceded by a length and a single byte 3.
        /// </summary>
        public void EncodeDecimal(decimal value)
        {
            if (value == decimal.Zero)
            {
                EncodeLength(0);
                return;
            }

            // In decimal.GetBits, the fourth element holds the sign in bit 31 and the scale in
            // bits 16 to 23; clearing it leaves the unsigned 96-bit integer part as a decimal with
            // scale 0.
            int[] bits = decimal.GetBits(value);
            string sign = ((bits[3] & 0x80000000) == 0) ? "" : "-";
            int exp = -((bits[3] >> 16) & 0xFF);
            bits[3] = 0;
            decimal mantissa = new decimal(bits);

            string man = mantissa.ToString("G", CultureInfo.InvariantCulture);
            // Trailing zeros of the integer are moved into the exponent. Example: 12.50m has
            // integer 1250 and scale 2, so exponent -2; trimming gives "125" and exponent -1,
            // producing "125.E-1".
            string mantissa_string = man.TrimEnd('0');
            exp += man.Length - mantissa_string.Length;

            // A zero exponent is spelled "+0", for example 7m gives "7.E+0"; 100m gives "1.E2".
            byte[] value_bytes = Encoding.UTF8.GetBytes(
                sign + mantissa_string +
                ".E" + (exp == 0 ? "+0" : exp.ToString("G", CultureInfo.InvariantCulture)));
            int value_length = value_bytes.Length;
            // The length covers the text plus the leading byte 3 written next.
            EncodeLength(value_length + 1);
            EncodeByte(3);

            int n = End - Index;
            if (n < value_length)
            {
                System.Buffer.BlockCopy(value_bytes, 0, Buffer, Index, n);
                Index += n;
                value_length -= n;
                ChangeBuffer(value_length);
            }
            else
                n = 0;
            System.Buffer.BlockCopy(value_bytes, n, Buffer, Index, value_length);
            Index += value_length;
        }

        /// <summary>
        /// Converts to float and writes its 32-bit pattern big-endian; the GetBytes and ToInt32
        /// pair round-trips the bits in machine order, so EncodeInteger4 fixes the byte order.
        /// </summary>
        public void EncodeDecimalAsIEEE32(decimal value)
        {
            EncodeInteger4(BitConverter.ToInt32(BitConverter.GetBytes((float)value), 0));
        }

        public void EncodeDecimalAsIEEE64(decimal value)
        {
            EncodeInteger8(BitConverter.DoubleToInt64Bits((double)value));
        }
		
        /// <summary>
        /// Writes an ASN.1 REAL: +0.0 has empty content; infinities, NaN and -0.0 use one marker
        /// byte; other values use a binary form with a first byte, exponent bytes and an odd
        /// mantissa.
        /// </summary>
        public void EncodeDouble(double value)
        {
            long bits = BitConverter.DoubleToInt64Bits(value);
            // The sign bit separates +0.0 from -0.0: only a nonnegative bit pattern takes the
            // empty form, and -0.0 falls through to 0x43.
            if (value == 0.0 && bits >= 0) {
                EncodeLength(0);
                return;
            }
            int special_value_code = 0;
            if (double.IsPositiveInfinity(value)) special_value_code = 0x40;
            else if (double.IsNegativeInfinity(value)) special_value_code = 0x41;
            else if (double.IsNaN(value)) special_value_code = 0x42;
            else if (value == 0.0) special_value_code = 0x43;
            if (special_value_code != 0) {
                EncodeLength(1);
                EncodeByte((byte)special_value_code);
                return;
            }
            // The IEEE exponent and fraction are separated so that the value equals mantissa ×
            // 2^exp. Normal numbers add the hidden bit and subtract 1023 + 52; subnormals use 1022
            // + 52.
            long exponent = (bits & 0x7FF0000000000000L) >> 52;
            long mantissa = bits & 0x000FFFFFFFFFFFFFL;
            long exp;
            if (exponent > 0) {
                mantissa |= 0x0010000000000000L;
                exp = exponent - 1023 - 52;
            } else {
                if (mantissa == 0L) throw new Asn1InvalidDataException (ExceptionDescriptor._cannot_happen);
                exp = exponent - 1022 - 52;
            }
            // Trailing zero bytes, then trailing zero bits, are stripped, so the mantissa is odd.
            // Example: 1.0 starts as 2^52 with exp -52 and ends as mantissa 1 with exp 0.
            while ((mantissa & 0xFF) == 0) {
                mantissa >>= 8;
                exp += 8;
            }
            while ((mantissa & 1) == 0) {
                mantissa >>= 1;
                exp += 1;
            }
            long f = mantissa;
            long e = exp;
            int m_count = 1, e_count = 1;
            // The exponent gets one byte when its signed magnitude fits 7 bits and an extra byte
            // per further 8 bits; the mantissa gets as many bytes as its significant bits need.
            for (long ev = (e < 0 ? ~e : e) >> 7; ev > 0; ev >>= 8)
                e_count++;
            while ((f >>= 8) > 0)
                m_count++;
            // 0x80 marks binary form, and 0x40 added for negatives gives 0xC0; bit 0x01 marks a
            // two-byte exponent.
            byte first_byte = value > 0 ? (byte)0x80 : (byte)0xc0;
            if ((exp < 0 ? ~exp : exp) > 0x7F)
                first_byte |= 0x01;
            EncodeLength(m_count + e_count + 1);
            EncodeInteger1(first_byte);
            // Exponent and mantissa are emitted big-endian in their low bytes. Example: 0.5 gives
            // exp -1 and mantissa 1, producing 03 80 FF 01.
            for (int n = e_count*8; n > 0; n -= 8)
                EncodeByte((byte)(exp >> (n - 8)));
            for (int n = m_count*8; n > 0; n -= 8)
                EncodeByte((byte)(mantissa >> (n - 8)));
        }

        public void EncodeDoubleAsIEEE32(double value)
        {
            EncodeInteger4(BitConverter.ToInt32(BitConverter.GetBytes((float)value), 0));
        }

        public void EncodeDoubleAsIEEE64(double value)
        {
            EncodeInteger8(BitConverter.DoubleToInt64Bits(value));
        }

        /// <summary>
        /// A fixed-size bit string takes exactly ceil(length / 8) bytes from its buffer with no
        /// prefix; for example, 12 bits take 2 bytes.
        /// </summary>
        public void EncodeBitString(BitString value, int length)
        {
			length = (length+7) >> 3;
			EncodeOctetString (value.Buffer, length);
        }

        /// <summary>
        /// Writes a fixed-size named-bit string of length bits, accepting a longer value only if
        /// its extra bits are all zero, and padding a shorter value with zero bits.
        /// </summary>
        public void EncodeBitStringWithNamedBits(BitStringWithNamedBits value, int length)
        {
            int value_length = value.Length;
            if (value_length > length)
            {
                // A 1 bit beyond the size makes the value fail the size constraint.
                int last_bit = value.LastOneBitPos();
                if (last_bit > length) throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint, Details.BadLength(last_bit));
            }
            if (value_length >= length)
            {
                length = (length + 7) >> 3;
                EncodeOctetString(value.Buffer, length);
                return;
            }
            // Shorter value: its whole bytes are copied, then its partial last byte keeps only the
            // top x bits, then zero bytes fill up to the fixed size. Example: size 20 and value
            // length 10 give one copied byte, one byte masked with 0xC0, and one zero byte.
            int len = value_length >> 3;
            length = (length + 7) >> 3;
            if (len > 0) EncodeOctetString(value.Buffer, len);
            if ((value_length & 7) > 0)
            {
                int x = value_length & 7;
                byte b = (byte)(value.Buffer[len] & (0xFF << (8 - x)));
                if (End - Index < 1) ChangeBuffer(length - len);
                Buffer[Index++] = b;
                ++len;
            }
            int remain = length - len;
            if (remain <= 0) return;
            // The zero padding may cross a chunk boundary, so it is cleared in two parts like the
            // octet-string copy.
            int p = End - Index;
            if (remain > p)
            {
                Array.Clear(Buffer, Index, p);
                Index += p;
                remain -= p;
                ChangeBuffer(remain);
            }
            Array.Clear(Buffer, Index, remain);
            Index += remain;
        }

        /// <summary>
        /// Writes a variable-size bit string as a length covering one leading byte plus the data
        /// bytes, then the count of unused bits in the last byte, then the data.
        /// </summary>
        public void EncodeBitString(BitString value)
        {
            int value_length = value.Length; // number of significant bits
            // Example: 10 bits give (8 - 10) & 7 = 6 unused bits and 2 data bytes, so the prefix
            // is 03 06; 16 bits give 0 unused bits.
            int axe = (8 - value_length) & 7; // number of last byte axe bits
            int length = (value_length + 7) >> 3;
            EncodeLength(length + 1);
            if (Index >= End) ChangeBuffer();
            Buffer[Index++] = (byte)axe;
            EncodeOctetString(value.Buffer, length);
        }

        /// <summary>
        /// Writes octlen bytes of bitmap starting with its least significant byte, unlike the
        /// big-endian integer writers.
        /// </summary>
        public void EncodeBitmap(int bitmap, int octlen)
        {
            if (End - Index < octlen) ChangeBuffer();
            if (octlen >= 1 && octlen <= 4)
            {
                if (octlen >= 4) Buffer[Index + 3] = (byte)(bitmap >> 24);
                if (octlen >= 3) Buffer[Index + 2] = (byte)(bitmap >> 16);
                if (octlen >= 2) Buffer[Index + 1] = (byte)(bitmap >> 8);
                Buffer[Index] = (byte)bitmap;
            }
            Index += octlen;
        }
		
        /// <summary>
        /// Time types are written as the length-prefixed UTF-8 form of their string value.
        /// </summary>
        public void EncodeUTCTime(UTCTime value)
        {
            EncodeString(value.StringValue);
        }

        public void EncodeGeneralizedTime(GeneralizedTime value)
        {
            EncodeString(value.StringValue);
        }

        /// <summary>
        /// The identifier's Data array is written as-is behind a length prefix; the same holds for
        /// RelativeOid.
        /// </summary>
        public void EncodeObjectIdentifier(ObjectIdentifier value)
        {
            EncodeOctetString(value.Data);
        }

        public void EncodeRelativeOid(RelativeOid value)
        {
            EncodeOctetString(value.Data);
        }

        /// <summary>
        /// Writes an open type with a length prefix: a decoded value is encoded in place and its
        /// length is patched afterward, while pre-encoded bytes are copied as an octet string. An
        /// open type with neither is rejected.
        /// </summary>
        public void EncodeOpenType(OpenType ot)
        {
            if (ot.Decoded != null)
            {
                // Last and SavedLength are read after BeginExtension, because BeginExtension may
                // retire a chunk; EndExtension needs them to find the placeholder.
                int saved_index = BeginExtension();
                SavedBuffer saved_last = Last;
                int saved_length = SavedLength;
                ot.Decoded.EncodeOer(this);
                EndExtension(saved_last, saved_index, saved_length);
            }
            else if (ot.Encoded != null)
            {
                EncodeOctetString(ot.Encoded);
            }
            else throw new Asn1InvalidDataException (ExceptionDescriptor._bad_pointer, Details.InvalidOpenTypeFields());
        }

        public void EncodeValue<T>(T data)
        {
        }
		
        /// <summary>
        /// Encodes a contained PDU into a fresh byte array with validation suppressed, restoring
        /// the previous flag in finally even when the encoding throws.
        /// </summary>
        public byte[] EncodeCCPdu(BasePdu pdu) {
            bool save = _codingContained;
            try
            {
                _codingContained = true;
                return EncodePdu(pdu);
            }
            finally
            {
                _codingContained = save;
            }
        }
        
		private static Asn1ConstraintException ValueRangeViolated()
        {
            return new Asn1ConstraintException(ExceptionDescriptor._valueRange);
        }
	
		/// <summary>
		/// Writes a count byte (ORed with length_mask) and then value's low bytes, big-endian,
		/// checking room before every byte. checkbit_value only decides the byte count. The do loop
		/// yields at least one byte, so 0 gives 01 00.
		/// </summary>
		private void EncodeIntegerValue(int value, int checkbit_value, int length_mask)
		{
			int length = 0;
			do
			{
				// Example: checkbit 300 gives 8 bits, then 16 bits after the shift leaves 1, and
				// stops when it reaches 0, so two bytes follow the count.
				length += 8;
				checkbit_value >>= 8;
			}
			while (checkbit_value > 0);

			if (Index >= End) ChangeBuffer();
			Buffer[Index++] = (byte)(length_mask | (length >> 3));

			while ((length -= 8) >= 0)
			{
				if (Index >= End) ChangeBuffer();
				Buffer[Index++] = (byte)(value >> length);
			}
			
		}

		/// <summary>
		/// Long counterpart of the int version, with the same byte counting and per-byte room
		/// checks.
		/// </summary>
		private void EncodeIntegerValue(long value, long checkbit_value, int length_mask)
		{
			int length = 0;
			do
			{
				length += 8;
				checkbit_value >>= 8;
			}
			while (checkbit_value > 0);

			if (Index >= End) ChangeBuffer();
			Buffer[Index++] = (byte)(length_mask | (length >> 3));

			while ((length -= 8) >= 0)
			{
				if (Index >= End) ChangeBuffer();
				Buffer[Index++] = (byte)(value >> length);
			}
		}

		/// <summary>
		/// Writes the 0x81 to 0x84 long-form length at a fixed position in a given array;
		/// EndExtension calls it only after opening count + 1 bytes there.
		/// </summary>
		private void EncodeLengthGreater127(byte[] buffer, int index, int length)
		{
			if (length <= 0xFFFF)
			{
				if (length <= 0xFF)
				{
					buffer[index++] = 0x81;
					buffer[index++] = (byte)length;
					return;
				}

				buffer[index++] = 0x82;
				buffer[index++] = (byte)(length >> 8);
				buffer[index++] = (byte)length;
			}
			else if (length <= 0xFFFFFF)
			{
				buffer[index++] = 0x83;
				buffer[index++] = (byte)(length >> 16);
				buffer[index++] = (byte)(length >> 8);
				buffer[index++] = (byte)length;
			}
			else
			{
				buffer[index++] = 0x84;
				buffer[index++] = (byte)(length >> 24);
				buffer[index++] = (byte)(length >> 16);
				buffer[index++] = (byte)(length >> 8);
				buffer[index++] = (byte)length;
			}
		}
		
        /// <summary>
        /// Parses the whole string as a long year and writes it as a length-prefixed signed
        /// integer. Example: "300" gives 02 01 2C.
        /// </summary>
        public void EncodeYear(string value)
        {
            EncodeSignedLong(ReadLongTimeComponent(value, "year"));
        }

        /// <summary>
        /// Splits at the last '-', so a negative year such as "-5-03" still parses. The month is
        /// checked before the year is written, so a bad month stops the encoding before any bytes
        /// are written.
        /// </summary>
        public void EncodeYearMonth(string value)
        {
            int i = value.LastIndexOf('-');
            // Position 0 means the only '-' is a year sign, which is treated the same as no
            // separator.
            if (i < 1) throw new Asn1InvalidDataException(
                ExceptionDescriptor._time_invalid_format, Details.BadTime(value, "the '-' separator is missing"));
            int month = ReadTimeComponent(value.Substring(i + 1), 1, 12, "month");
            EncodeYear(value.Substring(0, i));
            EncodeInteger1(month);
        }

        /// <summary>
        /// Peels the day off after the last '-', then encodes the rest as year and month, so the
        /// year comes first, then the month byte, then the day byte. Example: "300-07-15" gives
        /// year 300, month 7 and day 15.
        /// </summary>
        public void EncodeDate(string value)
        {
            int i = value.LastIndexOf('-');
            if (i < 1) throw new Asn1InvalidDataException(
                ExceptionDescriptor._time_invalid_format, Details.BadTime(value, "the '-' separator is missing"));
            int mday = ReadTimeComponent(value.Substring(i + 1), 1, 31, "mday");
            EncodeYearMonth(value.Substring(0, i));
            EncodeInteger1(mday);
        }

        /// <summary>
        /// Reads the first two characters as hours 0 to 24 and writes them as one byte.
        /// </summary>
        public void EncodeHours(string value)
        {
            EncodeInteger1(ReadTimeComponent(value.Substring(0, 2), 0, 24, "hour"));
        }

        public void EncodeHoursDiff(string value)
        {
            EncodeHours(value);
            EncodeTimeDiff(value.Substring(2));
        }

        /// <summary>
        /// Parses a time-zone differential starting with a sign character and encodes it as two
        /// big-endian bytes holding minutes. Example: "+05:30" gives 330 (01 4A), and "-08" gives
        /// -480 (FE 20).
        /// </summary>
        private void EncodeTimeDiff(string value) {
            int i = value.IndexOf(':');
            // With a colon, the hours lie between the sign and the colon and the minutes follow
            // it; without one, the rest is hours only.
            int d = i >= 0 ?
                ReadTimeComponent(value.Substring(1, i - 1), 0, 15, "TZ hour")*60 +
                ReadTimeComponent(value.Substring(i + 1), 0, 59, "TZ minute")
                : ReadTimeComponent(value.Substring(1), 0, 15, "TZ hour") * 60;
            if (value[0] == '-') d = -d;
            // Beyond the per-field ranges, the total must stay within 900 minutes (15 hours)
            // either way.
            if (d < -900 || d > 900) throw new Asn1InvalidDataException(
                ExceptionDescriptor._time_invalid_format,
                string.Format(" {0} '{1}' is out of range {2:D}..{3:D}", "minutes differential", d.ToString(), -900, 900));
            EncodeInteger2(d);
        }

        /// <summary>
        /// Expects "HH:MM" at the start; minutes come from characters 3 and 4 and are checked
        /// before the hours byte is written.
        /// </summary>
        public void EncodeHoursMinutes(string value)
        {
			int minutes = ReadTimeComponent (value.Substring (3, 2), 0, 59, "minute"); 
			EncodeHours (value);
            EncodeInteger1(minutes);
        }

        public void EncodeHoursMinutesDiff(string value) {
            EncodeHoursMinutes(value);
			EncodeTimeDiff (value.Substring (5));
        }

        /// <summary>
        /// Seconds come from characters 6 and 7 of "HH:MM:SS" and may be 60; the diff variants
        /// below read the differential right after this fixed layout, at index 8.
        /// </summary>
        public void EncodeTimeOfDay(string value)
        {
            int sec = ReadTimeComponent(value.Substring(6, 2), 0, 60, "second");
            EncodeHoursMinutes(value);
            EncodeInteger1(sec);
        }

        public void EncodeTimeOfDayDiff(string value)
        {
            EncodeTimeOfDay(value);
            EncodeTimeDiff(value.Substring(8));
        }

        /// <summary>
        /// The fraction's frdigits digits start at index 9, after "HH:MM:SS.", and are written as
        /// an unsigned integer after the time bytes. Example: "10:20:30.25" with 2 digits gives 0A
        /// 14 1E 01 19.
        /// </summary>
        public void EncodeTimeOfDayFraction(string value, int frdigits)
        {
            long frac = ReadLongTimeComponent(value.Substring(9, frdigits), "fraction");
            EncodeTimeOfDay(value);
            EncodeUnsignedLong(frac);
        }

        /// <summary>
        /// The differential starts right after the fraction digits, at index 9 + frdigits.
        /// </summary>
        public void EncodeTimeOfDayFractionDiff(string value, int frdigits)
        {
            EncodeTimeOfDayFraction(value, frdigits);
            EncodeTimeDiff(value.Substring(9 + frdigits));
        }

        /// <summary>
        /// Splits at the first 'T'. date_row 1 to 3 selects year, year-month or full date; time_row
        /// 1 to 8 selects one of the time layouts above, and values outside these ranges write
        /// nothing for that part.
        /// </summary>
        public void EncodeDateTime(string value, int date_row, int time_row, int frdigits)
        {
            int i = value.IndexOf('T');
            if (i < 0) throw new Asn1InvalidDataException(
                ExceptionDescriptor._time_invalid_format, Details.BadTime(value, "the 'T' separator is missing"));
            switch (date_row)
            {
                case 1: EncodeYear(value.Substring(0, i)); break;
                case 2: EncodeYearMonth(value.Substring(0, i)); break;
                case 3: EncodeDate(value.Substring(0, i)); break;
            }
            switch (time_row)
            {
                case 1: EncodeHours(value.Substring(i + 1)); break;
                case 2: EncodeHoursDiff(value.Substring(i + 1)); break;
                case 3: EncodeHoursMinutes(value.Substring(i + 1)); break;
                case 4: EncodeHoursMinutesDiff(value.Substring(i + 1)); break;
                case 5: EncodeTimeOfDay(value.Substring(i + 1)); break;
                case 6: EncodeTimeOfDayDiff(value.Substring(i + 1)); break;
                case 7: EncodeTimeOfDayFraction(value.Substring(i + 1), frdigits); break;
                case 8: EncodeTimeOfDayFractionDiff(value.Substring(i + 1), frdigits); break;
            }
        }
        /// <summary>
        /// Writes a duration as a control byte flagging which components follow, then each flagged
        /// component as a length-prefixed unsigned integer from years down to seconds, then the
        /// fraction digit count and fraction.
        /// </summary>
        public void EncodeDuration(string value)
        {
            ISO8601Utils.ParseDuration(value, new ISO8601Utils.Duration(delegate(
                int? years, int? weeks, int? months, int? days, int? hours, int? minutes, int? seconds, int? fraction, int frdigits)
            {
                // Bits: 0x80 years, 0x40 months, 0x20 weeks, 0x10 days, 0x08 hours, 0x04 minutes,
                // 0x02 seconds, 0x01 fraction; weeks exclude every other unit except the fraction.
                int control = 0;
                if (fraction != null) control |= 1;
                if (weeks != null) control |= 0x20;
                else
                {
                    if (seconds != null)
                        control |= 2;
                    // Units are tested from smallest to largest, and a zero unit is kept only if
                    // no smaller unit (apart from the fraction) is already flagged. Example: 0
                    // years and 3 days give control 0x10 and bytes 10 01 03, while "0 days" alone
                    // keeps the days bit.
                    if (minutes != null && (minutes != 0 || (control & 0xFE) == 0))
                        control |= 4;
                    if (hours != null && (hours != 0 || (control & 0xFE) == 0))
                        control |= 8;
                    if (days != null && (days != 0 || (control & 0xFE) == 0))
                        control |= 0x10;
                    if (months != null && (months != 0 || (control & 0xFE) == 0))
                        control |= 0x40;
                    if (years != null && (years != 0 || (control & 0xFE) == 0))
                        control |= 0x80;
                }
                EncodeByte((byte)control);
                if ((control & 0x80) != 0) EncodeUnsignedInt((int)years);
                if ((control & 0x40) != 0) EncodeUnsignedInt((int)months);
                if ((control & 0x20) != 0) EncodeUnsignedInt((int)weeks);
                if ((control & 0x10) != 0) EncodeUnsignedInt((int)days);
                if ((control & 0x08) != 0) EncodeUnsignedInt((int)hours);
                if ((control & 0x04) != 0) EncodeUnsignedInt((int)minutes);
                if ((control & 0x02) != 0) EncodeUnsignedInt((int)seconds);
                if ((control & 0x01) != 0)
                {
                    EncodeUnsignedInt(frdigits);
                    EncodeUnsignedInt((int)fraction);
                }
            }));
        }

        /// <summary>
        /// Rewrites the value in canonical ISO 8601 form before storing it as a length-prefixed
        /// UTF-8 string.
        /// </summary>
        public void EncodeISO8601String(string value)
        {
            EncodeUtf8String(ISO8601Utils.ToCanonicalISO8601String(value));
        }

        /// <summary>
        /// Parses the text as an int and requires lb &lt;= result &lt;= ub, reporting the component
        /// name and raw text when out of range.
        /// </summary>
        private int ReadTimeComponent(string value, int lb, int ub, string id)
        {
            int result = ReadTimeComponent(value, id);
            if (result < lb || result > ub) throw new Asn1InvalidDataException(
                ExceptionDescriptor._time_invalid_format,
                string.Format(" {0} '{1}' is out of range {2:D}..{3:D}", id, value, lb, ub));
            return result;
        }

        /// <summary>
        /// Converts parse failures and overflow into Asn1InvalidDataException with the component
        /// name, so bad time text surfaces as invalid data rather than a system exception.
        /// </summary>
        private int ReadTimeComponent(string value, string id)
        {
            try
            {
                return int.Parse(value);
            }
            catch (System.FormatException)
            {
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format,
                    string.Format(" bad {0} '{1}'", id, value));
            }
            catch (System.OverflowException)
            {
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format,
                    string.Format(" numeric overflow - {0} '{1}'", id, value));
            }
        }

        /// <summary>
        /// Long counterpart used for years and fractions, which can exceed int range.
        /// </summary>
        private long ReadLongTimeComponent(string value, string id)
        {
            try
            {
                return long.Parse(value);
            }
            catch (System.FormatException)
            {
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format,
                    string.Format(" bad {0} '{1}'", id, value));
            }
            catch (System.OverflowException)
            {
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format,
                    string.Format(" numeric overflow - {0} '{1}'", id, value));
            }
        }
    }
}

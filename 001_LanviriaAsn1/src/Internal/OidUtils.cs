/*
 * Converts object identifiers between arc lists, dotted or space-separated text, and the base-128
 * byte form in which each arc is a run of 7-bit groups with the high bit set on every byte but the
 * last, and the first two arcs of an absolute OID are packed as 40*first+second. Arc lists go
 * through GetArcSizeInBytes to size a buffer and EncodeOidArc to fill it front to back. ParseOid
 * goes straight from text to bytes. It validates and sizes the text, fills a long per arc or
 * spills arcs of more than 18 digits into shared 28-bit words, sums the encoded length, then
 * writes the arcs backward from the buffer's end. Decoding splits bytes at each clear high bit,
 * and long arcs are turned to decimal by repeated in-place division by ten.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Lanviria.Asn1.Internal
{
    /// <summary>
    /// Stateless helpers shared by the OID and relative-OID types; every failure surfaces as
    /// Asn1InvalidDataException.
    /// </summary>
    public static class OidUtils
    {
        /// <summary>
        /// Multiplied by a significant-digit count and shifted right by 10 to size the word buffers
        /// for arcs of more than 18 digits.
        /// </summary>
        const int bitsPerDigit = 3402;
        /// <summary>
        /// Keeps the low 28 bits of a word, which EncodeArc emits as exactly four 7-bit groups.
        /// </summary>
        const long MASK = 0xfffffff;

        /// <summary>
        /// Wraps already-encoded content bytes without checking them.
        /// </summary>
        public static ObjectIdentifier CreateObjectIdentifier(byte[] data)
        {
            return new ObjectIdentifier(data);
        }

        /// <summary>
        /// Wraps already-encoded content bytes without checking them.
        /// </summary>
        public static RelativeOid CreateRelativeOid(byte[] data)
        {
            return new RelativeOid(data);
        }
        /// <summary>
        /// Returns the zero-based index of the highest set bit, so 127 gives 6, 128 gives 7, and 0
        /// gives -1.
        /// </summary>
        static int GetArcSizeInBits(long arc)
        {
            int len = 0;
            for (long value = arc; value > 0; value >>= 8)
                ++len;
            // Starts from the top bit of the last occupied byte and walks down to the first set
            // bit.
            int k = (len << 3) - 1;
            for (; k > 0 && (arc >> k) == 0L; k--)
                ;
            return k;
        }
        /// <summary>
        /// Integer division truncates, so 0 (bits -1) needs 1 byte, 127 (bits 6) needs 1 and 128
        /// (bits 7) needs 2.
        /// </summary>
        static int GetArcSizeInBytes(long arc) => GetArcSizeInBits(arc) / 7 + 1;

        /// <summary>
        /// Arcs are enumerated twice, once to validate and size and once to write, so the sequence
        /// must yield the same values both times.
        /// </summary>
        internal static byte[] EncodeObjectIdentifier(IEnumerable<long> arcs)
        {
            if (arcs == null)
                throw new Asn1InvalidDataException(ExceptionDescriptor._xml_invalid_oid);
            long A = 0;
            long B = 0;
            int count = 0;
            int encodedLength = 0;
            foreach (long arc in arcs)
            {
                if (arc < 0L)
                    throw new Asn1InvalidDataException(ExceptionDescriptor._xml_invalid_oid);
                // Only the first two arcs are held back; every later arc is sized now, and the
                // packed first value is sized after validation.
                switch (count++)
                {
                    case 0:
                        A = arc;
                        continue;
                    case 1:
                        B = arc;
                        continue;
                    default:
                        encodedLength += GetArcSizeInBytes(arc);
                        continue;
                }
            }
            if (count < 2)
                throw new Asn1InvalidDataException(ExceptionDescriptor._xml_invalid_oid);
            // A first arc of 0 or 1 allows a second arc up to 39; a first arc of 2 allows any
            // second arc, so 2.100 packs to 180.
            if (A == 0L || A == 1L)
            {
                if (B >= 40L)
                    throw new Asn1InvalidDataException(ExceptionDescriptor._xml_invalid_oid);
            }
            else if (A > 2L)
                throw new Asn1InvalidDataException(ExceptionDescriptor._xml_invalid_oid);
            // For 1.2.840 the packed 42 takes one byte (0x2A) and 840 takes two (0x86 0x48),
            // giving three bytes.
            byte[] buffer = new byte[encodedLength + GetArcSizeInBytes(A * 40L + B)];
            int pos = EncodeOidArc(A * 40L + B, buffer, 0);
            int index = 0;
            // Skips the two arcs already written as the packed value.
            foreach (long num in arcs)
            {
                if (index > 1)
                    pos = EncodeOidArc(num, buffer, pos);
                ++index;
            }
            return buffer;
        }

        /// <summary>
        /// Like EncodeObjectIdentifier but with no packing: each arc is written as is, and at least
        /// one arc is required.
        /// </summary>
        internal static byte[] EncodeRelativeOid(IEnumerable<long> arcs)
        {
            if (arcs == null)
                throw new Asn1InvalidDataException(ExceptionDescriptor._xml_invalid_oid);
            int count = 0;
            int num = 0;
            foreach (long arc in arcs)
            {
                if (arc < 0L)
                    throw new Asn1InvalidDataException(ExceptionDescriptor._xml_invalid_oid);
                num += GetArcSizeInBytes(arc);
                ++count;
            }
            if (count == 0)
                throw new Asn1InvalidDataException(ExceptionDescriptor._xml_invalid_oid);
            byte[] buffer = new byte[num];
            int pos = 0;
            // The sequence is enumerated again here, so it must repeat the values it gave during
            // sizing.
            foreach (long arc in arcs)
                pos = EncodeOidArc(arc, buffer, pos);
            return buffer;
        }

        /// <summary>
        /// Encodes one more arc onto a copy of the content; the input array is left unchanged.
        /// </summary>
        internal static byte[] Append(byte[] data, long additionalArc)
        {
            if (additionalArc < 0L)
                throw new Asn1InvalidDataException(ExceptionDescriptor._xml_invalid_oid);
            int arcSizeInBytes = GetArcSizeInBytes(additionalArc);
            byte[] dst = new byte[data.Length + arcSizeInBytes];
            Buffer.BlockCopy(data, 0, dst, 0, data.Length);
            EncodeOidArc(additionalArc, dst, data.Length);
            return dst;
        }

        /// <summary>
        /// Plain byte concatenation; the second array must already be encoded arcs, as nothing is
        /// checked.
        /// </summary>
        internal static byte[] Append(byte[] data, byte[] additionalArcs)
        {
            byte[] dest = new byte[data.Length + additionalArcs.Length];
            data.CopyTo(dest, 0);
            additionalArcs.CopyTo(dest, data.Length);
            return dest;
        }

        /// <summary>
        /// Writes the arc as big-endian 7-bit groups at pos and returns the index just past it,
        /// where the next arc starts.
        /// </summary>
        internal static int EncodeOidArc(long arc, byte[] buffer, int pos)
        {
            int num1 = GetArcSizeInBits(arc);
            // Group count equals GetArcSizeInBytes, so buffers sized with it fit exactly.
            int num2 = num1 / 7 + 1;
            for (int index = pos + num2; pos < index; ++pos)
            {
                // The first group takes only the leftover high bits (bitIndex % 7 + 1 of them),
                // and every later group takes a full seven.
                int num3 = num1 % 7;
                int num4 = num1 - num3;
                // Each group is written with the continuation bit set. For 840 (top bit 9) the
                // groups are 6+128=0x86, then 72+128=0xC8.
                long num5 = ((arc & 127L << num4) >> num4) + 128L;
                buffer[pos] = (byte)num5;
                // Subtracting 7 plus the remainder lands the bit index on the next lower 7-bit
                // boundary.
                num1 -= 7 + num3;
            }
            // Clears the continuation bit of the last group, turning 0xC8 into 0x48 in the 840
            // example.
            buffer[pos - 1] &= 127;
            return pos;
        }

        /// <summary>
        /// Reads one arc starting at dataIndex and advances dataIndex past it. arcIndex counts
        /// decoded arcs and is used only to name the arc in the overflow error.
        /// </summary>
        internal static long DecodeOidArc(byte[] data, ref int dataIndex, ref int arcIndex)
        {
            long num = 0;
            // Once the high byte of the accumulated value has any bit set, another 7-bit shift
            // could lose bits, so the loop stops and the method throws.
            do
            {
                byte val = data[dataIndex];
                // Masking drops the continuation bit before the group is appended.
                num = (num << 7) + (val & 127);
                dataIndex = dataIndex + 1;
                if ((val & 128) == 0)
                {
                    arcIndex = arcIndex + 1;
                    return num;
                }
            }
            while ((num & -72057594037927936L) == 0L);
            // Also reached when the high byte fills up before a terminating byte is seen.
            throw new Asn1InvalidDataException(ExceptionDescriptor._xml_invalid_oid, Details.OidArcOverflow(arcIndex));
        }

        /// <summary>
        /// Returns arcs as longs from either "1.2.3" or "1 2 3" text; at least two arcs are needed,
        /// since both patterns require a separator.
        /// </summary>
        internal static long[] ParseStringOid(string str)
        {
            if (str == null)
                throw new Asn1InvalidDataException(ExceptionDescriptor._xml_invalid_oid);
            str = str.Trim();
            if (str == string.Empty)
                throw new Asn1InvalidDataException(ExceptionDescriptor._xml_invalid_oid);
            // Normalize separators
            str = Regex.Replace(str, @"[\s]+", " ");
            string[] strArray;
            // A match as long as the whole string means the entire input is dotted digits. Mixed
            // separators fail both tests and throw.
            if (Regex.Match(str, @"[0-9]+(\.[0-9]+)+").Length == str.Length)
            {
                strArray = str.Split('.');
            }
            else
            {
                // Whitespace runs have already been collapsed to one space, so Split yields no
                // empty parts.
                if (Regex.Match(str, @"[0-9]+([\s]+[0-9]+)+").Length != str.Length)
                    throw new Asn1InvalidDataException(ExceptionDescriptor._xml_invalid_oid);
                strArray = str.Split();
            }
            long[] numArray = new long[strArray.Length];
            for (int index = 0; index < strArray.Length; ++index)
            {
                try
                {
                    numArray[index] = long.Parse(strArray[index]);
                }
                catch (OverflowException ex)
                {
                    // An arc beyond long's range is reported as invalid OID data rather than as an
                    // overflow.
                    throw new Asn1InvalidDataException(ExceptionDescriptor._xml_invalid_oid, ex);
                }
            }
            return numArray;
        }

        /// <summary>
        /// Encodes text straight to bytes, accepting arcs of any length. Arcs up to 18 significant
        /// digits live in a long; longer ones go into 28-bit words.
        /// </summary>
        internal static byte[] ParseOid(string value, bool relative)
        {
            // Trims by index instead of allocating a trimmed string; beg and end stay inclusive
            // bounds for every helper below.
            int beg = 0;
            int end = value.Length - 1;
            for (; beg <= end && char.IsWhiteSpace(value[beg]); beg++)
                ;
            for (; end >= beg && char.IsWhiteSpace(value[end]); end--)
                ;
            if (beg > end || value[end] < '0' || value[end] > '9')
                throw new Asn1InvalidDataException(ExceptionDescriptor._xml_invalid_oid, string.Format(": Unexpected character '{0}'. Expecting digit.", value[end]));
            int arc_count;
            int hugeArcCount;
            // First pass validates separators and counts arcs plus the 28-bit words needed for
            // long arcs, so both arrays can be sized exactly.
            OidUtils.ComputeArcStorageSize(value, beg, end, relative, out arc_count, out hugeArcCount);
            if (!relative)
            {
                if (arc_count < 2)
                    throw new Asn1InvalidDataException(ExceptionDescriptor._xml_invalid_oid, ": The value must have at least two arcs.");
                // The first two arcs of an absolute OID share one slot, so "1.2.840" needs two
                // entries.
                --arc_count;
            }
            else if (arc_count < 1)
                throw new Asn1InvalidDataException(ExceptionDescriptor._xml_invalid_oid, ": The value must have at least one arc.");
            // An entry is either an arc value or the negated count of words it owns in hugearcs. A
            // long arc is stored that way even when its first arc is folded in.
            long[] arcs = new long[arc_count];
            int[] hugearcs = null;
            if (hugeArcCount > 0)
                hugearcs = new int[hugeArcCount];
            OidUtils.ParseArcs(value, beg, end, relative, arcs, hugearcs);
            // Encoding writes backward from the last byte, so the exact total must be known first.
            int encodedLength = OidUtils.ComputeEncodedLength(arcs, hugearcs);
            byte[] encoded = new byte[encodedLength];
            int pos = encodedLength - 1;
            // Arcs are walked from last to first to match the backward writing.
            for (int index = arcs.Length - 1; index >= 0; --index)
            {
                if (arcs[index] < 0L)
                {
                    // Long arcs own consecutive word runs in order, so walking backward takes the
                    // last count words still unclaimed.
                    int count = (int)-arcs[index];
                    OidUtils.EncodeArc(hugearcs, hugeArcCount - count, hugeArcCount, encoded, ref pos);
                    hugeArcCount -= count;
                }
                else
                    OidUtils.EncodeArc(arcs[index], encoded, ref pos);
            }
            return encoded;
        }

        /// <summary>
        /// Sums the bytes of each arc; a long arc's bit length comes from its run of words, with
        /// leading zero words ignored.
        /// </summary>
        private static int ComputeEncodedLength(long[] arcs, int[] hugearcs)
        {
            int index = 0;
            int encodedLength = 0;
            for (int i = 0; i < arcs.Length; i++)
            {
                if (arcs[i] < 0L)
                {
                    int multiArc = (int)-arcs[i];
                    encodedLength += OidUtils.NumBytes(OidUtils.NumBits(hugearcs, index, multiArc));
                    index += multiArc;
                }
                else
                    encodedLength += OidUtils.NumBytes(OidUtils.NumBits(arcs[i]));
            }
            return encodedLength;
        }

        /// <summary>
        /// Second pass over text already validated by ComputeArcStorageSize, so separator
        /// characters are simply skipped here.
        /// </summary>
        private static void ParseArcs(string value, int beg, int end, bool relative, long[] arcs, int[] hugearcs)
        {
            // Set only while reading the second arc of an absolute OID, which is folded into slot
            // 0 instead of getting its own entry.
            bool flag = false;
            int num1 = 0;
            int hugeIndex = 0;
            for (int start = beg; start <= end;)
            {
                int digits = 0;
                // Leading zeros are skipped so that digits counts only significant digits; "007"
                // parses as 7, and "0" gives no digits and a value of 0.
                for (; start <= end && value[start] == '0'; ++start)
                    ;
                int end1 = start;
                if (start <= end)
                {
                    for (; start <= end && value[start] >= '0' && value[start] <= '9'; ++start)
                        ++digits;
                }
                // More than 18 significant digits may not fit in a long, so the arc is parsed into
                // 28-bit words.
                if (digits > 18)
                {
                    if (!relative)
                    {
                        // A first arc this long cannot be 0, 1 or 2.
                        if (num1 == 0)
                            throw new Asn1InvalidDataException(ExceptionDescriptor._xml_invalid_oid, ": The value of the first arc is greater than 2");
                        // A second arc this long is allowed only under a first arc of 2, since 0
                        // and 1 cap it below 40.
                        if (flag && arcs[0] < 2L)
                            throw new Asn1InvalidDataException(ExceptionDescriptor._xml_invalid_oid, ": The value of the second arc must be less than 40");
                    }
                    // The folded value reuses slot 0, and one extra digit allows for the added 80.
                    if (flag)
                    {
                        --num1;
                        ++digits;
                    }
                    // Same word count as ComputeArcStorageSize computed, so hugeIndex ends exactly
                    // at the array's length.
                    int num3 = (((digits * bitsPerDigit) >> 10) + 1 + 27) / 28;
                    arcs[num1++] = -num3;
                    OidUtils.ParseBigInt(value, end1, start, hugearcs, hugeIndex, num3);
                    // Adds 80, that is 40 times a first arc of 2, to fold the first arc into the
                    // long second arc.
                    if (flag)
                        OidUtils.Add(hugearcs, hugeIndex, num3, 80);
                    hugeIndex += num3;
                }
                else
                {
                    // Arcs of at most 18 digits are below 10^18 and so fit in a long.
                    long digit = digits > 0 ? OidUtils.ParseLong(value, end1, start) : 0L;
                    if (flag)
                    {
                        if (arcs[0] > 2L)
                            throw new Asn1InvalidDataException(ExceptionDescriptor._xml_invalid_oid, ": The value of the first arc is greater than 2");
                        if (arcs[0] < 2L && digit >= 40L)
                            throw new Asn1InvalidDataException(ExceptionDescriptor._xml_invalid_oid, ": The value of the second arc must be less than 40");
                        // For "1.3" slot 0 holds 1 and becomes 43.
                        arcs[0] = 40L * arcs[0] + digit;
                    }
                    else
                        arcs[num1++] = digit;
                }
                for (; start <= end && (value[start] < '0' || value[start] > '9'); ++start)
                    ;
                // True only right after the first arc of an absolute OID, so folding happens
                // exactly once.
                flag = !flag && !relative && num1 == 1;
            }
        }

        /// <summary>
        /// Validates characters and reports how many arcs there are and how many 28-bit words arcs
        /// longer than 18 digits need.
        /// </summary>
        private static void ComputeArcStorageSize(string value, int beg, int end, bool relative, out int arc_count, out int ext_count)
        {
            // One flag marks a dot and the other whitespace, so once a separator style appears the
            // other throws.
            bool flag1 = false;
            bool flag2 = false;
            arc_count = 0;
            ext_count = 0;
            int index = beg;
            while (index <= end)
            {
                // Every arc must start with a digit, which also rejects "1..2" and "1. 2".
                if (value[index] < '0' || value[index] > '9')
                    throw new Asn1InvalidDataException(ExceptionDescriptor._xml_invalid_oid, string.Format(": Unexpected character '{0}'. Expecting digit.", value[index]));
                int num1 = 0;
                for (; index <= end && value[index] == '0'; ++index)
                    ;
                if (index <= end)
                {
                    for (; index <= end && value[index] >= '0' && value[index] <= '9'; ++index)
                        ++num1;
                }
                if (num1 > 18)
                {
                    // The second arc of an absolute OID gets an extra digit, matching ParseArcs,
                    // which adds 80 to it.
                    if (!relative && arc_count == 1)
                        ++num1;
                    // For 20 digits this is (20*3402>>10)+1 = 67 bits, rounded up to 3 words of 28
                    // bits.
                    int num2 = ((num1 * bitsPerDigit) >> 10) + 1;
                    ext_count += (num2 + 27) / 28;
                }
                ++arc_count;
                if (index <= end)
                {
                    if (value[index] == '.')
                    {
                        if (flag2)
                            throw new Asn1InvalidDataException(ExceptionDescriptor._xml_invalid_oid, string.Format(": Unexpected character '{0}'. Expecting whitespace or digit", value[index]));
                        flag1 = true;
                        ++index;
                    }
                    else
                    {
                        if (!char.IsWhiteSpace(value[index]))
                            throw new Asn1InvalidDataException(ExceptionDescriptor._xml_invalid_oid, string.Format(": Unexpected character '{0}'", value[index]));
                        if (flag1)
                            throw new Asn1InvalidDataException(ExceptionDescriptor._xml_invalid_oid, string.Format(": Unexpected character '{0}'. Expecting '.' or digit", value[index]));
                        flag2 = true;
                        while (index <= end && char.IsWhiteSpace(value[index]))
                            ++index;
                    }
                }
            }
        }

        /// <summary>
        /// Writes a long arc stored as 28-bit words (most significant at vbeg) backward from pos,
        /// low group first.
        /// </summary>
        private static void EncodeArc(int[] value, int vbeg, int vend, byte[] encoded, ref int pos)
        {
            // The lowest 7 bits end the arc and carry no continuation bit; the other 21 bits of
            // the word remain.
            int num1 = value[vend - 1];
            encoded[pos--] = (byte)(num1 & 127);
            int num2 = num1 >> 7;
            // Leading zero words are skipped so that no leading 0x80 groups are emitted.
            for (; vbeg < vend && value[vbeg] == 0; ++vbeg)
                ;
            if (vbeg + 1 < vend)
            {
                // Each pass writes the remaining three groups of the current word. While a higher
                // word remains, it then moves up and writes that word's lowest group, keeping four
                // groups per 28-bit word.
                do
                {
                    encoded[pos--] = (byte)(num2 & 127 | 128);
                    int num3 = num2 >> 7;
                    encoded[pos--] = (byte)(num3 & 127 | 128);
                    int num4 = num3 >> 7;
                    encoded[pos--] = (byte)(num4 & 127 | 128);
                    num2 = num4 >> 7;
                    --vend;
                    if (vbeg + 1 < vend)
                    {
                        int num5 = value[vend - 1];
                        encoded[pos--] = (byte)(num5 & 127 | 128);
                        num2 = num5 >> 7;
                    }
                }
                while (vbeg + 1 < vend);
                // The most significant nonzero word is written only as far as its highest set bit.
                num2 = value[vend - 1];
            }
            while (num2 != 0)
            {
                encoded[pos--] = (byte)(num2 & 127 | 128);
                num2 >>= 7;
            }
        }

        /// <summary>
        /// Writes the arc backward from pos and leaves pos on the byte before the arc's first
        /// group.
        /// </summary>
        private static void EncodeArc(long value, byte[] encoded, ref int pos)
        {
            encoded[pos--] = (byte)(value & 127L);
            for (value >>= 7; value != 0L; value >>= 7)
                encoded[pos--] = (byte)((value & 127L) + 128L);
        }

        /// <summary>
        /// A value of zero still takes one byte; 10 bits take 2.
        /// </summary>
        private static int NumBytes(int numbits)
        {
            return numbits == 0 ? 1 : (numbits - 1) / 7 + 1;
        }

        /// <summary>
        /// Bit length of a multiword value: 28 bits per word below the first nonzero word plus that
        /// word's own bit length. Words {0, 5} give 3, and all zeros give 0.
        /// </summary>
        private static int NumBits(int[] magnitude, int beg, int len)
        {
            int num = len * 28;
            for (int index = 0; index < len; ++index)
            {
                num -= 28;
                if (magnitude[beg + index] != 0)
                {
                    num += OidUtils.NumBits(magnitude[beg + index]);
                    break;
                }
            }
            return num;
        }

        private static int NumBits(long value)
        {
            if (value < 0L)
                return 64;
            // Values up to uint.MaxValue cast to a negative int once bit 31 is set, which the int
            // overload reports as 32.
            return value <= uint.MaxValue ? OidUtils.NumBits((int)value) : 32 + OidUtils.NumBits((int)(value >> 32));
        }

        /// <summary>
        /// Bit length of a non-negative int, with 0 giving 0; the 16- and 8-bit steps shorten the
        /// final bit-by-bit loop.
        /// </summary>
        private static int NumBits(int value)
        {
            if (value < 0)
                return 32;
            int num = 0;
            if (value > 0)
            {
                if (value > ushort.MaxValue)
                {
                    value >>= 16;
                    num += 16;
                }
                if (value > byte.MaxValue)
                {
                    value >>= 8;
                    num += 8;
                }
                while (value != 0)
                {
                    ++num;
                    value >>= 1;
                }
            }
            return num;
        }

        private static long Add(int[] magnitude, int mbeg, int mlen, int digits)
        {
            // MASK is the 28-bit word mask; the carry ripples toward the more significant
            // words at lower indexes.
            long num1 = digits & MASK;
            // The added value goes into the least significant word, which is the last one in the
            // range.
            long num2 = magnitude[mbeg + mlen - 1] + num1;
            magnitude[mbeg + mlen - 1] = (int)(num2 & MASK);
            long num3 = num2 >> 28;
            if (num3 != 0L)
            {
                for (int index = mlen - 2; index >= 0; --index)
                {
                    long num4 = magnitude[mbeg + index] + num3;
                    magnitude[mbeg + index] = (int)(num4 & MASK);
                    num3 = num4 >> 28;
                    if (num3 == 0L)
                        break;
                }
            }
            // Carry left over after the most significant word; callers ignore it.
            return num3;
        }

        /// <summary>
        /// Multiplies the multiword value by 10^8 and adds the next 8-digit chunk. A 28-bit word
        /// times 10^8 plus carry stays under 2^55, so long arithmetic cannot overflow.
        /// </summary>
        private static void Update(int[] magnitude, int mbeg, int mlen, int digits)
        {
            long num1 = 0;
            for (int index = mlen - 1; index >= 0; --index)
            {
                long num2 = magnitude[mbeg + index] * 100000000L + num1;
                magnitude[mbeg + index] = (int)(num2 & MASK);
                num1 = num2 >> 28;
            }
            OidUtils.Add(magnitude, mbeg, mlen, digits);
        }

        /// <summary>
        /// Parses the digit range into the given word run, eight decimal digits at a time.
        /// </summary>
        private static void ParseBigInt(string value, int beg, int end, int[] magnitude, int mbeg, int mlen)
        {
            // The first chunk takes the leftover digits, so 20 digits split as 4, 8 and 8.
            int num = (end - beg) % 8;
            if (num == 0)
                num = 8;
            int start = beg;
            // The first chunk is below 10^8, which fits in one 28-bit word. The other words of the
            // run must be zero, as they are in a newly allocated array.
            magnitude[mbeg + mlen - 1] = (int)OidUtils.ParseLong(value, start, start + num);
            for (int start1 = start + num; start1 < end; start1 += 8)
                OidUtils.Update(magnitude, mbeg, mlen, (int)OidUtils.ParseLong(value, start1, start1 + 8));
        }

        /// <summary>
        /// Assumes the range holds only digits and is short enough not to overflow; callers pass at
        /// most 18 digits.
        /// </summary>
        private static long ParseLong(string value, int start, int end)
        {
            long num = 0;
            for (int index = start; index < end; ++index)
                num = num * 10L + (value[index] - 48);
            return num;
        }
        /// <summary>
        /// Splits the bytes at each group without a continuation bit, and treats the final byte as
        /// the end of an arc even if its bit is set. The first arc of an absolute OID is expanded
        /// to two numbers.
        /// </summary>
        internal static string EncodedOidToString(byte[] value, bool relative, char sep)
        {
            int length = value.Length;
            int index = 0;
            int i = 0;
            bool packed = !relative;
            StringBuilder buf = new StringBuilder();
            for (; i < length; i++)
            {
                if ((value[i] & 0x80) == 0 || i == (length - 1))
                {
                    // Leading 0x80 groups are skipped, but never the arc's last byte, so a zero
                    // arc still prints as "0".
                    while (index < i && (value[index] & 0x7f) == 0)
                        index++;
                    string str = OidUtils.ArcToString(value, index, i + 1, packed, sep);
                    if (buf.Length > 0)
                        buf.Append(sep);
                    buf.Append(str);
                    if (packed)
                    {
                        packed = false;
                    }
                    index = i + 1;
                }
            }
            return buf.ToString();
        }

        /// <summary>
        /// Same splitting as EncodedOidToString but streams to dest. Returns true once the printed
        /// length would exceed chop.
        /// </summary>
        internal static bool PrintEncodedOid(TextWriter dest, byte[] value, bool relative, char sep, int chop)
        {
            int length = value.Length;
            int blen = 0;
            int index = 0;
            int i = 0;
            bool packed = !relative;
            for (; i < length; i++)
            {
                if ((value[i] & 0x80) == 0 || i == (length - 1))
                {
                    while (index < i && (value[index] & 0x7f) == 0)
                        index++;
                    string str = OidUtils.ArcToString(value, index, i + 1, packed, sep);
                    // blen counts separators as well as arc text, matching the characters written.
                    if (blen > 0)
                    {
                        dest.Write(sep);
                        blen++;
                    }
                    blen += str.Length;
                    // The separator has already been written when an arc is cut off, so the output
                    // may end with sep.
                    if (blen > chop)
                    {
                        return true; // chopped
                    }
                    dest.Write(str);
                    if (packed)
                    {
                        packed = false;
                    }
                    index = i + 1;
                }
            }
            return false; // success
        }

        /// <summary>
        /// Converts one arc's bytes to decimal. When packed, it emits the first two arcs joined by
        /// separator.
        /// </summary>
        private static string ArcToString(byte[] buffer, int beg, int end, bool packed, char separator)
        {
            int length = end - beg;
            // 64/7 is 9, so arcs of at most 8 bytes (56 bits) are summed in a long.
            if (length < 64 / 7)
            {
                long value = 0;
                for (int i = beg; i < end; i++)
                {
                    value = (value << 7) + (buffer[i] & 0x7f);
                }
                if (!packed)
                    return value.ToString();
                // Values of 80 and above all belong to first arc 2, so 43 gives "1.3" and 180
                // gives "2.100".
                long high = Math.Min(2, value / 40);
                long low = value - high * 40;
                return high.ToString() + separator + low;
            }
            else
            {
                // A copy is taken because the division and borrowing below overwrite the bytes.
                byte[] buf = new byte[length];
                Array.Copy(buffer, beg, buf, 0, length);
                if (!packed)
                    return OidUtils.ArcToString(buf, 0, length);
                // An arc this long exceeds 80 by far, so the first arc is 2, and 80 is subtracted
                // in base 128 from the last group upward.
                byte tmp = 80;
                for (int i = length; i > 0; i--)
                {
                    int octet = buf[i - 1];
                    // A last group of 5 becomes 5+48=53 (5-80+128), and 1 is borrowed from the
                    // group above; 0x80 bytes become 0xFF and pass the borrow on.
                    if ((octet & 0x7f) < tmp)
                    {
                        // borrow one from the higher digit
                        buf[i - 1] += (byte)(0x80 - tmp);
                        tmp = 1;
                    }
                    else
                    {
                        buf[i - 1] -= tmp;
                        break;
                    }
                }
                return "2" + separator + OidUtils.ArcToString(buf, 0, length);
            }
        }

        /// <summary>
        /// Converts a base-128 byte run to decimal by repeated division by ten, emptying the buffer
        /// as it goes. An all-zero run gives "0".
        /// </summary>
        private static string ArcToString(byte[] buffer, int beg, int end)
        {
            for (; beg < end && (buffer[beg] & 0x7f) == 0; beg++)
                ;
            if (beg == end)
            {
                return "0";
            }
            StringBuilder digits = new StringBuilder();
            while (beg < end)
            {
                // Each remainder is the next lower decimal digit, so it goes to the front.
                digits.Insert(0, OidUtils.Divide(buffer, beg, end, 10));
                for (; beg < end && buffer[beg] == 0; beg++)
                    ;
            }
            return digits.ToString();
        }

        /// <summary>
        /// Long division of the base-128 number in place: each byte becomes its 7-bit quotient
        /// digit and the remainder is returned. For 0x81 0x00 (128) the bytes become 0 and 12, and
        /// 8 is returned.
        /// </summary>
        private static int Divide(byte[] buffer, int beg, int end, int divisor)
        {
            int quo;
            int rem = buffer[beg] & 0x7f;
            // The high byte's continuation bit is dropped here, and later bytes are masked, so
            // quotient bytes never carry it.
            if (rem < divisor)
            {
                buffer[beg] = 0;
            }
            else
            {
                buffer[beg] = (byte)(rem / divisor);
                rem -= (buffer[beg] * divisor);
            }
            for (int i = beg + 1; i < end; i++)
            {
                quo = (rem << 7) | (buffer[i] & 0x7f);
                buffer[i] = (byte)(quo / divisor);
                rem = quo - (buffer[i] * divisor);
            }
            return rem;
        }

    }
}

using System;

namespace Lanviria.Asn1.Internal
{
    public static class MiscUtil
    {
        /// <summary>
        /// Reads one code point starting at index and advances index past it by one or two units.
        /// Throws on an unpaired surrogate.
        /// </summary>
        public static int GetUnicodeChar(string str,ref int index)
        {
            int c = str[index++];

            // check if c is the first of two utf-16 code units (surrogate pair)
            if (c < 0xd800)
                return c;        // single utf-16 code unit
            if (c <= 0xdbff)     // c is first utf-16 code unit, second code unit missing
            {
                if (index == str.Length)
                    throw new Asn1InvalidDataException(ExceptionDescriptor._UTF16_invalid_character_sequence, Lanviria.Asn1.Internal.Details.AtPosition(index - 1));
                int c2 = str[index++];
                // c2 is second utf-16 code unit
                if (c2 < 0xdc00 || c2 > 0xdfff)
                    throw new Asn1InvalidDataException(ExceptionDescriptor._UTF16_invalid_character_sequence, Lanviria.Asn1.Internal.Details.AtPosition(index - 1));
                // Combines a pair into a code point; for example, 0xD83D, 0xDE00 gives 0x1F600.
                return (c - 0xd800) * 0x400 + (c2 - 0xdc00) + 0x10000;
            }
            else if (c <= 0xdfff) // c is second utf-16 code unit without a first one
                throw new Asn1InvalidDataException(ExceptionDescriptor._UTF16_invalid_character_sequence, Lanviria.Asn1.Internal.Details.AtPosition(index));
            else
                return c;    // c is single utf-16 code unit
        }

        /// <summary>
        /// ranges holds sorted [low, high] pairs. If x falls inside a pair, the pair's high bound
        /// is returned; otherwise x is returned. For example, with {1,5,10,20}, x=12 gives 20 and
        /// x=7 gives 7. Some high bound must be at least x, or the scan runs past the array.
        /// </summary>
        public static int SearchGreaterOrEqual(int[] ranges, int x)
        {
            int j = 1;
            while (x > ranges[j])
                j += 2;
            // A high bound of Int32.MaxValue is treated as open-ended, so x is left unchanged.
            if ((ranges[j - 1] <= x) && (ranges[j] < Int32.MaxValue))
                x = ranges[j];
            return x;
        }

    }
}

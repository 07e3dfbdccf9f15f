using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;

namespace Lanviria.Asn1.Internal
{

    /// <summary>
    /// Every method reads from the shared _in and some reuse the scratch buffer fields, so calls on
    /// one instance follow one another within the decode in progress; nested decodes run on the
    /// same instance by assigning Input.
    /// </summary>
    public class PerDecoder
    {
        /// <summary>
        /// Counts of items: int16K is the unit that a fragment length is a multiple of, and int64K
        /// sizes the byte, char and int scratch buffers. int64K is also the size bound at or above
        /// which a constrained string is read through the fragmented path, and int8K octets hold
        /// the 64K bits of the largest bit-string fragment.
        /// </summary>
        private const int int8K = 8 * 1024;
        private const int int16K = 16 * 1024;
        private const int int32K = 32 * 1024;
        private const int int48K = 48 * 1024;
        private const int int64K = 64 * 1024;

        /// <summary>
        /// Fixed by the constructor; in the aligned variant many reads call SkipPadding first, and
        /// character widths come from the aligned half of PerStringMetadata.
        /// </summary>
        bool _isAligned;
        public bool IsAligned => _isAligned;
        /// <summary>
        /// Every read goes through this input; DecodePdu, DecodeOSCC and DecodeBSCC assign a new
        /// one, so a read always comes from whichever input was set last.
        /// </summary>
        private IBitInput _in;
        private UTF8Encoding _utf8Encoding;

        /*
         * 14.2.2 iso8601 CLASS - described in 19.2.1, table 10.
         */
        public string DecodeISO8601String(int row, int date_row, int time_row, int frdigits)
        {
            StringBuilder buf = new StringBuilder();

            // Rows 1 to 14 are date layouts, 15 to 32 time layouts, 33 date and time, 34 to 43
            // intervals and 44 to 53 recurring intervals. Row 0 means the row itself travels in
            // the encoding and is handled by DecodeMixed. The date_row and time_row arguments give
            // the inner layouts for the combined rows.
            switch (row)
            {
                case 0:
                    DecodeMixed(buf);
                    break;
                // Matched only after case 0, so this covers 1 to 14 and also any negative row,
                // which DecodeDate1_14 then rejects in its default branch.
                case var expr when (expr <= 14):
                    DecodeDate1_14(buf, row);
                    break;
                case var expr when (expr >= 15 && expr <= 32):
                    DecodeTime15_32(buf, frdigits, row);
                    break;
                case 33:
                    DecodeDateTime(buf, frdigits, date_row, time_row);
                    break;
                case var @case when @case >= 34 && @case <= 43:
                    DecodeInterval(buf, frdigits, row, date_row, time_row);
                    break;
                // Reached for rows 44 and up. A recurring interval is written as the recurrence
                // prefix followed by the interval of row minus ten, so row 47 gives "R…/" and then
                // the duration of row 37. Rows above 53 are refused.
                default:
                    if (row > 53)
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._cannot_happen);
                    DecodeRecurrence(buf);
                    DecodeInterval(buf, frdigits, row - 10, date_row, time_row);
                    break;
            }

            return buf.ToString();
        }

        /// <summary>
        /// Writes 'R', then the repetition count only when a presence bit is set, then '/'. A set
        /// bit with count 5 gives "R5/" and a clear bit gives "R/". The count is an unconstrained
        /// integer read as a long.
        /// </summary>
        private void DecodeRecurrence(StringBuilder buf)
        {
            buf.Append('R');
            if (_in.ReadBool())
                buf.Append(DecodeUnconstrainedLongInteger());
            buf.Append('/');
        }

        /// <summary>
        /// Rows 34 to 43 combine start, end and duration parts with '/' between them. Date and time
        /// parts use the layouts fixed by date_row and time_row, while a duration carries its own
        /// presence map. Row 37 is a lone duration, so it adds no separator.
        /// </summary>
        private void DecodeInterval(StringBuilder buf, int frdigits, int row, int date_row, int time_row)
        {
            switch (row)
            {
                case 34:
                    DecodeDate1_14(buf, date_row);
                    buf.Append('/');
                    DecodeDate1_14(buf, date_row);
                    break;
                case 35:
                    DecodeTime15_32(buf, frdigits, time_row);
                    buf.Append('/');
                    DecodeTime15_32(buf, frdigits, time_row);
                    break;
                case 36:
                    DecodeDateTime(buf, frdigits, date_row, time_row);
                    buf.Append('/');
                    DecodeDateTime(buf, frdigits, date_row, time_row);
                    break;
                case 37:
                    DecodeDurationInterval(buf);
                    break;
                case 38:
                    DecodeDate1_14(buf, date_row);
                    buf.Append('/');
                    DecodeDurationInterval(buf);
                    break;
                case 39:
                    DecodeTime15_32(buf, frdigits, time_row);
                    buf.Append('/');
                    DecodeDurationInterval(buf);
                    break;
                case 40:
                    DecodeDateTime(buf, frdigits, date_row, time_row);
                    buf.Append('/');
                    DecodeDurationInterval(buf);
                    break;
                case 41:
                    DecodeDurationInterval(buf);
                    buf.Append('/');
                    DecodeDate1_14(buf, date_row);
                    break;
                case 42:
                    DecodeDurationInterval(buf);
                    buf.Append('/');
                    DecodeTime15_32(buf, frdigits, time_row);
                    break;
                case 43:
                    DecodeDurationInterval(buf);
                    buf.Append('/');
                    DecodeDateTime(buf, frdigits, date_row, time_row);
                    break;
                default:
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._cannot_happen);
            }
        }

        /// <summary>
        /// Reads one duration and writes it in ISO 8601 form, such as "P3DT12H". An 8-bit map comes
        /// first, then each present unit, then an optional fraction. The text is built only after
        /// every field has been read, because the map decides which unit letters and separators are
        /// needed.
        /// </summary>
        private void DecodeDurationInterval(StringBuilder buf)
        {
            // Map bits, high to low: 128 years, 64 months, 32 weeks, 16 days, 8 hours, 4 minutes,
            // 2 seconds, 1 fraction.
            int map = _in.Read8BitInt();
            int default_val = int.MinValue;
            // A unit whose bit is clear becomes 0 when some lower unit is present, so the chain
            // below can step through it, and int.MinValue (absent) otherwise; for Y the mask 126
            // tests every bit from months to seconds. A present unit has a flag that chooses an
            // unconstrained integer or a short field, here 5 bits wide.
            int Y = (map & 128) == 0 ? (map & 126) == 0 ? default_val : 0 : _in.ReadBool() ? DecodeUnconstrainedInteger() : _in.Read5BitInt();
            int M = (map & 64) == 0 ? (map & 62) == 0 ? default_val : 0 : _in.ReadBool() ? DecodeUnconstrainedInteger() : _in.Read4BitInt();
            // Weeks stand alone in the text form, so an absent week never becomes 0 and the mask
            // tests only its own bit.
            int W = (map & 32) == 0 ? default_val : _in.ReadBool() ? DecodeUnconstrainedInteger() : _in.Read6BitInt();
            int D = (map & 16) == 0 ? (map & 14) == 0 ? default_val : 0 : _in.ReadBool() ? DecodeUnconstrainedInteger() : _in.Read5BitInt();
            int H = (map & 8) == 0 ? (map & 6) == 0 ? default_val : 0 : _in.ReadBool() ? DecodeUnconstrainedInteger() : _in.Read5BitInt();
            int MM = (map & 4) == 0 ? (map & 2) == 0 ? default_val : 0 : _in.ReadBool() ? DecodeUnconstrainedInteger() : _in.Read6BitInt();
            // Seconds are the lowest unit, so like weeks they are either read or absent; the
            // minutes line above tests only the seconds bit for the same reason.
            int S = (map & 2) == 0 ? default_val : _in.ReadBool() ? DecodeUnconstrainedInteger() : _in.Read6BitInt();
            int frdigits = -1;
            int frlong = 0;
            // With the fraction bit set, frdigits is an unconstrained integer or a 2-bit field
            // plus one (1 to 4). frlong, the fraction's digits read as a number, is unconstrained
            // or a 10-bit constrained integer. Without the bit, frdigits stays -1 and no fraction
            // is written.
            if ((map & 1) != 0)
            {
                frdigits = _in.ReadBool() ? DecodeUnconstrainedInteger() : _in.Read2BitInt() + 1;
                frlong = _in.ReadBool() ? DecodeUnconstrainedInteger() : DecodeConstrainedInteger(10, 0);
            }

            // hasElement records whether the last unit wrote digits, and the letter of that unit
            // is written only then, so zero units drop out of the text. override_element holds the
            // letter of the lowest unit reached, which is written last, after any fraction.
            bool hasElement = false;
            buf.Append('P');
            char override_element;
            // A week duration takes the whole form: 'P', the count, then 'W' from
            // override_element.
            if (W != default_val)
            {
                buf.Append(W);
                override_element = 'W';
                hasElement = true;
            }
            else
            {
                override_element = 'Y';
                if (Y != 0)
                {
                    buf.Append(Y);
                    hasElement = true;
                }

                // Each nested step is reached only when the unit above it is not absent, which the
                // zero-filling of absent units above a present one provides. Map 0x18 (days 3,
                // hours 12) sets Y and M to 0 and leaves W, minutes and seconds absent, giving
                // "P3DT12H".
                if (M != default_val)
                {
                    override_element = 'M';
                    if (hasElement)
                        buf.Append('Y');
                    if (M != 0)
                    {
                        buf.Append(M);
                        hasElement = true;
                    }
                    else
                        hasElement = false;

                    if (D != default_val)
                    {
                        override_element = 'D';
                        if (hasElement)
                            buf.Append('M');
                        if (D != 0)
                        {
                            buf.Append(D);
                            hasElement = true;
                        }
                        else
                            hasElement = false;
                        // 'T' is written as soon as hours are reached, even when the hour count is
                        // 0, so a seconds-only duration of 7 still reads "PT7S".
                        if (H != default_val)
                        {
                            override_element = 'H';
                            if (hasElement)
                                buf.Append('D');
                            buf.Append('T');
                            if (H != 0)
                            {
                                buf.Append(H);
                                hasElement = true;
                            }
                            else
                                hasElement = false;
                            if (MM != default_val)
                            {
                                override_element = 'M';
                                if (hasElement)
                                    buf.Append('H');
                                if (MM != 0)
                                {
                                    buf.Append(MM);
                                    hasElement = true;
                                }
                                else
                                    hasElement = false;

                                if (S != default_val)
                                {
                                    override_element = 'S';
                                    if (hasElement)
                                        buf.Append('M');
                                    if (S != 0)
                                    {
                                        buf.Append(S);
                                        hasElement = true;
                                    }
                                    else
                                        hasElement = false;
                                }
                            }
                        }
                    }
                }
            }

            // When the last unit reached was 0, a 0 is written before its letter, so a seconds
            // value of 0 gives "PT0S".
            if (!hasElement)
                buf.Append('0');
            // The fraction is left-padded with zeros to frdigits: frdigits 2 and frlong 5 give
            // ".05", so seconds 7 with that fraction become "PT7.05S". A frlong with more digits
            // than frdigits is written whole.
            if (frdigits != -1)
            {
                buf.Append('.');
                string beforeDecimalPoint = frlong.ToString();
                for (int i = beforeDecimalPoint.Length; i < frdigits; i++)
                    buf.Append('0');
                buf.Append(beforeDecimalPoint);
            }

            // The letter of the lowest unit reached comes after the fraction, since ISO 8601 puts
            // the decimal part before the unit designator.
            buf.Append(override_element);
        }

        /// <summary>
        /// Writes a date, 'T', then a time, each in the layout fixed by the row arguments; frdigits
        /// affects only time rows 24 to 32.
        /// </summary>
        private void DecodeDateTime(StringBuilder buf, int frdigits, int date_row, int time_row)
        {
            DecodeDate1_14(buf, date_row);
            buf.Append('T');
            DecodeTime15_32(buf, frdigits, time_row);
        }

        /// <summary>
        /// Time rows come in threes: local, 'Z' for UTC, and with a signed offset. The six groups
        /// are hours, hours:minutes, hours:minutes:seconds, then the same three with a fraction on
        /// the last unit. Rows outside 15 to 32 are refused.
        /// </summary>
        private void DecodeTime15_32(StringBuilder buf, int frdigits, int row)
        {
            switch (row)
            {
                case 15:
                    DecodeHours(buf);
                    break;
                case 16:
                    DecodeHours(buf);
                    buf.Append('Z');
                    break;
                case 17:
                    DecodeHoursAndDiff(buf);
                    break;
                case 18:
                    DecodeMinutes(buf);
                    break;
                case 19:
                    DecodeMinutes(buf);
                    buf.Append('Z');
                    break;
                case 20:
                    DecodeMinutesAndDiff(buf);
                    break;
                case 21:
                    DecodeTimeOfDay(buf);
                    break;
                case 22:
                    DecodeTimeOfDay(buf);
                    buf.Append('Z');
                    break;
                case 23:
                    DecodeTimeOfDayAndDiff(buf);
                    break;
                case 24:
                    DecodeHoursAndFraction(buf, frdigits);
                    break;
                case 25:
                    DecodeHoursAndFraction(buf, frdigits);
                    buf.Append('Z');
                    break;
                case 26:
                    DecodeHoursAndDiffAndFraction(buf, frdigits);
                    break;
                case 27:
                    DecodeMinutesAndFraction(buf, frdigits);
                    break;
                case 28:
                    DecodeMinutesAndFraction(buf, frdigits);
                    buf.Append('Z');
                    break;
                case 29:
                    DecodeMinutesAndDiffAndFraction(buf, frdigits);
                    break;
                case 30:
                    DecodeTimeOfDayAndFraction(buf, frdigits);
                    break;
                case 31:
                    DecodeTimeOfDayAndFraction(buf, frdigits);
                    buf.Append('Z');
                    break;
                case 32:
                    DecodeTimeOfDayAndDiffAndFraction(buf, frdigits);
                    break;
                default:
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._cannot_happen);
            }
        }

        /// <summary>
        /// The composite helpers below write the fraction before the offset, matching the order in
        /// which the fields are read, as in "10:30:15.250+02".
        /// </summary>
        private void DecodeTimeOfDayAndDiffAndFraction(StringBuilder buf, int frdigits)
        {
            DecodeTimeOfDayAndFraction(buf, frdigits);
            DecodeTimeDifference(buf);
        }

        private void DecodeTimeOfDayAndFraction(StringBuilder buf, int frdigits)
        {
            DecodeTimeOfDay(buf);
            DecodeFraction(buf, frdigits);
        }

        private void DecodeMinutesAndDiffAndFraction(StringBuilder buf, int frdigits)
        {
            DecodeMinutesAndFraction(buf, frdigits);
            DecodeTimeDifference(buf);
        }

        private void DecodeMinutesAndFraction(StringBuilder buf, int frdigits)
        {
            DecodeMinutes(buf);
            DecodeFraction(buf, frdigits);
        }

        private void DecodeHoursAndDiffAndFraction(StringBuilder buf, int frdigits)
        {
            DecodeHoursAndFraction(buf, frdigits);
            DecodeTimeDifference(buf);
        }

        private void DecodeHoursAndFraction(StringBuilder buf, int frdigits)
        {
            DecodeHours(buf);
            DecodeFraction(buf, frdigits);
        }

        /// <summary>
        /// Writes '.', then a presence flag chooses an unconstrained integer or a 10-bit
        /// constrained one from zero; in the aligned variant that call pads and reads 16 bits. The
        /// value is left-padded with zeros to frdigits, so frdigits 3 and value 7 give ".007".
        /// Unlike the duration fraction, frdigits here is a parameter.
        /// </summary>
        private void DecodeFraction(StringBuilder buf, int frdigits)
        {
            buf.Append('.');
            string frdstr = (_in.ReadBool() ? DecodeUnconstrainedLongInteger() : DecodeConstrainedLongInteger(10, 0)).ToString();
            for (int i = frdstr.Length; i < frdigits; i++)
                buf.Append('0');
            buf.Append(frdstr);
        }

        private void DecodeTimeOfDayAndDiff(StringBuilder buf)
        {
            DecodeTimeOfDay(buf);
            DecodeTimeDifference(buf);
        }

        /// <summary>
        /// Seconds are a 6-bit field (0 to 63) written as two digits after the hours:minutes part.
        /// </summary>
        private void DecodeTimeOfDay(StringBuilder buf)
        {
            DecodeMinutes(buf);
            buf.Append(':');
            int ss = _in.Read6BitInt();
            buf.Append(ss.ToString("00"));
        }

        private void DecodeMinutesAndDiff(StringBuilder buf)
        {
            DecodeMinutes(buf);
            DecodeTimeDifference(buf);
        }

        /// <summary>
        /// Minutes are a 6-bit field written as two digits after the hours.
        /// </summary>
        private void DecodeMinutes(StringBuilder buf)
        {
            DecodeHours(buf);
            buf.Append(':');
            int MM = _in.Read6BitInt();
            buf.Append(MM.ToString("00"));
        }

        private void DecodeHoursAndDiff(StringBuilder buf)
        {
            DecodeHours(buf);
            DecodeTimeDifference(buf);
        }

        /// <summary>
        /// The first bit says whether a minutes part follows, the second is the sign (0 for '+'),
        /// and then comes a 4-bit hour count. Flags 1 and 1, hours 5 and minutes field 29 give
        /// "-05:30".
        /// </summary>
        private void DecodeTimeDifference(StringBuilder buf)
        {
            bool use_30mindiff = _in.ReadBool();
            int sign = _in.Read1BitInt();
            buf.Append(sign == 0 ? '+' : '-');
            int td = _in.Read4BitInt();
            buf.Append(td.ToString("00"));
            if (!use_30mindiff)
                return;
            buf.Append(':');
            // Minutes are stored less one, so the 6-bit field covers 1 to 64. Without the flag the
            // offset is whole hours, like "+02".
            int min = _in.Read6BitInt() + 1;
            buf.Append(min.ToString("00"));
        }

        /// <summary>
        /// Hours are a 5-bit field, 0 to 31, written as two digits with no further range check.
        /// </summary>
        private void DecodeHours(StringBuilder buf)
        {
            int hh = _in.Read5BitInt();
            buf.Append(hh.ToString("00"));
        }

        /// <summary>
        /// Odd rows use the compact year of DecodeYear and even rows use the unbounded signed year
        /// or century of the Any helpers. In pairs, the rows are century, year, year-month, full
        /// date, year and day of year, year and week, and year, week and weekday.
        /// </summary>
        private void DecodeDate1_14(StringBuilder buf, int row)
        {
            switch (row)
            {
                case 1:
                    DecodeCentury(buf);
                    break;
                case 2:
                    DecodeAnyCentury(buf);
                    break;
                case 3:
                    DecodeYear(buf);
                    break;
                case 4:
                    DecodeAnyYear(buf);
                    break;
                case 5:
                    DecodeYearMonth(buf);
                    break;
                case 6:
                    DecodeAnyYearMonth(buf);
                    break;
                case 7:
                    DecodeDate(buf);
                    break;
                case 8:
                    DecodeAnyDate(buf);
                    break;
                case 9:
                    DecodeYearDay(buf);
                    break;
                case 10:
                    DecodeAnyYearDay(buf);
                    break;
                case 11:
                    DecodeYearWeek(buf);
                    break;
                case 12:
                    DecodeAnyYearWeek(buf);
                    break;
                case 13:
                    DecodeYearWeekDay(buf);
                    break;
                case 14:
                    DecodeAnyYearWeekDay(buf);
                    break;
                default:
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._cannot_happen);
            }
        }

        private void DecodeAnyYearWeekDay(StringBuilder buf)
        {
            DecodeAnyYearWeek(buf);
            buf.Append('-');
            // The weekday is a 3-bit field plus one, 1 to 8, written as a single digit after '-'.
            int ww = _in.Read3BitInt() + 1;
            buf.Append(ww.ToString());
        }

        private void DecodeYearWeekDay(StringBuilder buf)
        {
            DecodeYearWeek(buf);
            buf.Append('-');
            int ww = _in.Read3BitInt() + 1;
            buf.Append(ww.ToString());
        }

        private void DecodeAnyYearWeek(StringBuilder buf)
        {
            DecodeAnyYear(buf);
            buf.Append("-W");
            // The week is a 6-bit field plus one, 1 to 64, written in two digits after "-W".
            int ww = _in.Read6BitInt() + 1;
            buf.Append(ww.ToString("00"));
        }

        private void DecodeYearWeek(StringBuilder buf)
        {
            DecodeYear(buf);
            buf.Append("-W");
            int ww = _in.Read6BitInt() + 1;
            buf.Append(ww.ToString("00"));
        }

        private void DecodeAnyYearDay(StringBuilder buf)
        {
            DecodeAnyYear(buf);
            buf.Append('-');
            // Day of year is a constrained integer of width 9 with lower bound 1. Unaligned it
            // reads 9 bits for 1 to 512; aligned it pads and reads 16 bits. It is written with
            // three digits, so 45 gives "045".
            int ddd = DecodeConstrainedInteger(9, 1);
            buf.Append(ddd.ToString("000"));
        }

        private void DecodeYearDay(StringBuilder buf)
        {
            DecodeYear(buf);
            buf.Append('-');
            int ddd = DecodeConstrainedInteger(9, 1);
            buf.Append(ddd.ToString("000"));
        }

        private void DecodeAnyDate(StringBuilder buf)
        {
            DecodeAnyYearMonth(buf);
            buf.Append('-');
            // Day of month is a 5-bit field plus one, 1 to 32, written as two digits.
            int dd = _in.Read5BitInt() + 1;
            buf.Append(dd.ToString("00"));
        }

        private void DecodeDate(StringBuilder buf)
        {
            DecodeYearMonth(buf);
            buf.Append('-');
            int dd = _in.Read5BitInt() + 1;
            buf.Append(dd.ToString("00"));
        }

        private void DecodeAnyYearMonth(StringBuilder buf)
        {
            DecodeAnyYear(buf);
            buf.Append('-');
            // Month is a 4-bit field plus one, 1 to 16, written as two digits.
            int mm = _in.Read4BitInt() + 1;
            buf.Append(mm.ToString("00"));
        }

        private void DecodeYearMonth(StringBuilder buf)
        {
            DecodeYear(buf);
            buf.Append('-');
            int mm = _in.Read4BitInt() + 1;
            buf.Append(mm.ToString("00"));
        }

        private void DecodeAnyYear(StringBuilder buf)
        {
            // The year is an unconstrained integer. A non-negative year gets '+' and at least four
            // digits, while a negative one keeps the '-' from formatting, so 12345 gives "+12345"
            // and -50 gives "-0050".
            long year = DecodeUnconstrainedLongInteger();
            if (year >= 0)
                buf.Append('+');
            buf.Append(year.ToString("0000"));
        }

        private void DecodeYear(StringBuilder buf)
        {
            // A 2-bit selector picks the year's form: 0 adds a 4-bit value to 2005 (2005 to 2020),
            // 1 adds an 8-bit value to 2021 (2021 to 2276), 2 adds an 8-bit value to 1749 (1749 to
            // 2004), and 3 reads an unconstrained integer. The two 8-bit forms pad first in the
            // aligned variant; the 4-bit form does not.
            int type = _in.Read2BitInt();
            int year = 0;
            switch (type)
            {
                case 0:
                    year = _in.Read4BitInt() + 2005;
                    break;
                case 1:
                    if (_isAligned)
                        SkipPaddingBits();
                    year = _in.Read8BitInt() + 2021;
                    break;
                case 2:
                    if (_isAligned)
                        SkipPaddingBits();
                    year = _in.Read8BitInt() + 1749;
                    break;
                case 3:
                    year = DecodeUnconstrainedInteger();
                    break;
            }

            // Written with at least four digits and no sign, so a selector-3 year of 800 gives
            // "0800".
            buf.Append(year.ToString("0000"));
        }

        private void DecodeAnyCentury(StringBuilder buf)
        {
            // The century is an unconstrained signed integer with '+' when non-negative and at
            // least two digits, followed by 'C', so 20 gives "+20C".
            long cc = DecodeUnconstrainedLongInteger();
            if (cc >= 0)
                buf.Append('+');
            buf.Append(cc.ToString("00"));
            buf.Append('C');
        }

        private void DecodeCentury(StringBuilder buf)
        {
            // The century is a 7-bit field, 0 to 127, written in at least two digits and then 'C',
            // with no sign.
            int cc = _in.Read7BitInt();
            buf.Append(cc.ToString("00"));
            buf.Append('C');
        }

        /// <summary>
        /// Handles row 0, where the layout is read from the encoding: a 6-bit field plus one gives
        /// 1 to 64, and rows 54 to 64 are refused. Unlike DecodeISO8601String, each part of a
        /// date-time or interval here carries its own row, read by DecodeDateType and
        /// DecodeTimeType.
        /// </summary>
        private void DecodeMixed(StringBuilder buf)
        {
            int row = _in.Read6BitInt() + 1;
            int frdigits = 0;

            switch (row)
            {
                case var expr when (expr >= 1 && expr <= 14):
                    DecodeDate1_14(buf, row);
                    break;
                case var expr when (expr >= 15 && expr <= 32):
                    // A time row with a fraction (24 to 32) has its digit count encoded before the
                    // time as a semi-constrained integer with lower bound 1; other time rows keep
                    // frdigits 0.
                    if (row >= 24)
                        frdigits = DecodeSemiconstrainedInteger(1);
                    DecodeTime15_32(buf, frdigits, row);
                    break;
                case 33:
                    DecodeDateTimeType(buf);
                    break;
                case var @case when @case >= 34 && @case <= 43:
                    DecodeMixedInterval(buf, row);
                    break;
                default:
                    if (row > 53)
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._time_invalid_format, " row " + row.ToString() + " is out of range 1..53");
                    DecodeRecurrence(buf);
                    DecodeMixedInterval(buf, row - 10);
                    break;
            }
        }

        /// <summary>
        /// Same part order as DecodeInterval, but each date or time part reads its own row. The
        /// callers pass only 34 to 43, and any other row writes nothing.
        /// </summary>
        private void DecodeMixedInterval(StringBuilder buf, int row)
        {
            switch (row)
            {
                case 34:
                    DecodeDateType(buf);
                    buf.Append('/');
                    DecodeDateType(buf);
                    break;
                case 35:
                    DecodeTimeType(buf);
                    buf.Append('/');
                    DecodeTimeType(buf);
                    break;
                case 36:
                    DecodeDateTimeType(buf);
                    buf.Append('/');
                    DecodeDateTimeType(buf);
                    break;
                case 37:
                    DecodeDurationInterval(buf);
                    break;
                case 38:
                    DecodeDateType(buf);
                    buf.Append('/');
                    DecodeDurationInterval(buf);
                    break;
                case 39:
                    DecodeTimeType(buf);
                    buf.Append('/');
                    DecodeDurationInterval(buf);
                    break;
                case 40:
                    DecodeDateTimeType(buf);
                    buf.Append('/');
                    DecodeDurationInterval(buf);
                    break;
                case 41:
                    DecodeDurationInterval(buf);
                    buf.Append('/');
                    DecodeDateType(buf);
                    break;
                case 42:
                    DecodeDurationInterval(buf);
                    buf.Append('/');
                    DecodeTimeType(buf);
                    break;
                case 43:
                    DecodeDurationInterval(buf);
                    buf.Append('/');
                    DecodeDateTimeType(buf);
                    break;
            }
        }

        /// <summary>
        /// Each half reads its own row, so a date-time here can combine any date layout with any
        /// time layout.
        /// </summary>
        private void DecodeDateTimeType(StringBuilder buf)
        {
            DecodeDateType(buf);
            buf.Append('T');
            DecodeTimeType(buf);
        }

        /// <summary>
        /// Reads an optional fraction digit count (presence flag, then semi-constrained from 1),
        /// then a 5-bit row plus one. Rows 1 to 18 are shifted by 14 onto time rows 15 to 32, so
        /// field 9 gives row 10 and time row 24, hours with a fraction. Rows 19 to 32 are refused.
        /// </summary>
        private void DecodeTimeType(StringBuilder buf)
        {
            int frdigits = 0;
            if (_in.ReadBool())
                frdigits = DecodeSemiconstrainedInteger(1);
            int row = _in.Read5BitInt() + 1;
            if (row < 1 || row > 18)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._time_invalid_format, " row " + row.ToString() + " is out of range 1..18");
            DecodeTime15_32(buf, frdigits, row + 14);
        }

        /// <summary>
        /// A 4-bit row plus one gives 1 to 16; 15 and 16 are refused and the rest map directly onto
        /// date rows.
        /// </summary>
        private void DecodeDateType(StringBuilder buf)
        {
            int row = _in.Read4BitInt() + 1;
            if (row < 1 || row > 14)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._time_invalid_format, " row " + row.ToString() + " is out of range 1..14");
            DecodeDate1_14(buf, row);
        }

        public BaseDecoderOptions Options { get; private set; }

        /// <summary>
        /// Setting Input redirects all later reads; DecodeOSCC and DecodeBSCC keep the previous
        /// value in a local and assign it back after their nested decode.
        /// </summary>
        public IBitInput Input
        {
            get
            {
                return _in;
            }
            set
            {
                _in = value;
            }
        }
        /// <summary>
        /// Validation after DecodePdu runs only when Options.Validate is set and the decoder is not
        /// inside DecodeBSCCPdu or DecodeOSCCPdu, which set _codingContained for their nested
        /// DecodePdu.
        /// </summary>
        private bool Validate => Options.Validate && !_codingContained;

        /// <summary>
        /// Scratch buffers for fragmented values. Once filled, a buffer is moved into the fragment
        /// list and the field gets a new array, so list entries never share storage with the next
        /// fragment. The non-fragmented paths allocate their own arrays, except DecodeBitString(lb,
        /// ub), which reads into buf8K.
        /// </summary>
        private byte[] buf64K = new byte[int64K];
        private byte[] buf8K = new byte[int8K];
        private char[] charBuf64K = new char[int64K];
        private int[] intBuf64K = new int[int64K];

        /// <summary>
        /// True only while DecodeBSCCPdu or DecodeOSCCPdu is running, and put back in their finally
        /// blocks.
        /// </summary>
        private bool _codingContained;

        /// <summary>
        /// align chooses the aligned variant for the life of the instance; options supplies the
        /// Validate, RelaxedDecoding and AutoDecode flags read by the methods below.
        /// </summary>
        public PerDecoder(bool align, BaseDecoderOptions options)
        {
            _utf8Encoding = new UTF8Encoding();
            _isAligned = align;
            Options = options;
        }

        /// <summary>
        /// Decodes a PDU from a bit string and returns the number of bits read. Unlike the other
        /// overloads, it does not call CompleteEncoding, so no padding or trailing octet is
        /// consumed.
        /// </summary>
        public int DecodePdu(BitString bstr, BasePdu pdu)
        {
            BaseCodec.InitContext(this);
            Input = new ArrayBitInput(bstr);
            try
            {
                pdu.DecodePer(this);
                // Reading beyond the bit string's Length is reported as _more_input here, after
                // the PDU has finished.
                if (bstr.Length < Input.BitsRead())
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._more_input);
            }
            catch (Asn1Exception err)
            {
                // Decoding errors keep their type and gain the decoder as their source; any other
                // exception is wrapped by Asn1Exception.Wrap.
                err.ErrorSource = Asn1Exception.ErrorSources.Decoder;
                throw;
            }
            catch (Exception ex)
            {
                throw Asn1Exception.Wrap(ex);
            }

            // Validation runs outside the try, so its exceptions are not marked or wrapped as
            // decoder errors.
            if (Validate)
                pdu.Validate();
            return Input.BitsRead();
        }

        /// <summary>
        /// Decodes from a stream and returns the octets read, a count that includes the padding or
        /// single octet consumed by CompleteEncoding.
        /// </summary>
        public int DecodePdu(System.IO.Stream stream, BasePdu pdu)
        {
            BaseCodec.InitContext(this);
            Input = new StreamBitInput(stream);
            try
            {
                pdu.DecodePer(this);
                CompleteEncoding();
            }
            catch (Asn1Exception err)
            {
                err.ErrorSource = Asn1Exception.ErrorSources.Decoder;
                throw;
            }
            catch (Exception ex)
            {
                throw Asn1Exception.Wrap(ex);
            }

            if (Validate)
                pdu.Validate();
            return Input.BytesRead();
        }

        /// <summary>
        /// Same steps as the stream form, over a byte array starting at index.
        /// </summary>
        public int DecodePdu(byte[] buffer, int index, BasePdu pdu)
        {
            BaseCodec.InitContext(this);
            Input = new ArrayBitInput(buffer, index);
            try
            {
                pdu.DecodePer(this);
                CompleteEncoding();
            }
            catch (Asn1Exception err)
            {
                err.ErrorSource = Asn1Exception.ErrorSources.Decoder;
                throw;
            }
            catch (Exception ex)
            {
                throw Asn1Exception.Wrap(ex);
            }

            if (Validate)
                pdu.Validate();
            return Input.BytesRead();
        }

        /// <summary>
        /// Decodes a type from the current input with no context setup, end check or validation.
        /// </summary>
        public void DecodeType(BaseType type)
        {
            type.DecodePer(this);
        }

        /// <summary>
        /// Reads the PDU's fields directly from the current input and wraps the result.
        /// </summary>
        public OpenType DecodeOpenType(BasePdu pdu)
        {
            pdu.DecodePer(this);
            return new OpenType(pdu);
        }

        /// <summary>
        /// The form for a value typed as BaseType; open type values are PDUs.
        /// </summary>
        public OpenType DecodeOpenType(BaseType type)
        {
            // The cast throws InvalidCastException when type is not a BasePdu.
            return DecodeOpenType((BasePdu)type);
        }

        public bool DecodeBool()
        {
            return _in.ReadBool();
        }

        /// <summary>
        /// Reads a length determinant: one octet for 0 to 127, two octets for 128 to 16383, or one
        /// octet giving a fragment of 1 to 4 times 16K items after which more fragments follow. The
        /// aligned variant pads first.
        /// </summary>
        public int DecodeLength(out bool isLastFragment)
        {
            if (IsAligned)
                _in.SkipPadding();
            int b1 = _in.Read8BitInt();
            // Top bit clear: the octet itself is the length.
            if (b1 >> 7 == 0)
            {
                isLastFragment = true;
                return b1;
            }

            // Top bits 10: the length takes 14 bits across two octets, so 0x81 0x2C gives (1 << 8)
            // | 44 = 300.
            if (b1 >> 6 == 2)
            {
                isLastFragment = true;
                int b2 = _in.Read8BitInt();
                return ((b1 & 127) << 8) | b2;
            }
            else
            {
                // Top bits 11: the low six bits are a factor from 1 to 4, so 0xC3 gives 3 × 16384
                // = 49152 items.
                int extraBlocks = b1 & 63;
                if (extraBlocks > 4 || extraBlocks < 1)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, ", bad fragment factor = " + extraBlocks.ToString());
                // With the factor in 1 to 4, its low three bits are never all zero, so this path
                // always reports the fragment as not last and the caller reads another length
                // determinant.
                isLastFragment = (b1 & 7) == 0;
                return extraBlocks * int16K;
            }
        }

        /// <summary>
        /// A normally small length: a clear bit gives a 6-bit value plus one, 1 to 64, and a set
        /// bit gives a full length determinant that must not be fragmented.
        /// </summary>
        public int DecodeNormallySmallLength()
        {
            if (!_in.ReadBool())
                return _in.ReadBits(6) + 1;

            int Length = DecodeLength(out bool IsLastFragment);
            if (!IsLastFragment)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._cannot_happen);
            return Length;
        }

        /// <summary>
        /// The int overload behind every constrained size. An upper bound of 0 or of at least 64K
        /// reads a length determinant; otherwise the size is a number in lb to ub, read in as few
        /// bits as the range needs.
        /// </summary>
        public int DecodeConstrainedLength(int lb, int ub, out bool isLastFragment)
        {
            // Same three forms as DecodeLength, handled separately. Here the fragment factor comes
            // from the low three bits only, a factor above 4 is refused, and a factor of 0 gives a
            // last fragment of length 0.
            if (ub >= int64K || ub == 0)
            {
                if (IsAligned)
                    _in.SkipPadding();
                int length = _in.Read8BitInt();
                if (length >> 7 == 0)
                {
                    isLastFragment = true;
                    return length;
                }
                else if (length >> 6 == 0b10)
                {
                    isLastFragment = true;
                    int length1 = _in.Read8BitInt();
                    return ((length & 0x7f) << 8) | length1;
                }
                else
                {
                    if ((length & 0x7) > 4)
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc);
                    isLastFragment = (length & 0x7) == 0;
                    return (length & 0x7) * int16K;
                }
            }
            else
            {
                // A bounded size is never fragmented.
                isLastFragment = true;
                int range = ub - lb + 1;
                if (range <= 1)
                    return 0;

                // BitCount(range − 1) is the width of the offset; lb 1 and ub 300 give range 300
                // and 9 bits.
                int nbits = BitCount(range - 1);
                if (!IsAligned)
                    return _in.ReadBits(nbits) + lb;

                // Aligned, a range up to 255 uses a bit-field of nbits with no padding, a range of
                // exactly 256 pads and reads 8 bits, and anything above 256 pads and reads 16
                // bits, so lb 1, ub 300 reads two padded octets.
                if (range <= 256)
                {
                    if (range == 256)
                        _in.SkipPadding();
                    return _in.ReadBits(nbits) + lb;
                }
                else
                {
                    _in.SkipPadding();
                    return _in.ReadBits(16) + lb;
                }
            }
        }

        public int DecodeConstrainedLength(long lb, long ub, out bool isLastFragment)
        {
            return DecodeConstrainedLength((int)lb, (int)ub, out isLastFragment);
        }

        /// <summary>
        /// Reads a size offset from lb with no padding in either variant. Ranges above 256 take 16
        /// bits regardless of nbits, so lb 0, ub 511 reads 16 bits rather than 9.
        /// </summary>
        public int DecodeConstrainedRangeLength(int lb, int ub)
        {
            int range = ub - lb + 1;
            if (range <= 1)
                return 0;

            int nbits = BitCount(range - 1);
            if (range > 256)
                return _in.ReadBits(16) + lb;
            else
                return _in.ReadBits(nbits) + lb;
        }

        /// <summary>
        /// Read as an octet string with a length determinant.
        /// </summary>
        public byte[] DecodeNKMCString()
        {
            return DecodeOctetString();
        }

        /// <summary>
        /// Each character is its own code in a field of width bits and must lie in minChar to
        /// maxChar; the first code outside that range fails the whole string.
        /// </summary>
        protected void DecodeCharsAsValues(char[] buffer, int from, int to, int minChar, int maxChar, int bits)
        {
            for (int i = from; i < to; ++i)
            {
                int c = _in.ReadBits(bits);
                if (c < minChar || c > maxChar)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._oPA_constraint, Details.BadCharacter(c));
                }
                buffer[i] = (char)c;
            }
        }

        /// <summary>
        /// Codes must be below 128 and have an InverseTable entry other than 255. The c &gt; 127
        /// test comes first so the table is never indexed past 127.
        /// </summary>
        protected void DecodeCharsAsValues(char[] buffer, int from, int to, PerStringMetadata al, int bits)
        {
            for (int i = from; i < to; ++i)
            {
                int c = _in.ReadBits(bits);
                if (c > 127 || al.InverseTable[c] == 255)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._oPA_constraint, Details.BadCharacter(c));
                }
                buffer[i] = (char)c;
            }
        }

        /// <summary>
        /// Each field is an index into al.Alphabet and must be below its length.
        /// </summary>
        protected void DecodeCharsAsIndices(char[] buffer, int from, int to, PerStringMetadata al, int bits)
        {
            int alen = al.Alphabet.Length;
            for (int i = from; i < to; ++i)
            {
                int c = _in.ReadBits(bits);
                if (c < 0 || c >= alen)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._oPA_constraint, Details.BadIndex(c));
                }
                buffer[i] = al.Alphabet[c];
            }
        }

        /// <summary>
        /// Reads a character string of unconstrained size under a permitted alphabet. For each
        /// variant, the metadata gives the character width and whether a field holds the character
        /// code (values) or the character's place in the alphabet (indices).
        /// </summary>
        public string DecodeKMCString(PerStringMetadata al)
        {
            int total_length = 0;
            long minChar = al.MinChar;
            long maxChar = al.MaxChar;
            int bits;
            bool encode_value;
            if (IsAligned)
            {
                bits = al.BitWidthAligned;
                encode_value = al.EncodeValueAligned;
            }
            else
            {
                bits = al.BitWidthUnaligned;
                encode_value = al.EncodeValueUnaligned;
            }
            int frag_length = DecodeLength(out bool isLastFragment);
            // A single fragment, including the empty string, fills a new array of exactly that
            // size.
            if (isLastFragment)
            {
                char[] ret_buffer = new char[frag_length];
                if (encode_value)
                {
                    DecodeCharsAsValues(ret_buffer, 0, frag_length, al, bits);
                }
                else
                {
                    DecodeCharsAsIndices(ret_buffer, 0, frag_length, al, bits);
                }
                return new string(ret_buffer);
            }

            // Fragmented case. The first fragment was already measured by the DecodeLength above,
            // so it is read before the loop, which then reads a length and its characters until
            // the last fragment. No fragment exceeds 4 × 16K = 64K items, the capacity of each
            // scratch array.
            List<char[]> buffers = new List<char[]>();
            List<int> lengths = new List<int>();
            total_length = total_length + frag_length;
            if (encode_value)
            {
                DecodeCharsAsValues(charBuf64K, 0, frag_length, al, bits);
            }
            else
            {
                DecodeCharsAsIndices(charBuf64K, 0, frag_length, al, bits);
            }
            buffers.Add(charBuf64K);
            lengths.Add(frag_length);
            // The filled array now belongs to the list, so a new one takes its place before the
            // next fragment.
            charBuf64K = new char[int64K];
            do
            {
                frag_length = DecodeLength(out isLastFragment);
                total_length = total_length + frag_length;
                if (encode_value)
                {
                    DecodeCharsAsValues(charBuf64K, 0, frag_length, al, bits);
                }
                else
                {
                    DecodeCharsAsIndices(charBuf64K, 0, frag_length, al, bits);
                }
                buffers.Add(charBuf64K);
                lengths.Add(frag_length);
                charBuf64K = new char[int64K];
            }
            while (!isLastFragment);
            char[] byteBuf = new char[total_length];
            int offset = 0;
            for (int i = 0; i < buffers.Count; i++)
            {
                // Buffer.BlockCopy counts bytes, so each char count is doubled; fragments of 16384
                // and 100 chars copy 32768 bytes, then 200 bytes at byte offset 32768.
                Buffer.BlockCopy(buffers[i], 0, byteBuf, offset, lengths[i] * 2);
                offset = offset + lengths[i] * 2;
            }
            return new string(byteBuf);
        }

        /// <summary>
        /// Reads a string whose size is constrained to lb to ub. With ub below 64K, the size is
        /// read by DecodeConstrainedLength and the characters follow in one piece; otherwise the
        /// unconstrained form is read and its length checked afterwards.
        /// </summary>
        public string DecodeKMCString(int lb, int ub, PerStringMetadata al)
        {
            long minChar = al.MinChar;
            long maxChar = al.MaxChar;
            int bits;
            bool encode_value;
            if (IsAligned)
            {
                bits = al.BitWidthAligned;
                encode_value = al.EncodeValueAligned;
            }
            else
            {
                bits = al.BitWidthUnaligned;
                encode_value = al.EncodeValueUnaligned;
            }
            if (ub < int64K)
            {
                int length = DecodeConstrainedLength(lb, ub, out bool isLastFragment);
                if (length == 0)
                    return "";
                char[] ret_buffer = new char[length];
                // DecodeConstrainedLength reads a length determinant when ub is 0, so any non-zero
                // length coming back exceeds ub and is refused here.
                if (length > ub)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._sizeConstraint, Details.BadLength(length));
                }
                // Aligned padding depends on the largest possible encoding, width times ub, not on
                // the actual length: 8-bit characters with ub 1 give 8 and no padding, while ub 2
                // gives 16 and padding.
                if (IsAligned && bits * ub >= 16)
                    _in.SkipPadding();
                if (encode_value)
                {
                    DecodeCharsAsValues(ret_buffer, 0, length, al, bits);
                }
                else
                {
                    DecodeCharsAsIndices(ret_buffer, 0, length, al, bits);
                }
                return new string(ret_buffer);
            }
            else
            {
                string ret = DecodeKMCString(al);
                if (ret.Length < lb || ret.Length > ub)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._sizeConstraint, Details.BadLength(ret.Length));
                }
                return ret;
            }
        }

        public string DecodeKMCString(long lb, long ub, PerStringMetadata al)
        {
            return DecodeKMCString((int)lb, (int)ub, al);
        }

        /// <summary>
        /// Reads a string of fixed size length; below 64K the encoding holds no length at all. At
        /// or above 64K, the size is still read as fragments and must equal length exactly.
        /// </summary>
        public string DecodeKMCString(int length, PerStringMetadata al)
        {
            long minChar = al.MinChar;
            long maxChar = al.MaxChar;
            int bits;
            bool encode_value;
            if (IsAligned)
            {
                bits = al.BitWidthAligned;
                encode_value = al.EncodeValueAligned;
            }
            else
            {
                bits = al.BitWidthUnaligned;
                encode_value = al.EncodeValueUnaligned;
            }
            if (length < int64K)
            {
                char[] ret_buffer = new char[length];
                // For a fixed size, padding applies only above 16 bits: length 2 at 8 bits (16) is
                // not padded, length 3 (24) is.
                if (IsAligned && bits * length > 16)
                    _in.SkipPadding();
                if (encode_value)
                {
                    DecodeCharsAsValues(ret_buffer, 0, length, al, bits);
                }
                else
                {
                    DecodeCharsAsIndices(ret_buffer, 0, length, al, bits);
                }
                return new string(ret_buffer);
            }
            else
            {
                string tempret = DecodeKMCString(al);
                if (tempret.Length != length)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._sizeConstraint, Details.BadLength(tempret.Length));
                }
                return tempret;
            }
        }

        /// <summary>
        /// Reads a string of unconstrained size whose characters are their own codes in minChar to
        /// maxChar, as the time types below use, with no alphabet table.
        /// </summary>
        public string DecodeKMCString(int bits, int minChar, int maxChar)
        {
            int total_length = 0;
            if (IsAligned)
            {
                //         align bits to 1, 2, 4 (max 8)
                int bitsToUse = 1;
                // The loop doubles from 1 until the width is reached: 7 passes through 2 and 4 to
                // 8, and 3 becomes 4.
                while (bitsToUse < bits)
                    bitsToUse <<= 1;
                bits = bitsToUse;
            }

            int frag_length = DecodeLength(out bool isLastFragment);
            if (isLastFragment)
            {
                char[] ret_buffer = new char[frag_length];
                DecodeCharsAsValues(ret_buffer, 0, frag_length, minChar, maxChar, bits);
                return new string(ret_buffer);
            }

            List<char[]> buffers = new List<char[]>();
            List<int> lengths = new List<int>();
            total_length = total_length + frag_length;
            DecodeCharsAsValues(charBuf64K, 0, frag_length, minChar, maxChar, bits);
            buffers.Add(charBuf64K);
            lengths.Add(frag_length);
            charBuf64K = new char[int64K];
            do
            {
                frag_length = DecodeLength(out isLastFragment);
                total_length = total_length + frag_length;
                DecodeCharsAsValues(charBuf64K, 0, frag_length, minChar, maxChar, bits);
                buffers.Add(charBuf64K);
                lengths.Add(frag_length);
                charBuf64K = new char[int64K];
            }
            while (!isLastFragment);
            char[] byteBuf = new char[total_length];
            int offset = 0;
            for (int i = 0; i < buffers.Count; i++)
            {
                Buffer.BlockCopy(buffers[i], 0, byteBuf, offset, lengths[i] * 2);
                offset += lengths[i] * 2;
            }
            return new string(byteBuf);
        }

        /// <summary>
        /// Size-constrained form of the code-range string. The width is rounded up before the size
        /// is read, so the padding test below uses the rounded width.
        /// </summary>
        public string DecodeKMCString(int lb, int ub, int bits, int minChar, int maxChar)
        {
            if (ub < int64K)
            {
                if (IsAligned)
                {
                    //align bits to 1, 2, 4 (max 8)
                    int bitsToUse = 1;
                    while (bitsToUse < bits)
                        bitsToUse <<= 1;
                    bits = bitsToUse;
                }
                int length = DecodeConstrainedLength(lb, ub, out bool isLastFragment);
                if (length == 0)
                    return "";
                char[] ret_buffer = new char[length];
                if (length > ub)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._sizeConstraint, Details.BadLength(length));
                }
                // With 7-bit codes rounded to 8 in the aligned variant, ub 2 already reaches 16
                // and pads.
                if (IsAligned && bits * ub >= 16)
                    _in.SkipPadding();
                DecodeCharsAsValues(ret_buffer, 0, length, minChar, maxChar, bits);
                return new string(ret_buffer);
            }
            else
            {
                string ret = DecodeKMCString(bits, minChar, maxChar);
                if (ret.Length < lb || ret.Length > ub)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._sizeConstraint, Details.BadLength(ret.Length));
                }
                return ret;
            }
        }

        /// <summary>
        /// Fixed-size form. Rounding the width first means length 2 of 7-bit codes gives 8 × 2 = 16
        /// and no padding, while length 3 gives 24 and padding.
        /// </summary>
        public string DecodeKMCString(int len, int bits, int minChar, int maxChar)
        {
            if (len < int64K)
            {
                char[] ret_buffer = new char[len];
                if (IsAligned)
                {
                    int bitsToUse = 1;
                    while (bitsToUse < bits)
                        bitsToUse <<= 1;
                    bits = bitsToUse;
                }
                if (IsAligned && bits * len > 16)
                    _in.SkipPadding();
                DecodeCharsAsValues(ret_buffer, 0, len, minChar, maxChar, bits);
                return new string(ret_buffer);
            }
            else
            {
                string tempret = DecodeKMCString(bits, minChar, maxChar);
                if (tempret.Length != len)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._sizeConstraint, Details.BadLength(tempret.Length));
                }
                return tempret;
            }
        }

        /// <summary>
        /// Same range check as DecodeCharsAsValues; Decode2ByteString passes a width of 16.
        /// </summary>
        protected void DecodeChars2AsValues(char[] buffer, int from, int to, int minChar, int maxChar, int bits)
        {
            for (int i = from; i < to; ++i)
            {
                int c = _in.ReadBits(bits);
                if (c < minChar || c > maxChar)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._oPA_constraint, Details.BadCharacter(c));
                }
                buffer[i] = (char)c;
            }
        }

        /// <summary>
        /// When tree data is present it decides which codes are allowed; otherwise the ASCII
        /// InverseTable decides, as in DecodeCharsAsValues, and codes above 127 are refused.
        /// </summary>
        protected void DecodeChars2AsValues(char[] buffer, int from, int to, PerStringMetadata pa, int bits)
        {
            if (pa.CharTreeDataPresent)
            {
                TreeCharDataNode rootcdn = pa.CharTreeData;
                for (int i = from; i < to; ++i)
                {
                    int c = _in.ReadBits(bits);
                    if (!rootcdn.IsValidChar(c))
                    {
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._oPA_constraint, Details.BadCharacter(c));
                    }
                    buffer[i] = (char)c;
                }
            }
            else
            {
                for (int i = from; i < to; ++i)
                {
                    int c = _in.ReadBits(bits);
                    if (c > 127 || pa.InverseTable[c] == 255)
                    {
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._oPA_constraint, Details.BadCharacter(c));
                    }
                    buffer[i] = (char)c;
                }
            }
        }

        /// <summary>
        /// Tree data maps an index to a code and gives -1 for an index it does not hold; without
        /// tree data, the index selects from Alphabet.
        /// </summary>
        protected void DecodeChars2AsIndices(char[] buffer, int from, int to, PerStringMetadata pa, int bits)
        {
            if (pa.CharTreeDataPresent)
            {
                TreeCharDataNode rootcdn = pa.CharTreeData;
                for (int i = from; i < to; ++i)
                {
                    int c = _in.ReadBits(bits);
                    int v = rootcdn.IndexToChar(c);
                    if (v == -1)
                    {
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._oPA_constraint, Details.BadIndex(c));
                    }
                    buffer[i] = (char)v;
                }
            }
            else
            {
                int alen = pa.Alphabet.Length;
                for (int i = from; i < to; ++i)
                {
                    int c = _in.ReadBits(bits);
                    if (c < 0 || c >= alen)
                    {
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._oPA_constraint, Details.BadIndex(c));
                    }
                    buffer[i] = pa.Alphabet[c];
                }
            }
        }

        /// <summary>
        /// Reads 16-bit codes in minChar to maxChar for a string of unconstrained size, joining
        /// fragments the same way as DecodeKMCString.
        /// </summary>
        public string Decode2ByteString(int minChar, int maxChar)
        {
            int total_length = 0;
            int frag_length = DecodeLength(out bool isLastFragment);
            if (isLastFragment)
            {
                char[] ret_buffer = new char[frag_length];
                DecodeChars2AsValues(ret_buffer, 0, frag_length, minChar, maxChar, 16);
                return new string(ret_buffer);
            }

            List<char[]> buffers = new List<char[]>();
            List<int> lengths = new List<int>();
            total_length = total_length + frag_length;
            DecodeChars2AsValues(charBuf64K, 0, frag_length, minChar, maxChar, 16);
            buffers.Add(charBuf64K);
            lengths.Add(frag_length);
            charBuf64K = new char[int64K];
            do
            {
                frag_length = DecodeLength(out isLastFragment);
                total_length = total_length + frag_length;
                DecodeChars2AsValues(charBuf64K, 0, frag_length, minChar, maxChar, 16);
                buffers.Add(charBuf64K);
                lengths.Add(frag_length);
                charBuf64K = new char[int64K];
            }
            while (!isLastFragment);
            char[] byteBuf = new char[total_length];
            int offset = 0;
            for (int i = 0; i < buffers.Count; i++)
            {
                Buffer.BlockCopy(buffers[i], 0, byteBuf, offset, lengths[i] * 2);
                offset = offset + lengths[i] * 2;
            }
            return new string(byteBuf);
        }

        public string Decode2ByteString(int lb, int ub, int minChar, int maxChar)
        {
            if (ub < int64K)
            {
                int length = DecodeConstrainedLength(lb, ub, out bool isLastFragment);
                if (length == 0)
                    return "";
                if (length > ub)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._sizeConstraint, Details.BadLength(length));
                }
                char[] ret_buffer = new char[length];
                // Aligned padding applies to any non-empty value once ub is positive, since each
                // character is already 16 bits.
                if (IsAligned && ub > 0)
                    _in.SkipPadding();
                DecodeChars2AsValues(ret_buffer, 0, length, minChar, maxChar, 16);
                return new string(ret_buffer);
            }
            else
            {
                string ret = Decode2ByteString(minChar, maxChar);
                if (ret.Length < lb || ret.Length > ub)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._sizeConstraint, Details.BadLength(ret.Length));
                }
                return ret;
            }
        }

        public string Decode2ByteString(int len, int minChar, int maxChar)
        {
            if (len < int64K)
            {
                char[] ret_buffer = new char[len];
                // Fixed-size form: aligned padding applies when len is above 1, that is, above the
                // 16 bits of one character.
                if (IsAligned && len > 1)
                    _in.SkipPadding();
                DecodeChars2AsValues(ret_buffer, 0, len, minChar, maxChar, 16);
                return new string(ret_buffer);
            }
            else
            {
                string tempret = Decode2ByteString(minChar, maxChar);
                if (tempret.Length != len)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._sizeConstraint, Details.BadLength(tempret.Length));
                }
                return tempret;
            }
        }

        /// <summary>
        /// Alphabet-driven two-byte string of unconstrained size, built like DecodeKMCString(al),
        /// except that tree data, when present, validates or maps each field.
        /// </summary>
        public string Decode2ByteString(PerStringMetadata pa)
        {
            int total_length = 0;
            long minChar = pa.MinChar;
            long maxChar = pa.MaxChar;
            int bits;
            bool encode_value;
            if (IsAligned)
            {
                bits = pa.BitWidthAligned;
                encode_value = pa.EncodeValueAligned;
            }
            else
            {
                bits = pa.BitWidthUnaligned;
                encode_value = pa.EncodeValueUnaligned;
            }
            int frag_length = DecodeLength(out bool isLastFragment);
            if (isLastFragment)
            {
                char[] ret_buffer = new char[frag_length];
                if (encode_value)
                {
                    DecodeChars2AsValues(ret_buffer, 0, frag_length, pa, bits);
                }
                else
                {
                    DecodeChars2AsIndices(ret_buffer, 0, frag_length, pa, bits);
                }
                return new string(ret_buffer);
            }

            List<char[]> buffers = new List<char[]>();
            List<int> lengths = new List<int>();

            total_length = total_length + frag_length;
            if (encode_value)
            {
                DecodeChars2AsValues(charBuf64K, 0, frag_length, pa, bits);
            }
            else
            {
                DecodeChars2AsIndices(charBuf64K, 0, frag_length, pa, bits);
            }
            buffers.Add(charBuf64K);
            lengths.Add(frag_length);
            charBuf64K = new char[int64K];
            do
            {
                frag_length = DecodeLength(out isLastFragment);
                total_length = total_length + frag_length;
                if (encode_value)
                {
                    DecodeChars2AsValues(charBuf64K, 0, frag_length, pa, bits);
                }
                else
                {
                    DecodeChars2AsIndices(charBuf64K, 0, frag_length, pa, bits);
                }
                buffers.Add(charBuf64K);
                lengths.Add(frag_length);
                charBuf64K = new char[int64K];
            }
            while (!isLastFragment);
            char[] byteBuf = new char[total_length];
            int offset = 0;
            for (int i = 0; i < buffers.Count; i++)
            {
                Buffer.BlockCopy(buffers[i], 0, byteBuf, offset, lengths[i] * 2);
                offset = offset + lengths[i] * 2;
            }
            return new string(byteBuf);
        }

        public string Decode2ByteString(int lb, int ub, PerStringMetadata pa)
        {
            long minChar = pa.MinChar;
            long maxChar = pa.MaxChar;
            int bits;
            bool encode_value;
            if (IsAligned)
            {
                bits = pa.BitWidthAligned;
                encode_value = pa.EncodeValueAligned;
            }
            else
            {
                bits = pa.BitWidthUnaligned;
                encode_value = pa.EncodeValueUnaligned;
            }
            if (ub < int64K)
            {
                int length = DecodeConstrainedLength(lb, ub, out bool isLastFragment);
                if (length == 0)
                    return "";
                char[] ret_buffer = new char[length];
                if (length > ub)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._sizeConstraint, Details.BadLength(length));
                }
                // Padding again follows width times ub, as in the single-byte alphabet form.
                if (IsAligned && bits * ub >= 16)
                    _in.SkipPadding();
                if (encode_value)
                {
                    DecodeChars2AsValues(ret_buffer, 0, length, pa, bits);
                }
                else
                {
                    DecodeChars2AsIndices(ret_buffer, 0, length, pa, bits);
                }
                return new string(ret_buffer);
            }
            else
            {
                string ret = Decode2ByteString(pa);
                if (ret.Length < lb || ret.Length > ub)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._sizeConstraint, Details.BadLength(ret.Length));
                }
                return ret;
            }
        }

        public string Decode2ByteString(int length, PerStringMetadata pa)
        {
            long minChar = pa.MinChar;
            long maxChar = pa.MaxChar;
            int bits;
            bool encode_value;
            if (IsAligned)
            {
                bits = pa.BitWidthAligned;
                encode_value = pa.EncodeValueAligned;
            }
            else
            {
                bits = pa.BitWidthUnaligned;
                encode_value = pa.EncodeValueUnaligned;
            }
            if (length < int64K)
            {
                char[] ret_buffer = new char[length];
                // Fixed-size alphabet form: padding applies only above 16 bits of content.
                if (IsAligned && bits * length > 16)
                    _in.SkipPadding();
                if (encode_value)
                {
                    DecodeChars2AsValues(ret_buffer, 0, length, pa, bits);
                }
                else
                {
                    DecodeChars2AsIndices(ret_buffer, 0, length, pa, bits);
                }
                return new string(ret_buffer);
            }
            else
            {
                string tempret = Decode2ByteString(pa);
                if (tempret.Length != length)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._sizeConstraint, Details.BadLength(tempret.Length));
                }
                return tempret;
            }
        }

        /// <summary>
        /// Reads codes checked against long bounds, so ranges reaching past int.MaxValue can be
        /// expressed.
        /// </summary>
        protected void DecodeChars4AsValues(int[] buffer, int from, int to, long minChar, long maxChar, int bits)
        {
            for (int i = from; i < to; ++i)
            {
                int c = _in.ReadBits(bits);
                // Masking with 0xffffffff turns the raw 32 bits into an unsigned value, so a code
                // with the top bit set, which is negative as an int, compares as 2147483648 or
                // more.
                long lc = c & 0xffffffffL;
                if (lc < minChar || lc > maxChar)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._oPA_constraint, Details.BadCharacter(c));
                }
                buffer[i] = c;
            }
        }

        /// <summary>
        /// Same rules as DecodeChars2AsValues, storing each code as an int.
        /// </summary>
        protected void DecodeChars4AsValues(int[] buffer, int from, int to, PerStringMetadata pa, int bits)
        {
            if (pa.CharTreeDataPresent)
            {
                TreeCharDataNode rootcdn = pa.CharTreeData;
                for (int i = from; i < to; ++i)
                {
                    int c = _in.ReadBits(bits);
                    if (!rootcdn.IsValidChar(c))
                    {
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._oPA_constraint, Details.BadCharacter(c));
                    }
                    buffer[i] = c;
                }
            }
            else
            {
                for (int i = from; i < to; ++i)
                {
                    int c = _in.ReadBits(bits);
                    if (c > 127 || pa.InverseTable[c] == 255)
                    {
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._oPA_constraint, Details.BadCharacter(c));
                    }
                    buffer[i] = c;
                }
            }
        }

        /// <summary>
        /// Same index rules as DecodeChars2AsIndices, storing ints.
        /// </summary>
        protected void DecodeChars4AsIndices(int[] buffer, int from, int to, PerStringMetadata pa, int bits)
        {
            if (pa.CharTreeDataPresent)
            {
                TreeCharDataNode rootcdn = pa.CharTreeData;
                for (int i = from; i < to; ++i)
                {
                    int c = _in.ReadBits(bits);
                    int v = rootcdn.IndexToChar(c);
                    if (v == -1)
                    {
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._oPA_constraint, Details.BadIndex(c));
                    }
                    buffer[i] = v;
                }
            }
            else
            {
                int alen = pa.Alphabet.Length;
                for (int i = from; i < to; ++i)
                {
                    int c = _in.ReadBits(bits);
                    if (c < 0 || c >= alen)
                    {
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._oPA_constraint, Details.BadIndex(c));
                    }
                    buffer[i] = pa.Alphabet[c];
                }
            }
        }

        /// <summary>
        /// Reads 32-bit codes for a string of unconstrained size; the result holds one int per
        /// character.
        /// </summary>
        public int[] Decode4ByteString(long minChar, long maxChar)
        {
            int total_length = 0;
            int frag_length = DecodeLength(out bool isLastFragment);
            if (isLastFragment)
            {
                int[] ret_buffer = new int[frag_length];
                DecodeChars4AsValues(ret_buffer, 0, frag_length, minChar, maxChar, 32);
                return ret_buffer;
            }

            List<int[]> buffers = new List<int[]>();
            List<int> lengths = new List<int>();
            total_length = total_length + frag_length;
            DecodeChars4AsValues(intBuf64K, 0, frag_length, minChar, maxChar, 32);
            buffers.Add(intBuf64K);
            lengths.Add(frag_length);
            intBuf64K = new int[int64K];
            do
            {
                frag_length = DecodeLength(out isLastFragment);
                total_length = total_length + frag_length;
                DecodeChars4AsValues(intBuf64K, 0, frag_length, minChar, maxChar, 32);
                buffers.Add(intBuf64K);
                lengths.Add(frag_length);
                intBuf64K = new int[int64K];
            }
            while (!isLastFragment);
            int[] intBuf = new int[total_length];
            int offset = 0;
            for (int i = 0; i < buffers.Count; i++)
            {
                // Four bytes per int in the byte-counted copy.
                Buffer.BlockCopy(buffers[i], 0, intBuf, offset, lengths[i] * 4);
                offset = offset + lengths[i] * 4;
            }
            return intBuf;
        }

        public int[] Decode4ByteString(int lb, int ub, long minChar, long maxChar)
        {
            if (ub < int64K)
            {
                int length = DecodeConstrainedLength(lb, ub, out bool isLastFragment);
                if (length > ub)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._sizeConstraint, Details.BadLength(length));
                }
                int[] ret_buffer = new int[length];
                // A zero length still returns an empty array after reading only the size; aligned
                // padding applies only when length is positive.
                if (IsAligned && length > 0)
                    _in.SkipPadding();
                DecodeChars4AsValues(ret_buffer, 0, length, minChar, maxChar, 32);
                return ret_buffer;
            }
            else
            {
                int[] ret = Decode4ByteString(minChar, maxChar);
                if (ret.Length < lb || ret.Length > ub)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._sizeConstraint, Details.BadLength(ret.Length));
                }
                return ret;
            }
        }

        public int[] Decode4ByteString(int len, long minChar, long maxChar)
        {
            if (len < int64K)
            {
                int[] ret_buffer = new int[len];
                // Fixed-size 32-bit form: in the aligned variant it pads whenever len is below
                // 64K.
                if (IsAligned)
                    _in.SkipPadding();
                DecodeChars4AsValues(ret_buffer, 0, len, minChar, maxChar, 32);
                return ret_buffer;
            }
            else
            {
                int[] tempret = Decode4ByteString(minChar, maxChar);
                if (tempret.Length != len)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._sizeConstraint, Details.BadLength(tempret.Length));
                }
                return tempret;
            }
        }

        /// <summary>
        /// Alphabet-driven four-byte form; the fragment joining matches Decode4ByteString(long,
        /// long).
        /// </summary>
        public int[] Decode4ByteString(PerStringMetadata pa)
        {
            int total_length = 0;
            long minChar = pa.MinChar;
            long maxChar = pa.MaxChar;
            int bits;
            bool encode_value;
            if (IsAligned)
            {
                bits = pa.BitWidthAligned;
                encode_value = pa.EncodeValueAligned;
            }
            else
            {
                bits = pa.BitWidthUnaligned;
                encode_value = pa.EncodeValueUnaligned;
            }
            int frag_length = DecodeLength(out bool isLastFragment);
            if (isLastFragment)
            {
                int[] ret_buffer = new int[frag_length];
                if (encode_value)
                {
                    DecodeChars4AsValues(ret_buffer, 0, frag_length, pa, bits);
                }
                else
                {
                    DecodeChars4AsIndices(ret_buffer, 0, frag_length, pa, bits);
                }
                return ret_buffer;
            }

            List<int[]> buffers = new List<int[]>();
            List<int> lengths = new List<int>();
            total_length = total_length + frag_length;
            if (encode_value)
            {
                DecodeChars4AsValues(intBuf64K, 0, frag_length, pa, bits);
            }
            else
            {
                DecodeChars4AsIndices(intBuf64K, 0, frag_length, pa, bits);
            }
            buffers.Add(intBuf64K);
            lengths.Add(frag_length);
            intBuf64K = new int[int64K];
            do
            {
                frag_length = DecodeLength(out isLastFragment);
                total_length = total_length + frag_length;
                if (encode_value)
                {
                    DecodeChars4AsValues(intBuf64K, 0, frag_length, pa, bits);
                }
                else
                {
                    DecodeChars4AsIndices(intBuf64K, 0, frag_length, pa, bits);
                }
                buffers.Add(intBuf64K);
                lengths.Add(frag_length);
                intBuf64K = new int[int64K];
            }
            while (!isLastFragment);
            int[] intBuf = new int[total_length];
            int offset = 0;
            for (int i = 0; i < buffers.Count; i++)
            {
                Buffer.BlockCopy(buffers[i], 0, intBuf, offset, lengths[i] * 4);
                offset = offset + lengths[i] * 4;
            }
            return intBuf;
        }

        public int[] Decode4ByteString(int lb, int ub, PerStringMetadata pa)
        {
            long minChar = pa.MinChar;
            long maxChar = pa.MaxChar;
            int bits;
            bool encode_value;
            if (IsAligned)
            {
                bits = pa.BitWidthAligned;
                encode_value = pa.EncodeValueAligned;
            }
            else
            {
                bits = pa.BitWidthUnaligned;
                encode_value = pa.EncodeValueUnaligned;
            }
            if (ub < int64K)
            {
                int length = DecodeConstrainedLength(lb, ub, out bool isLastFragment);
                if (length == 0)
                    return new int[0];
                int[] ret_buffer = new int[length];
                if (length > ub)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._sizeConstraint, Details.BadLength(length));
                }
                // Padding follows width times ub, as in the other size-constrained alphabet forms.
                if (IsAligned && bits * ub >= 16)
                    _in.SkipPadding();
                if (encode_value)
                {
                    DecodeChars4AsValues(ret_buffer, 0, length, pa, bits);
                }
                else
                {
                    DecodeChars4AsIndices(ret_buffer, 0, length, pa, bits);
                }
                return ret_buffer;
            }
            else
            {
                int[] ret = Decode4ByteString(pa);
                if (ret.Length < lb || ret.Length > ub)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._sizeConstraint, Details.BadLength(ret.Length));
                }
                return ret;
            }
        }

        public int[] Decode4ByteString(int length, PerStringMetadata pa)
        {
            long minChar = pa.MinChar;
            long maxChar = pa.MaxChar;
            int bits;
            bool encode_value;
            if (IsAligned)
            {
                bits = pa.BitWidthAligned;
                encode_value = pa.EncodeValueAligned;
            }
            else
            {
                bits = pa.BitWidthUnaligned;
                encode_value = pa.EncodeValueUnaligned;
            }
            if (length < int64K)
            {
                int[] ret_buffer = new int[length];
                // Fixed-size form: padding applies only above 16 bits of content.
                if (IsAligned && bits * length > 16)
                    _in.SkipPadding();
                if (encode_value)
                {
                    DecodeChars4AsValues(ret_buffer, 0, length, pa, bits);
                }
                else
                {
                    DecodeChars4AsIndices(ret_buffer, 0, length, pa, bits);
                }
                return ret_buffer;
            }
            else
            {
                int[] tempret = Decode4ByteString(pa);
                if (tempret.Length != length)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._sizeConstraint, Details.BadLength(tempret.Length));
                }
                return tempret;
            }
        }

        /// <summary>
        /// The UTF-8 bytes travel as an octet string with a length determinant, and UTF8Util turns
        /// them into a string under Options.
        /// </summary>
        public string DecodeUtf8String()
        {
            byte[] utf8bytes = DecodeOctetString();
            return UTF8Util.GetString(Options, utf8bytes);
        }

        /// <summary>
        /// Returns code points rather than a string, in two passes over the octets.
        /// </summary>
        public int[] Decode4ByteUTF8String()
        {
            byte[] utf8bytes = DecodeOctetString();
            int lenBuf = 0;
            int charCount = 0;
            int size = utf8bytes.Length;
            // The first pass steps by the width announced by each lead octet to count characters;
            // when the last one claims more octets than remain, lenBuf passes size.
            while (lenBuf < size)
            {
                lenBuf = lenBuf + UTF8Util.CharWidthToRead(utf8bytes[lenBuf]);
                charCount++;
            }

            // For example, 3 octets where the first announces 1 and the second announces 3 leave
            // lenBuf at 4, and the string is refused.
            if (lenBuf != size)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._UTF8_invalid_octet_sequence);
            }

            // The second pass decodes each character at its width, relying on the count from the
            // first pass.
            int[] codePoints = new int[charCount];
            int index = 0;
            for (int i = 0; i < charCount; i++)
            {
                int tempLenBuf = UTF8Util.CharWidthToRead(utf8bytes[index]);
                codePoints[i] = UTF8Util.ReadChar(utf8bytes, index, tempLenBuf);
                index = index + tempLenBuf;
            }
            return codePoints;
        }

        /// <summary>
        /// Exposes SkipPadding for callers outside this class.
        /// </summary>
        public void SkipPaddingBits()
        {
            _in.SkipPadding();
        }

        /// <summary>
        /// Reads, in fragments, a bitmap whose size in bits the caller already knows, into the
        /// caller's buffer; every length here counts bits.
        /// </summary>
        public void DecodeHugePreamble(byte[] buffer, int total_length)
        {
            int offset = 0;
            int acc_length = 0;
            bool isLastFragment;
            do
            {
                int frag_length = DecodeLength(out isLastFragment);
                acc_length += frag_length;
                if (acc_length > total_length)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, ": bitmap preamble");
                if (frag_length > 0)
                {
                    // Whole octets go in directly. Only a last fragment can end mid-octet, since
                    // earlier ones are multiples of 16K bits.
                    _in.ReadOctets(buffer, offset, frag_length / 8);
                    offset += frag_length / 8;
                    if (isLastFragment && (frag_length % 8 > 0))
                    {
                        // The shift binds more loosely than the subtraction, so the leftover bits
                        // move to the top of the octet: 3 leftover bits of value 5 become 5 << 5 =
                        // 160.
                        buffer[offset] = (byte)(_in.ReadBits(frag_length % 8) << 8 - frag_length % 8);
                    }
                }
            }
            while (!isLastFragment);
            // The bitmap must have exactly the size the caller expects: more is caught per
            // fragment above, less is caught here.
            if (acc_length != total_length)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, ": bitmap preamble");
        }

        /// <summary>
        /// Reads the extension-addition bitmap and returns it, with its size in bits in
        /// total_length. The size is normally small: a clear bit gives 6 bits plus one, 1 to 64,
        /// and a set bit gives a length determinant.
        /// </summary>
        public byte[] DecodeExtensionPreamble(out int total_length)
        {

            int acc_length = 0;
            int frag_length;
            bool isLastFragment;
            if (!_in.ReadBool())
            {
                frag_length = _in.ReadBits(6) + 1;
                isLastFragment = true;
            }
            else
            {
                frag_length = DecodeLength(out isLastFragment);
            }
            if (isLastFragment)
            {
                // One piece takes ceil(bits / 8) octets, so 10 bits give 2 octets: the first is
                // read whole and the last 2 bits are left-aligned into the second.
                byte[] buffer = new byte[(frag_length + 7) / 8];
                // ReadOctets is skipped when there is not one whole octet to read.
                if (frag_length > 7)
                {
                    _in.ReadOctets(buffer, 0, frag_length / 8);
                }
                if (frag_length % 8 > 0)
                {
                    buffer[frag_length / 8] = (byte)(_in.ReadBits(frag_length % 8) << 8 - frag_length % 8);
                }
                total_length = frag_length;
                return buffer;
            }

            // Fragmented case: each piece is read into its own array sized to its octets, and only
            // the last can hold a partial octet.
            List<byte[]> buffers = new List<byte[]>();
            while (true)
            {
                acc_length += frag_length;
                if (frag_length > 0)
                {
                    byte[] buffer = new byte[isLastFragment ? (frag_length + 7) / 8 : frag_length / 8];
                    _in.ReadOctets(buffer, 0, frag_length / 8);
                    if (isLastFragment && frag_length % 8 > 0)
                    {
                        buffer[frag_length / 8] = (byte)(_in.ReadBits(frag_length % 8) << 8 - frag_length % 8);
                    }
                    buffers.Add(buffer);
                }
                if (isLastFragment)
                    break;
                frag_length = DecodeLength(out isLastFragment);
            }

            byte[] bufret = new byte[acc_length];
            int offset = 0;
            for (int i = 0; i < buffers.Count; i++)
            {
                Buffer.BlockCopy(buffers[i], 0, bufret, offset, buffers[i].Length);
                offset = offset + buffers[i].Length;
            }
            total_length = acc_length;
            return bufret;
        }

        /// <summary>
        /// Reads an octet string of unconstrained size; lengths count octets, and fragments are
        /// gathered in buf64K arrays and joined at the end.
        /// </summary>
        public byte[] DecodeOctetString()
        {
            int total_length = 0;
            int frag_length = DecodeLength(out bool isLastFragment);
            if (isLastFragment)
            {
                byte[] ret_buffer = new byte[frag_length];
                _in.ReadOctets(ret_buffer, 0, frag_length);
                return ret_buffer;
            }

            List<byte[]> buffers = new List<byte[]>();
            List<int> lengths = new List<int>();
            total_length = total_length + frag_length;
            _in.ReadOctets(buf64K, 0, frag_length);
            lengths.Add(frag_length);
            buffers.Add(buf64K);
            buf64K = new byte[int64K];
            do
            {
                frag_length = DecodeLength(out isLastFragment);
                total_length = total_length + frag_length;
                _in.ReadOctets(buf64K, 0, frag_length);
                lengths.Add(frag_length);
                buffers.Add(buf64K);
                buf64K = new byte[int64K];
            }
            while (!isLastFragment);
            byte[] byteBuf = new byte[total_length];
            int offset = 0;
            for (int i = 0; i < buffers.Count; i++)
            {
                Buffer.BlockCopy(buffers[i], 0, byteBuf, offset, lengths[i]);
                offset = offset + lengths[i];
            }
            return byteBuf;
        }

        /// <summary>
        /// Size-constrained octet string. With ub below 64K the octets follow the size directly,
        /// and only a non-empty value is padded in the aligned variant.
        /// </summary>
        public byte[] DecodeOctetString(int lb, int ub)
        {
            if (ub < int64K)
            {
                int length = DecodeConstrainedLength(lb, ub, out bool isLastFragment);
                // As with strings, ub 0 makes DecodeConstrainedLength read a length determinant,
                // so any positive length is refused.
                if (length > ub)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._sizeConstraint, Details.BadLength(length));
                }
                byte[] ret_buffer = new byte[length];
                if (length > 0)
                {
                    if (IsAligned)
                        _in.SkipPadding();
                    _in.ReadOctets(ret_buffer, 0, length);
                }
                return ret_buffer;
            }
            else
            {
                byte[] ret = DecodeOctetString();
                if (ret.Length < lb || ret.Length > ub)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._sizeConstraint, Details.BadLength(ret.Length));
                }
                return ret;
            }
        }

        /// <summary>
        /// Fixed-size octet string: below 64K the encoding holds no length and is padded only above
        /// two octets; at 64K or more, fragments are read and must add up to length.
        /// </summary>
        public byte[] DecodeOctetString(int length)
        {
            if (length == 0)
            {
                return new byte[0];
            }

            byte[] ret_buffer = new byte[length];
            if (length < int64K)
            {
                if (IsAligned && length > 2)
                    _in.SkipPadding();
                _in.ReadOctets(ret_buffer, 0, length);
                return ret_buffer;
            }
            else
            {
                byte[] tempret = DecodeOctetString();
                if (tempret.Length != length)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._sizeConstraint, Details.BadLength(tempret.Length));
                }
                return tempret;
            }
        }

        public byte[] DecodeOctetString(long length)
        {
            return DecodeOctetString((int)length);
        }

        /// <summary>
        /// Continues an octet string whose first length determinant the caller has already read and
        /// found not last. Length is that first fragment's size, and reading goes on until the last
        /// fragment.
        /// </summary>
        public byte[] DecodeOctetStringFrag(int Length)
        {
            int frag_length = Length;
            int total_length = 0;
            List<byte[]> buffers = new List<byte[]>();
            List<int> lengths = new List<int>();

            total_length = total_length + frag_length;
            _in.ReadOctets(buf64K, 0, frag_length);
            lengths.Add(frag_length);
            buffers.Add(buf64K);
            buf64K = new byte[int64K];
            bool isLastFragment;
            do
            {
                frag_length = DecodeLength(out isLastFragment);
                total_length = total_length + frag_length;
                _in.ReadOctets(buf64K, 0, frag_length);
                lengths.Add(frag_length);
                buffers.Add(buf64K);
                buf64K = new byte[int64K];
            }
            while (!isLastFragment);
            byte[] byteBuf = new byte[total_length];
            int offset = 0;
            for (int i = 0; i < buffers.Count; i++)
            {
                Buffer.BlockCopy(buffers[i], 0, byteBuf, offset, lengths[i]);
                offset = offset + lengths[i];
            }
            return byteBuf;
        }

        /// <summary>
        /// Bit-string counterpart of DecodeOctetStringFrag; Length is the first fragment's size in
        /// bits.
        /// </summary>
        public BitString DecodeBitStringFrag(int Length)
        {

            int frag_length = Length;
            int bit_length = Length;
            List<byte[]> buffers = new List<byte[]>();
            List<int> lengths = new List<int>();
            _in.ReadOctets(buf8K, 0, frag_length / 8);
            if (frag_length % 8 > 0)
            {
                buf8K[frag_length / 8] = (byte)(_in.ReadBits(frag_length % 8) << 8 - frag_length % 8);
            }
            // Each piece keeps ceil(bits / 8) octets. Joining by octets works because only the
            // last fragment can end mid-octet.
            lengths.Add((frag_length + 7) / 8);
            buffers.Add(buf8K);
            buf8K = new byte[int8K];
            bool isLastFragment;
            do
            {
                frag_length = DecodeLength(out isLastFragment);
                bit_length = bit_length + frag_length;
                _in.ReadOctets(buf8K, 0, frag_length / 8);
                if (frag_length % 8 > 0)
                {
                    buf8K[frag_length / 8] = (byte)(_in.ReadBits(frag_length % 8) << 8 - frag_length % 8);
                }
                lengths.Add((frag_length + 7) / 8);
                buffers.Add(buf8K);
                buf8K = new byte[int8K];
            }
            while (!isLastFragment);
            BitString retVal = new BitString(bit_length);
            int offset = 0;
            for (int i = 0; i < buffers.Count; i++)
            {
                Buffer.BlockCopy(buffers[i], 0, retVal.Buffer, offset, lengths[i]);
                offset = offset + lengths[i];
            }
            return retVal;
        }

        /// <summary>
        /// Reads a bit string of unconstrained size; lengths count bits. A single fragment goes
        /// into an exact-size array, and longer values are gathered in buf8K arrays, each able to
        /// hold a 64K-bit fragment.
        /// </summary>
        public BitString DecodeBitString()
        {
            int total_length = 0;
            int frag_length = DecodeLength(out bool isLastFragment);
            if (isLastFragment)
            {
                byte[] ret_buffer = new byte[(frag_length + 7) / 8];
                _in.ReadOctets(ret_buffer, 0, frag_length / 8);
                if (frag_length % 8 > 0)
                {
                    ret_buffer[frag_length / 8] = (byte)(_in.ReadBits(frag_length % 8) << 8 - frag_length % 8);
                }
                return new BitString(ret_buffer, frag_length);
            }

            List<byte[]> buffers = new List<byte[]>();
            List<int> lengths = new List<int>();
            total_length = total_length + frag_length;
            _in.ReadOctets(buf8K, 0, frag_length / 8);
            if (frag_length % 8 > 0)
            {
                buf8K[frag_length / 8] = (byte)(_in.ReadBits(frag_length % 8) << 8 - frag_length % 8);
            }
            lengths.Add((frag_length + 7) / 8);
            buffers.Add(buf8K);
            buf8K = new byte[int8K];
            do
            {
                frag_length = DecodeLength(out isLastFragment);
                total_length = total_length + frag_length;
                _in.ReadOctets(buf8K, 0, frag_length / 8);
                if (frag_length % 8 > 0)
                {
                    buf8K[frag_length / 8] = (byte)(_in.ReadBits(frag_length % 8) << 8 - frag_length % 8);
                }
                lengths.Add((frag_length + 7) / 8);
                buffers.Add(buf8K);
                buf8K = new byte[int8K];
            }
            while (!isLastFragment);
            BitString retVal = new BitString(total_length);
            int offset = 0;
            for (int i = 0; i < buffers.Count; i++)
            {
                Buffer.BlockCopy(buffers[i], 0, retVal.Buffer, offset, lengths[i]);
                offset = offset + lengths[i];
            }
            return retVal;
        }

        /// <summary>
        /// Size-constrained bit string. With ub below 64K the bits follow the size, padded first in
        /// the aligned variant when the value is non-empty, and a zero length reads nothing more.
        /// </summary>
        public BitString DecodeBitString(int lb, int ub)
        {
            if (ub < int64K)
            {
                int length = DecodeConstrainedLength(lb, ub, out bool isLastFragment);
                if (length > 0)
                {
                    if (length > ub)
                    {
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._sizeConstraint, Details.BadLength(length));
                    }
                    if (IsAligned)
                        _in.SkipPadding();
                    _in.ReadOctets(buf8K, 0, length / 8);
                    if (length % 8 > 0)
                    {
                        buf8K[length / 8] = (byte)(_in.ReadBits(length % 8) << 8 - length % 8);
                    }
                }
                return new BitString(buf8K, length);
            }
            else
            {
                BitString ret = DecodeBitString();
                if (ret.Length < lb || ret.Length > ub)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._sizeConstraint, Details.BadLength(ret.Length));
                }
                return ret;
            }
        }

        /// <summary>
        /// Fixed-size bit string: padding applies only above 16 bits, and 64K bits or more are read
        /// as fragments that must total length.
        /// </summary>
        public BitString DecodeBitString(int length)
        {
            if (length == 0)
            {
                return new BitString(0);
            }
            if (length < int64K)
            {
                BitString ret_buffer = new BitString(length);
                if (IsAligned && length > 16)
                    _in.SkipPadding();
                _in.ReadOctets(ret_buffer.Buffer, 0, length / 8);
                if (length % 8 > 0)
                {
                    ret_buffer.Buffer[length / 8] = (byte)(_in.ReadBits(length % 8) << 8 - length % 8);
                }
                return ret_buffer;
            }
            else
            {
                BitString tempret = DecodeBitString();
                if (tempret.Length != length)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._sizeConstraint, Details.BadLength(tempret.Length));
                }
                return tempret;
            }
        }

        /// <summary>
        /// Wraps the plain bit-string reads; sizes and checks are those of DecodeBitString.
        /// </summary>
        public BitStringWithNamedBits DecodeBitStringWithNamedBits()
        {
            return new BitStringWithNamedBits(DecodeBitString());
        }

        public BitStringWithNamedBits DecodeBitStringWithNamedBits(int lb, int ub)
        {
            return new BitStringWithNamedBits(DecodeBitString(lb, ub));
        }

        public BitStringWithNamedBits DecodeBitStringWithNamedBits(int length)
        {
            return new BitStringWithNamedBits(DecodeBitString(length));
        }

        public BitStringWithNamedBits DecodeBitStringWithNamedBits(long length)
        {
            return DecodeBitStringWithNamedBits((int)length);
        }

        /// <summary>
        /// Reads a signed integer of unconstrained range as a two's-complement value of 1 to 4
        /// octets after a length determinant. Longer encodings are accepted only under
        /// RelaxedDecoding, and only when the extra leading octets are redundant sign octets.
        /// </summary>
        public int DecodeUnconstrainedInteger()
        {
            // A length in octets never needs fragments, so a fragmented length is refused.
            int length = DecodeLength(out bool isLastFragment);
            if (!isLastFragment)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_len_too_long, Details.TooLong(length));

            int ret;
            // Empty content is invalid, but relaxed decoding reads it as 0.
            if (length == 0)
            {
                if (!Options.RelaxedDecoding)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.ZeroLength());
                ret = 0;
            }
            else if (length > 4)
            {
                if (!Options.RelaxedDecoding)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_len_too_long, Details.TooLong(length));
                // Relaxed form of a long encoding: the first octet, sign-extended, must be 0 or
                // -1, or the value cannot fit.
                int sb = _in.ReadBits(8);
                if ((sb & 0x80) != 0)
                    sb |= ~0xff;
                if (sb != -1 && sb != 0)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_len_too_long, Details.TooLong(length));
                ret = (sb << 8) | _in.ReadBits(8);
                // While the value read so far fits one octet, the octet before it was redundant,
                // so length drops by one and another octet joins. After each step the octets left
                // to read equal length − 2, so 6 octets 00 00 00 00 01 00 end with length 2 and
                // value 256.
                while (ret >= -128 && ret < 128)
                {
                    if (!Options.RelaxedDecoding)
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_long_nec);
                    if ((--length) == 1) //leave at least one octet for short form
                        break;
                    ret = (ret << 8) | _in.ReadBits(8);
                }
                // What remains must still fit four octets once the redundant ones are dropped.
                if (length > 4)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_len_too_long, Details.TooLong(length));
                if (length > 2)
                {
                    int extra_bits = (length - 2) * 8;
                    ret = (ret << extra_bits) | _in.ReadBits(extra_bits);
                }
            }
            else
            {

                int bits = length * 8;  //16--32

                ret = _in.ReadBits(bits);
                if (length > 1)
                {
                    // A multi-octet value whose top nine bits are all 0 or all 1 would fit in one
                    // octet less, so it is refused unless relaxed; 0xFF80, with its top nine bits
                    // all 1, is such a case.
                    int temp = (ret >> (bits - 9)) & 0x1ff;
                    if (temp == 0 || temp == 0x1ff)
                    {
                        if (!Options.RelaxedDecoding)
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_long_nec);
                    }
                }
                // Values of fewer than four octets are sign-extended from the top bit read: 0xFF80
                // becomes -128, and a single 0x85 becomes -123.
                if (length < 4)
                {
                    if ((ret & (0x80 << ((bits - 8)))) != 0)
                        ret |= -1 << bits;
                }
            }
            return ret;
        }

        /// <summary>
        /// Reads a non-negative offset of 1 to 4 octets after a length determinant and adds lb.
        /// Longer encodings, allowed only under RelaxedDecoding, may carry leading zero octets.
        /// </summary>
        public int DecodeSemiconstrainedInteger(int lb)
        {
            int ret = 0;
            int length = DecodeLength(out bool isLastFragment);
            if (!isLastFragment)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_len_too_long, Details.TooLong(length));

            if (length == 0)
            {
                if (!Options.RelaxedDecoding)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.ZeroLength());
                ret = 0;
            }
            else if (length > 4)
            {
                if (!Options.RelaxedDecoding)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_len_too_long, Details.TooLong(length));
                // Leading zero octets are dropped until a non-zero one is found. That octet stays
                // in ret and counts as read, which is why the limit below allows 3 more octets and
                // the reported length adds one back.
                while (length > 0 && ret == 0)
                {
                    ret = _in.ReadBits(8);
                    if (ret == 0 && !Options.RelaxedDecoding)
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_long_nec);
                    --length;
                }
                if (length > 3)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_len_too_long, Details.TooLong(length + 1));
                if (length > 0)
                {
                    int tempbits = length * 8;
                    ret = (ret << tempbits) | _in.ReadBits(tempbits);
                }
            }
            else
            {
                // Up to four octets are read as one 32-bit field, so four octets with the top bit
                // set give a negative int that the overflow check below refuses.
                ret = _in.ReadBits(length * 8);
                if (length > 1 && (((ret >> ((length - 1) * 8)) & 0xff) == 0)) // most significant octet must not be 0
                {
                    if (!Options.RelaxedDecoding)
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_long_nec);
                }
            }
            // lb plus the offset must stay within int. Comparing Int32.MaxValue − lb with ret as
            // unsigned numbers catches both a large offset and one that reads as negative; for
            // example, lb 1 with offset 0x7FFFFFFF is refused.
            if (compare_unsigned_int(Int32.MaxValue - lb, ret) == -1)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_len_too_long, ": numeric overflow");
            }
            return ret + lb;
        }

        /// <summary>
        /// A clear bit gives a 6-bit value, 0 to 63; a set bit gives a semi-constrained integer
        /// from 0.
        /// </summary>
        public int DecodeNormSmallNonNegativeInteger()
        {
            return _in.ReadBool() ? DecodeSemiconstrainedInteger(0) : _in.Read6BitInt();
        }

        /// <summary>
        /// Reads a constrained whole number nbits wide, nbits being the bit count of the range, and
        /// adds lb.
        /// </summary>
        public int DecodeConstrainedInteger(int nbits, int lb)
        {
            if (nbits == 0)//0 means 0
                return 0;
            int ret;
            if (IsAligned)
            {
                // Aligned, any width up to 16 is read as a padded 16-bit field, so nbits 9
                // consumes two full octets after padding.
                if (nbits <= 16)
                {
                    _in.SkipPadding();
                    ret = _in.ReadBits(16);
                }
                else
                {
                    // Above 16 bits, the aligned form gives a 2-bit octet count plus one, 1 to 4,
                    // then pads and reads that many octets.
                    int length = _in.Read2BitInt() + 1;
                    _in.SkipPadding();
                    if (length == 0)
                    {
                        if (!Options.RelaxedDecoding)
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.ZeroLength());
                        ret = 0;
                    }
                    else
                    {
                        if (length > 4)
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_len_too_long, Details.TooLong(length));
                        ret = _in.ReadBits(length * 8);
                        if (length > 1 && (((ret >> ((length - 1) * 8)) & 0xff) == 0)) // most significant octet must not be 0
                        {
                            if (!Options.RelaxedDecoding)
                                throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_long_nec);
                        }
                    }
                }
            }
            else
            {
                // Unaligned, the field is exactly nbits wide.
                ret = _in.ReadBits(nbits);
            }
            // Same overflow test as DecodeSemiconstrainedInteger.
            if (compare_unsigned_int(Int32.MaxValue - lb, ret) == -1)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_len_too_long, ": numeric overflow");
            }
            return ret + lb;
        }

        /// <summary>
        /// The form with a uint width, or with the lower bound named minValue (0 when left out).
        /// </summary>
        public int DecodeConstrainedInteger(long nbits, long minValue = 0)
        {
            return DecodeConstrainedInteger((int)nbits, (int)minValue);
        }

        /// <summary>
        /// A raw field nbits wide, with no padding and no lower bound.
        /// </summary>
        public int DecodeNonNegativeBinaryInteger(int nbits)
        {
            return _in.ReadBits(nbits);
        }

        /// <summary>
        /// 64-bit counterpart of DecodeUnconstrainedInteger: up to 8 octets are allowed before
        /// relaxed rules apply, with the same redundant-octet and sign checks.
        /// </summary>
        public long DecodeUnconstrainedLongInteger()
        {
            int length = DecodeLength(out bool isLastFragment);
            if (!isLastFragment)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_len_too_long, Details.TooLong(length));

            long ret;
            if (length == 0)
            {
                if (!Options.RelaxedDecoding)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.ZeroLength());
                ret = 0;
            }
            else if (length > 8)
            {
                if (!Options.RelaxedDecoding)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_len_too_long, Details.TooLong(length));
                long sb = _in.ReadBits(8);
                if ((sb & 0x80) != 0)
                    sb |= ~0xff;
                if (sb != -1 && sb != 0)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_len_too_long, Details.TooLong(length));
                ret = (sb << 8) | _in.ReadBits64(8);
                while (ret >= -128 && ret < 128)
                {
                    if (!Options.RelaxedDecoding)
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_long_nec);
                    if ((--length) == 1) //leave at least one octet for short form
                        break;
                    ret = (ret << 8) | _in.ReadBits64(8);
                }
                if (length > 8)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_len_too_long, Details.TooLong(length));
                if (length > 2)
                {
                    int extra_bits = (length - 2) * 8;
                    ret = (ret << extra_bits) | _in.ReadBits64(extra_bits);
                }
            }
            else
            {

                int bits = length * 8;  //16--64

                ret = _in.ReadBits64(bits);
                if (length > 1)
                {
                    long temp = (ret >> (bits - 9)) & 0x1ffL;
                    if (temp == 0 || temp == 0x1ffL)
                    {
                        if (!Options.RelaxedDecoding)
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_long_nec);
                    }
                }
                // Below eight octets the value is sign-extended, so two octets 0x7F 0x00 stay
                // 32512 and one octet 0xFF becomes -1.
                if (length < 8)
                {
                    if ((ret & (0x80L << ((bits - 8)))) != 0)
                        ret |= -1L << bits;
                }
            }
            return ret;
        }

        /// <summary>
        /// 64-bit counterpart of DecodeSemiconstrainedInteger, allowing up to 8 octets before
        /// relaxed rules apply.
        /// </summary>
        public long DecodeSemiconstrainedLongInteger(long lb)
        {
            long ret = 0;
            int length = DecodeLength(out bool isLastFragment);
            if (!isLastFragment)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_len_too_long, Details.TooLong(length));

            if (length == 0)
            {
                if (!Options.RelaxedDecoding)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.ZeroLength());
                ret = 0;
            }
            else if (length > 8)
            {
                if (!Options.RelaxedDecoding)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_len_too_long, Details.TooLong(length));
                while (length > 0 && ret == 0)
                {
                    ret = _in.ReadBits(8);
                    if (ret == 0 && !Options.RelaxedDecoding)
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_long_nec);
                    --length;
                }
                if (length > 7)
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_len_too_long, Details.TooLong(length + 1));
                if (length > 0)
                {
                    int tempbits = length * 8;
                    ret = (ret << tempbits) | _in.ReadBits64(tempbits);
                }
            }
            else
            {
                ret = _in.ReadBits64(length * 8);
                if (length > 1 && (((ret >> ((length - 1) * 8)) & 0xffL) == 0)) // most significant octet must not be 0
                {
                    if (!Options.RelaxedDecoding)
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_long_nec);
                }
            }
            if (compare_unsigned_long(Int64.MaxValue - lb, ret) == -1)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_len_too_long, ": numeric overflow");
            }
            return ret + lb;
        }

        /// <summary>
        /// 64-bit counterpart of DecodeConstrainedInteger.
        /// </summary>
        public long DecodeConstrainedLongInteger(int nbits, long lb)
        {
            if (nbits == 0)//0 means 0
                return 0L;
            long ret;
            if (IsAligned)
            {
                if (nbits <= 16)
                {
                    _in.SkipPadding();
                    ret = _in.ReadBits64(16);
                }
                else
                {
                    // Above 32 bits the octet count takes 3 bits, 1 to 8; up to 32 bits it takes 2
                    // bits, 1 to 4.
                    int length = nbits > 32 ? (_in.Read3BitInt() + 1) : (_in.Read2BitInt() + 1);
                    _in.SkipPadding();
                    if (length == 0)
                    {
                        if (!Options.RelaxedDecoding)
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.ZeroLength());
                        ret = 0;
                    }
                    else
                    {
                        if (length > 8)
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_len_too_long, Details.TooLong(length));
                        ret = _in.ReadBits64(length * 8);
                        if (length > 1 && (((ret >> ((length - 1) * 8)) & 0xffL) == 0)) // most significant octet must not be 0
                        {
                            if (!Options.RelaxedDecoding)
                                throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_long_nec);
                        }
                    }
                }
            }
            else
            {
                ret = _in.ReadBits64(nbits);
            }
            // Same overflow test as the int forms, with Int64.MaxValue.
            if (compare_unsigned_long(Int64.MaxValue - lb, ret) == -1)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._int_len_too_long, ": numeric overflow");
            }
            return lb + ret;
        }

        public long DecodeConstrainedLongInteger(long nbits, long lb)
        {
            return DecodeConstrainedLongInteger((int)nbits, lb);
        }

        /// <summary>
        /// A raw 64-bit-capable field nbits wide, with no padding and no lower bound.
        /// </summary>
        public long DecodeNonNegativeBinaryLongInteger(int nbits)
        {
            return _in.ReadBits64(nbits);
        }

        /// <summary>
        /// Reads the position of a root enumeration value in sortedEnum and returns the value
        /// stored there.
        /// </summary>
        public int DecodeEnum(int[] sortedEnum)
        {
            // The index width is the bit count of the last position: 5 values give BitCount(4) = 3
            // bits, and indices 5 to 7 are refused.
            int nbits = BitCount(sortedEnum.Length - 1);
            // From 9 bits up, the index is read as a constrained integer, which pads in the
            // aligned variant; narrower indices are a plain bit-field.
            int idx = nbits >= 9 ? DecodeConstrainedInteger(nbits, 0) : _in.ReadBits(nbits);
            if (idx < 0 || idx >= sortedEnum.Length)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._not_enumerated, ", index = " + idx.ToString());
            }
            return sortedEnum[idx];
        }

        public long DecodeEnum(long[] sortedEnum)
        {
            int nbits = BitCount(sortedEnum.Length - 1);
            int idx = nbits >= 9 ? DecodeConstrainedInteger(nbits, 0) : _in.ReadBits(nbits);
            if (idx < 0 || idx >= sortedEnum.Length)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._not_enumerated, ", index = " + idx.ToString());
            }
            return sortedEnum[idx];
        }

        /// <summary>
        /// A leading extension bit selects between the root values and the extension values.
        /// </summary>
        public int DecodeEnumWithExtension(int[] sortedEnum, int[] sortedExtEnum, int unknownEnum)
        {
            if (DecodeBool())
            {
                // Extension indices are normally small non-negative numbers.
                int idx = DecodeNormSmallNonNegativeInteger();
                if (idx < 0)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._not_enumerated, ", index = " + idx.ToString());
                }
                // An extension index beyond the known ones yields unknownEnum rather than an
                // error.
                return idx >= sortedExtEnum.Length ? unknownEnum : sortedExtEnum[idx];
            }
            int nbits = BitCount(sortedEnum.Length - 1);
            int idx1 = nbits >= 9 ? DecodeConstrainedInteger(nbits, 0) : _in.ReadBits(nbits);
            if (idx1 < 0 || idx1 >= sortedEnum.Length)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._not_enumerated, ", index = " + idx1.ToString());
            }
            return sortedEnum[idx1];
        }

        /// <summary>
        /// Same steps for long values.
        /// </summary>
        public long DecodeEnumWithExtension(long[] sortedEnum, long[] sortedExtEnum, long unknownEnum)
        {
            if (DecodeBool())
            {
                int idx = DecodeNormSmallNonNegativeInteger();
                if (idx < 0)
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._not_enumerated, ", index = " + idx.ToString());
                }
                return idx >= sortedExtEnum.Length ? unknownEnum : sortedExtEnum[idx];
            }
            int nbits = BitCount(sortedEnum.Length - 1);
            int idx1 = nbits >= 9 ? DecodeConstrainedInteger(nbits, 0) : _in.ReadBits(nbits);
            if (idx1 < 0 || idx1 >= sortedEnum.Length)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._not_enumerated, ", index = " + idx1.ToString());
            }
            return sortedEnum[idx1];
        }

        /// <summary>
        /// Reads a REAL into a double. The content must be one fragment. Its first octet is read
        /// here and passed with the length to BinaryParser.BeginParse to classify it, and for
        /// binary and decimal kinds the parser pulls the remaining octets through the iterator.
        /// </summary>
        public double DecodeDouble()
        {
            int length = DecodeLength(out bool isLastFragment);
            if (!isLastFragment)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, ": unexpected fragmentation");
            }

            // Empty content passes 0 as this octet.
            int extra_octet = 0;
            if (length > 0)
                extra_octet = _in.Read8BitInt();
            BinaryParser.RealKind kind = BinaryParser.BeginParse(length, extra_octet);
            // RelaxedDecoding selects parse mode 0, otherwise mode 1.
            BinaryParser.ParseMode mode = (BinaryParser.ParseMode)(Options.RelaxedDecoding ? 0 : 1);
            switch (kind)
            {
                case BinaryParser.RealKind.Binary:
                    {
                        BinaryParser.ByteIterator it_bi = new BinaryParser.ByteIterator(() => _in.Read8BitInt());
                        return BinaryParser.ParseDouble(length, extra_octet, it_bi, mode, true);
                    }
                case BinaryParser.RealKind.Decimal_NR1:
                case BinaryParser.RealKind.Decimal_NR2:
                case BinaryParser.RealKind.Decimal_NR3:
                    {
                        BinaryParser.ByteIterator it_bi = new BinaryParser.ByteIterator(() => _in.Read8BitInt());
                        char[] str = BinaryParser.ParseDecimal(length, extra_octet, it_bi, mode, true);
                        try
                        {
                            // Decimal forms are parsed with the invariant culture, so the
                            // separator is '.' whatever the thread culture.
                            return Double.Parse(new string(str), NumberStyles.Float, CultureInfo.InvariantCulture);
                        }
                        catch (OverflowException ex)
                        {
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._real_too_large, ex);
                        }
                        catch (FormatException ex)
                        {
                            switch (kind)
                            {
                                case BinaryParser.RealKind.Decimal_NR1:
                                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_nr1, ex);
                                case BinaryParser.RealKind.Decimal_NR2:
                                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_nr2, ex);
                                case BinaryParser.RealKind.Decimal_NR3:
                                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_nr3, ex);
                                default:
                                    break;
                            }
                        }
                    }

                    // A FormatException with any other kind falls through to the final throw.
                    break;
                case BinaryParser.RealKind.Plus_Zero:
                    return 0.0;
                case BinaryParser.RealKind.Minus_Zero:
                    return -0.0;
                case BinaryParser.RealKind.NaN:
                    return Double.NaN;
                case BinaryParser.RealKind.Plus_Inf:
                    return Double.PositiveInfinity;
                case BinaryParser.RealKind.Minus_Inf:
                    return Double.NegativeInfinity;
                default:
                    break;
            }
            // Reached only for kinds that none of the cases return from.
            throw new Asn1InvalidEncodingException(ExceptionDescriptor._cannot_happen);
        }

        /// <summary>
        /// Reads a REAL into a decimal with the same classification as DecodeDouble; values that a
        /// decimal cannot hold end in _real_owf with the value named in the message.
        /// </summary>
        public decimal DecodeDecimal()
        {
            int length = DecodeLength(out bool isLastFragment);
            if (!isLastFragment)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, ": unexpected fragmentation");
            }

            int extra_octet = 0;
            if (length > 0)
                extra_octet = _in.Read8BitInt();
            BinaryParser.RealKind kind = BinaryParser.BeginParse(length, extra_octet);
            BinaryParser.ParseMode mode = (BinaryParser.ParseMode)(Options.RelaxedDecoding ? 0 : 1);
            string sValue = "";
            switch (kind)
            {
                case BinaryParser.RealKind.Binary:
                    {
                        BinaryParser.ByteIterator it_bi = new BinaryParser.ByteIterator(() => _in.Read8BitInt());
                        double tempvalue = BinaryParser.ParseDouble(length, extra_octet, it_bi, mode, true);
                        try
                        {
                            // The cast throws OverflowException when the double is outside
                            // decimal's range, and the double's text then goes into the error
                            // message.
                            return (decimal)tempvalue;
                        }
                        catch (OverflowException)
                        {
                            sValue = tempvalue.ToString();
                        }
                    }
                    break;
                case BinaryParser.RealKind.Decimal_NR1:
                case BinaryParser.RealKind.Decimal_NR2:
                case BinaryParser.RealKind.Decimal_NR3:
                    {
                        BinaryParser.ByteIterator it_bi = new BinaryParser.ByteIterator(() => _in.Read8BitInt());
                        char[] str = BinaryParser.ParseDecimal(length, extra_octet, it_bi, mode, true);
                        try
                        {
                            return Decimal.Parse(new string(str), NumberStyles.Float, CultureInfo.InvariantCulture);
                        }
                        catch (OverflowException ex)
                        {
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._real_too_large, ex);
                        }
                        catch (FormatException ex)
                        {
                            switch (kind)
                            {
                                case BinaryParser.RealKind.Decimal_NR1:
                                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_nr1, ex);
                                case BinaryParser.RealKind.Decimal_NR2:
                                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_nr2, ex);
                                case BinaryParser.RealKind.Decimal_NR3:
                                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_nr3, ex);
                                default:
                                    break;
                            }
                        }
                    }
                    break;
                case BinaryParser.RealKind.Plus_Zero:
                    // Plus zero comes back as 0 with scale 1, that is 0.0.
                    return new decimal(0, 0, 0, false, 1);
                case BinaryParser.RealKind.Minus_Zero:
                    // Minus zero, NaN and the infinities have no decimal form, so each gets a name
                    // for the error message.
                    sValue = "MINUS-ZERO";
                    break;
                case BinaryParser.RealKind.NaN:
                    sValue = "NAN";
                    break;
                case BinaryParser.RealKind.Plus_Inf:
                    sValue = "POSITIVE-INFINITY";
                    break;
                case BinaryParser.RealKind.Minus_Inf:
                    sValue = "NEGATIVE-INFINITY";
                    break;
                default:
                    break;
            }
            throw new Asn1InvalidEncodingException(ExceptionDescriptor._real_owf, " Value = '" + sValue + "'");
        }

        // types
        public UTCTime DecodeUTCTime()
        {
            // The time types travel as character strings of codes 32 to 126 with unconstrained
            // size: 7 bits per character unaligned, 8 aligned.
            if (!IsAligned)
                return new UTCTime(DecodeKMCString(7, 32, 126));
            return new UTCTime(DecodeKMCString(8, 32, 126));
        }

        public GeneralizedTime DecodeGeneralizedTime()
        {
            if (!IsAligned)
                return new GeneralizedTime(DecodeKMCString(7, 32, 126));
            return new GeneralizedTime(DecodeKMCString(8, 32, 126));
        }

        /// <summary>
        /// Reads the contents octets of an object identifier after a length determinant, continuing
        /// through DecodeOctetStringFrag when the first fragment is not the last.
        /// </summary>
        public ObjectIdentifier DecodeObjectIdentifier()
        {
            int length = DecodeLength(out bool isLastFragment);
            // An empty identifier is refused unless relaxed.
            if (length == 0 && !Options.RelaxedDecoding)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.ZeroLength());
            byte[] buffer;
            if (isLastFragment)
            {
                buffer = new byte[length];
                _in.ReadOctets(buffer, 0, length);
            }
            else
            {
                buffer = DecodeOctetStringFrag(length);
                length = buffer.Length;
            }

            // Each subidentifier ends with an octet whose top bit is clear, so a last octet with
            // the top bit set means the final subidentifier is cut off.
            if (length > 0 && (buffer[length - 1] & 0x80) != 0)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc);
            }

            return new ObjectIdentifier(buffer);
        }

        /// <summary>
        /// Same rules for a relative identifier.
        /// </summary>
        public RelativeOid DecodeRelativeOid()
        {
            int length = DecodeLength(out bool isLastFragment);
            if (length == 0 && !Options.RelaxedDecoding)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.ZeroLength());
            byte[] buffer;
            if (isLastFragment)
            {
                buffer = new byte[length];
                _in.ReadOctets(buffer, 0, length);
            }
            else
            {
                buffer = DecodeOctetStringFrag(length);
                length = buffer.Length;
            }

            if (length > 0 && (buffer[length - 1] & 0x80) != 0)
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc);
            }

            return new RelativeOid(buffer);
        }

        /// <summary>
        /// The number of bits needed for a non-negative value: 0 gives 0, 4 gives 3, 255 gives 8
        /// and 256 gives 9; negative input gives 0.
        /// </summary>
        public int BitCount(int value)
        {
            int r = 0;
            while (value > 0)
            {
                value >>= 1;
                r++;
            }
            return r;
        }

        /// <summary>
        /// Same count for long values.
        /// </summary>
        public int BitCount(long value)
        {
            int r = 0;
            while (value > 0)
            {
                value >>= 1;
                r++;
            }
            return r;
        }

        /// <summary>
        /// Ends a complete encoding, which fills whole octets and is one octet long when otherwise
        /// empty. If any bits were read, the input is padded to the octet boundary; otherwise one
        /// octet is read and discarded.
        /// </summary>
        public void CompleteEncoding()
        {
            if (_in.BitsRead() != 0)
            {
                _in.SkipPadding();
            }
            else
            {
                _in.Read8BitInt();
            }
        }

        /// <summary>
        /// Skips extension additions that this definition does not know. Bits of the preamble are
        /// taken from the top of each octet down. For each position from known_extensions_count to
        /// extensions_count whose bit is set, an open-type value is skipped by its length
        /// determinants, which count octets.
        /// </summary>
        public void SkipUnknownExtensions(byte[] preamble, int extensions_count, int known_extensions_count = 0)
        {
            // The starting bit: known 10 gives octet 1 and mask 128 >> 2 = 32.
            int bit_index = known_extensions_count >> 3;
            int bit_mask = 128 >> (known_extensions_count & 7);

            for (int i = known_extensions_count; i < extensions_count; ++i)
            {
                if ((preamble[bit_index] & bit_mask) != 0)
                {
                    bool isLastFragment;
                    do
                    {
                        int length = DecodeLength(out isLastFragment);
                        // Each length counts octets, so the skip is eight times it; a fragmented
                        // value repeats until the last fragment.
                        _in.SkipBits(length * 8);
                    } while (!isLastFragment);
                }
                // next bit
                bit_mask >>= 1;
                if (bit_mask == 0)
                {
                    ++bit_index;
                    bit_mask = 128;
                }
            }
        }

        /// <summary>
        /// Compares two ints as unsigned 32-bit numbers, returning -1, 0 or 1.
        /// </summary>
        protected int compare_unsigned_int(int n1, int n2)
        {
            // Flipping the sign bit maps unsigned order onto signed order: 5 against -1
            // (0xFFFFFFFF) becomes MinValue + 5 against MaxValue, giving -1.
            n1 ^= int.MinValue;
            n2 ^= int.MinValue;
            if (n1 < n2)
                return -1;
            else
            {
                if (n1 != n2)
                    return 1;
                else
                    return 0;
            }
        }

        /// <summary>
        /// Same comparison for 64-bit values.
        /// </summary>
        protected int compare_unsigned_long(long n1, long n2)
        {
            n1 ^= long.MinValue;
            n2 ^= long.MinValue;
            if (n1 < n2)
                return -1;
            else
            {
                if (n1 != n2)
                    return 1;
                else
                    return 0;
            }
        }

        /// <summary>
        /// Decodes the value inside a contents-constrained octet string. Without AutoDecode the
        /// octets are kept as they are; with it, an empty value is refused and T is decoded from
        /// the octets.
        /// </summary>
        public OctetStringWithContentsConstraint<T> DecodeOSCC<T>(byte[] encodedData) where T : BasePdu, new()
        {
            if (!Options.AutoDecode)
            {
                return new OctetStringWithContentsConstraint<T>(encodedData);
            }

            if (encodedData.Length == 0)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.ZeroLength());
            // The outer input is set aside for the nested decode and assigned back once T and its
            // end padding have been read, so the outer decode resumes where it stopped.
            IBitInput oldInputGetter = Input;
            Input = new ArrayBitInput(encodedData);
            T ret = new T();
            DecodeType(ret);
            // Consumes the nested encoding's padding or single octet; the nested value is not
            // validated here.
            CompleteEncoding();
            Input = oldInputGetter;
            return new OctetStringWithContentsConstraint<T>(ret);
        }

        /// <summary>
        /// Bit-string counterpart of DecodeOSCC; an empty bit string is not refused here.
        /// </summary>
        public BitStringWithContentsConstraint<T> DecodeBSCC<T>(BitString encodedData) where T : BasePdu, new()
        {
            if (!Options.AutoDecode)
            {
                return new BitStringWithContentsConstraint<T>(encodedData);
            }

            IBitInput oldInputGetter = Input;
            Input = new ArrayBitInput(encodedData);
            T ret = new T();
            DecodeType(ret);
            CompleteEncoding();
            Input = oldInputGetter;
            return new BitStringWithContentsConstraint<T>(ret);
        }

        /// <summary>
        /// Decodes a contained PDU from a bit string as a full DecodePdu, with _codingContained set
        /// so the nested PDU skips validation. The flag's previous value is restored in the finally
        /// block, even when decoding fails.
        /// </summary>
        public T DecodeBSCCPdu<T>(BitString encoded) where T : BasePdu, new()
        {
            bool oldCodingContained = _codingContained;
            try
            {
                T ret = new T();
                _codingContained = true;
                DecodePdu(encoded, ret);
                return ret;
            }
            finally
            {
                _codingContained = oldCodingContained;
            }
        }

        public T DecodeOSCCPdu<T>(byte[] encoded) where T : BasePdu, new()
        {
            // Octet form of DecodeBSCCPdu; an empty encoding is refused before any state changes.
            if (encoded.Length == 0)
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._inval_enc, Details.ZeroLength());

            bool oldCodingContained = _codingContained;
            try
            {
                T ret = new T();
                _codingContained = true;
                DecodePdu(encoded, 0, ret);
                return ret;
            }
            finally
            {
                _codingContained = oldCodingContained;
            }
        }
    }
}

/*
 * Writes ASN.1 values in the Packed Encoding Rules, aligned or unaligned as set by _isAligned, as
 * bits on the IBitOutput held in _out, and many methods return a bit count. An EncodePdu overload
 * installs a fresh output, optionally validates, and lets the PDU call back into the primitive
 * encoders here; apart from the BitString overload, it then pads the result to whole octets with
 * CompleteEncoding. ISO 8601 time strings enter through EncodeISO8601String, which picks an
 * encoder by a row number for dates, times, date-times, intervals and recurring intervals. With
 * row 0, EncodeMixed inspects the text to choose a row and writes that choice ahead of the value.
 * While time and date-time intervals are encoded, _iso8601IntervalEP, _epSign, _epHours and
 * _epMinutes carry the start's UTC offset over to an end time written without one. Unconstrained
 * lengths go through EncodeLength, whose fragments of up to 64K items drive the write loops for
 * octet, bit and character strings.
 */
using System;
using System.IO;
using System.Text;
using System.Globalization;

namespace Lanviria.Asn1.Internal
{
    /// <summary>
    /// Keeps per-encoding state in instance fields: the output sink, the alignment and the interval
    /// offset. One instance therefore serves one encoding at a time.
    /// </summary>
    public class PerEncoder
    {
        /// <summary>
        /// Marks where an interval encoding stands. It is start while the first endpoint is
        /// encoded, end once EncodeTimeDifference has saved an offset from the start, and none
        /// outside intervals.
        /// </summary>
        private enum Iso8601IntervalEnpoint : int
        {
            none = 0,
            start = 1,
            end = 2,
        }

        /// <summary>
        /// Token kinds returned by nextDurationToken: a digit, a designator letter (Y, M, W, D, H,
        /// S), the T separator, a dot or comma, the end of the string, and anything else.
        /// </summary>
        const int T_NUMBER = 0;
        const int T_YMWDHS = 1;
        const int T_T = 2;
        const int T_DOT = 3;
        const int T_EOF = 4;
        const int T_UNKNOWN = 5;
        /// <summary>
        /// Parser states in EncodeDurationInterval: between designations, inside the integral
        /// digits, and inside the digits after a dot or comma.
        /// </summary>
        const int S_INIT = 0;
        const int S_INTEGER = 1;
        const int S_FRACTION = 2;

        /// <summary>
        /// 16384 is the largest count below which the two-octet length form is used, and the size
        /// unit of one length fragment.
        /// </summary>
        const int int16K = 16384;
        /// <summary>
        /// 0x8000 is OR-ed into a count below 16384 to give the two-octet length its leading bits
        /// '10'. For example, 300 becomes 0x812C.
        /// </summary>
        const int int32K = 32768;
        const int int48K = 49152;
        /// <summary>
        /// When a bound or fixed size is 65536 or more, the constrained length, octet, bit and
        /// character string encoders fall back to the unconstrained, fragmented forms.
        /// </summary>
        const int int64K = 65536;

        /// <summary>
        /// Interval state read by EncodeTimeType and EncodeTimeDifference. EncodeISO8601String
        /// resets it to none at entry.
        /// </summary>
        private Iso8601IntervalEnpoint _iso8601IntervalEP;
        /// <summary>
        /// The UTC offset saved from an interval's start: sign (0 for '+', 1 otherwise), hours and
        /// minutes. They are reused when the end time carries no offset.
        /// </summary>
        private int _epSign;
        private int _epHours;
        private int _epMinutes;

        #region Members required for encodng unbound values

        /// <summary>
        /// Destination of the writes in this class. The EncodePdu overloads and EncodeOpenType
        /// replace it, so it must be set before an encode method runs.
        /// </summary>
        private IBitOutput _out;
        /// <summary>
        /// Set in the constructor. It selects octet padding before lengths, wide integer fields and
        /// string bodies.
        /// </summary>
        private bool _isAligned;
        /// <summary>
        /// True while EncodeCCPdu or EncodeBSCCPdu runs. Through the Validate property, it turns
        /// off PDU validation for that nested encoding.
        /// </summary>
        private bool _codingContained;

        #endregion  // Members required for encodng unbound values

        /// <summary>
        /// Encodes ISO8601 string as PER string.
        /// </summary>
        /// <param name="value"> String to be encoded. </param>
        /// <param name="row">
        /// kind of ISO8601 string if known, otherwise 0.
        /// </param>
        /// <param name="date_row"> Row number in table of DATE types. </param>
        /// <param name="time_row"> Which row in TIME-OF-DAY table. </param>
        /// <param name="frdigits">
        /// Number of decimal digits in a fraction if known, else 0.
        /// </param>
        /// <returns> Size in bits of the encoded data. </returns>
        public int EncodeISO8601String(string value, int row, int date_row,
            int time_row, int frdigits)
        {
            // Cleared first because an exception thrown inside an interval skips the lines that
            // set the state back to none. Without this, a stale start or end would leak into this
            // call.
            _iso8601IntervalEP = Iso8601IntervalEnpoint.none;

            // Rows are grouped as follows: 0 is an unknown kind, 1-14 are dates, 15-32 times of
            // day, 33 a date-time, 34-43 intervals and 44-53 recurring intervals. For the plain
            // kinds, row itself is passed on as the date or time row.
            if (row == 0)
                return EncodeMixed(value, frdigits);
            else if (row <= 14)
                return EncodeDate1_14(value, row);
            else if (row <= 32)
                return EncodeTime15_32(value, frdigits, row);
            else if (row == 33)
                return EncodeDateTime(value, frdigits, date_row, time_row);
            else if (row <= 43)
                return EncodeInterval(value, frdigits, row, date_row, time_row);
            else if (row <= 53)
                return EncodeRecInterval(value, frdigits, row, date_row,
                    time_row);
            else
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._cannot_happen);
        }


        /// <summary>
        /// Expects 'R', optional recurrence digits, '/', then an interval. For example, 'R5/P1Y'
        /// writes a true presence bit, 5 in the unconstrained form, then the duration, while
        /// 'R/P1Y' writes a false bit and the duration.
        /// </summary>
        private int EncodeRecInterval(string value, int frdigits, int row,
            int date_row, int time_row)
        {
            // Counts the recurrence presence bit, which both branches below write.
            int nbits = 1;  // presence bit
            int slash_pos;
            long recurrence;

            // Value should begin with R

            slash_pos = value.IndexOf('/');
            if (slash_pos < 0)
            {
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format,
                    Details.BadTime(value, "the '/' separator is missing"));
            }

            // Skip R
            if (slash_pos < 1)
            {
                // Reached when '/' is the first character, leaving no room for a recurrence
                // prefix.
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format,
                    Details.BadTime(value));
            }

            if (slash_pos == 1)
            {
                // Recurrence missing
                _out.WriteBool(false);
            }
            else
            {
                _out.WriteBool(true);
                // The digits between index 1 and the slash. Non-numeric text raises the time
                // format error from ReadLongTimeComponent.
                recurrence = ReadLongTimeComponent(value.Substring(1,
                    slash_pos - 1), "recurrence");
                nbits += EncodeUnconstrainedLongInteger(recurrence);
            }

            // Recurring rows 44-53 map to the plain interval rows 34-43 by subtracting 10. For
            // example, row 47 becomes 37, a bare duration.
            nbits += EncodeInterval(value.Substring(slash_pos + 1), frdigits,
                row - 10, date_row, time_row);

            return nbits;
        }


        /// <summary>
        /// ISO8601 String is known to be an interval, encode it.
        /// </summary>
        /// <param name="value"> ISO8601 string to encode. </param>
        /// <param name="frdigits"> ISO8601 digits if known, else 0. </param>
        /// <param name="row">
        /// Row number of known ISO8601 type if known, else 0.
        /// </param>
        /// <param name="date_row"> Row number of date type if known. </param>
        /// <param name="time_row"> Row number of time of day type if known. </param>
        /// <returns> Size in bits of encoded data. </returns>
        private int EncodeInterval(string value, int frdigits, int row,
            int date_row, int time_row)
        {
            int nbits;  // Count of encoded bits.
            int slash_pos;
            // Assume that value contains separator, other cases has been
            // handled earlier.

            if (row == 37)
                return EncodeDurationInterval(value);

            // Row 37 has returned above; the remaining rows have two endpoints around a '/'.
            slash_pos = value.IndexOf('/');
            if (slash_pos < 0)
            {
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format,
                    Details.BadTime(value,
                        "the '/' separator is missing"));
            }
            // The cases split at the first '/' and add the bit counts of both endpoint encoders,
            // writing the left endpoint first.
            switch (row)
            {
                case 34:
                    return EncodeDate1_14(value.Substring(0, slash_pos),
                        date_row) +
                        EncodeDate1_14(value.Substring(slash_pos + 1),
                        date_row);

                // For time/time, setting start lets EncodeTimeDifference save the first time's
                // offset and switch to end, so the second time may omit its offset. For example,
                // row 35 with time_row 23 accepts '12:00:00+01/13:00:00'.
                case 35:
                    _iso8601IntervalEP = Iso8601IntervalEnpoint.start;
                    nbits = EncodeTime15_32(value.Substring(0, slash_pos),
                        frdigits, time_row) + EncodeTime15_32(
                        value.Substring(slash_pos + 1), frdigits, time_row);
                    // Set back after both endpoints so that later encodes outside intervals see
                    // none.
                    _iso8601IntervalEP = Iso8601IntervalEnpoint.none;
                    return nbits;

                // For date-time/date-time, the same offset handoff as row 35 applies to the time
                // halves after the 'T'.
                case 36:
                    _iso8601IntervalEP = Iso8601IntervalEnpoint.start;
                    nbits = EncodeDateTime(value.Substring(0, slash_pos),
                        frdigits, date_row, time_row) + EncodeDateTime(
                        value.Substring(slash_pos + 1), frdigits,
                        date_row, time_row);
                    _iso8601IntervalEP = Iso8601IntervalEnpoint.none;
                    return nbits;

                // Rows 38-40 are a date, time or date-time start followed by a duration end.
                case 38:
                    return EncodeDate1_14(value.Substring(0, slash_pos),
                        date_row) +
                        EncodeDurationInterval(value.Substring(slash_pos + 1));

                case 39:
                    return EncodeTime15_32(value.Substring(0, slash_pos),
                        frdigits, time_row) +
                        EncodeDurationInterval(value.Substring(slash_pos + 1));

                case 40:
                    return EncodeDateTime(value.Substring(0, slash_pos),
                        frdigits, date_row, time_row) +
                        EncodeDurationInterval(value.Substring(slash_pos + 1));

                // Rows 41-43 are a duration start followed by a date, time or date-time end.
                case 41:
                    return EncodeDurationInterval(value.Substring(0,
                        slash_pos)) + EncodeDate1_14(
                        value.Substring(slash_pos + 1), date_row);

                case 42:
                    return EncodeDurationInterval(value.Substring(0,
                        slash_pos)) +
                        EncodeTime15_32(value.Substring(slash_pos + 1),
                        frdigits, time_row);

                case 43:
                    return EncodeDurationInterval(value.Substring(0,
                        slash_pos)) +
                        EncodeDateTime(value.Substring(slash_pos + 1),
                        frdigits, date_row, time_row);

                // Rows other than 34-43 reach this throw.
                default:
                    throw new Asn1InvalidDataException(
                        ExceptionDescriptor._cannot_happen);
            }
        }


        /// <summary>
        /// Classifies the character at pos. A pos at or past length yields T_EOF, which lets
        /// callers probe one past the last character without their own bounds check.
        /// </summary>
        private int nextDurationToken(String str, int pos, int length)
        {
            if (pos >= length) return T_EOF;

            char cc = str[pos];

            if (cc >= '0' && cc <= '9') return T_NUMBER;

            if (cc == '.' || cc == ',') return T_DOT;

            // Designator letters are accepted here in any position. EncodeDurationInterval decides
            // whether the letter is legal in the date or the time part.
            if (cc == 'Y' || cc == 'M' || cc == 'D' ||
                cc == 'H' || cc == 'S' || cc == 'W') return T_YMWDHS;

            if (cc == 'T') return T_T;

            return T_UNKNOWN;
        }

        /// <summary>
        /// ISO8601 String is known to be a duration interval, encode it.
        /// </summary>
        /// <param name="value"> ISO8601 string to encode. </param>
        /// <returns> Size in bits of encoded data. </returns>
        private int EncodeDurationInterval(string value)
        {
            // Int32.MinValue marks a component as absent, which keeps a real 0 distinguishable.
            // For example, 'P0D' sets days to 0.
            int years = Int32.MinValue, months = Int32.MinValue,
                days = Int32.MinValue, hours = Int32.MinValue,
                minutes = Int32.MinValue, seconds = Int32.MinValue,
                weeks = Int32.MinValue, number = Int32.MinValue,
                fraction = Int32.MinValue,
                fractionNumDigits = Int32.MinValue;
            // After parsing, mask gets one bit per present field: 0x80 years, 0x40 months, 0x20
            // weeks, 0x10 days, 0x08 hours, 0x04 minutes, 0x02 seconds, 0x01 fraction.
            int state = S_INIT, mask = 0;
            // isT is set once 'T' is read and switches the letters from date to time meanings, so
            // 'M' means months before it and minutes after it.
            bool isT = false;
            bool done = false;
            String errorMessage = null;
            // step stays true until the first digit of a number; the leading-zero check below uses
            // it.
            bool step = true;
            int pos = 0;
            int length = value.Length;
            int cursym;

            // Reads value[0] before any length check, so value must be non-empty.
            if (value[pos] != 'P')
            {
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format,
                    Details.BadTime(value,
                        "Duration should start with P character"));
            }

            // For a bare 'P', this records the error, which the loop's first pass throws after
            // handling T_EOF.
            if (++pos == length)
                errorMessage = "unexpected end of value";

            // Each pass classifies the character at pos, updates the parser, then throws if an
            // error was recorded. pos advances at the bottom.
            do
            {
                cursym = nextDurationToken(value, pos, length);

                switch (cursym)
                {
                    case T_NUMBER:
                        // Digits after a dot or comma build the fraction and count its digits. For
                        // example, ',25' gives fraction 25 with 2 digits.
                        if (state == S_FRACTION)
                        {
                            fraction = fraction * 10 + (value[pos] - '0');
                            fractionNumDigits++;
                            break;
                        }
                        // The first digit of a designation starts a new number and resets step.
                        if (state == S_INIT)
                        {
                            state = S_INTEGER;
                            number = 0;
                            step = true;
                        }
                        number = number * 10 + (value[pos] - '0');
                        // Fires when a digit after the first leaves the number at 0, as in '00D'.
                        // '05' passes because the number is non-zero after its second digit.
                        if ((!step) && (number == 0))
                        {
                            errorMessage = "the integral part of a " +
                                "designation shall not contain leading zeros";
                        }
                        step = false;
                        break;

                    case T_YMWDHS:
                        // A designator is legal only right after digits. Its number goes to the
                        // matching field, and naming a field twice records an error.
                        if ((state == S_INTEGER) || (state == S_FRACTION))
                        {
                            if (isT == false)
                            {
                                switch (value[pos])
                                {
                                    // Days given without months or years fill those with 0, so
                                    // 'P3D' reaches the mask logic with zero years and months
                                    // present.
                                    case 'D':
                                        if (days == Int32.MinValue)
                                        {
                                            days = number;
                                            if (months == Int32.MinValue)
                                                months = 0;
                                            if (years == Int32.MinValue)
                                                years = 0;
                                        }
                                        else
                                        {
                                            errorMessage =
                                                "unexpected duration field";
                                        }
                                        break;

                                    // Months given without years fill years with 0.
                                    case 'M':
                                        if (months == Int32.MinValue)
                                        {
                                            months = number;
                                            if (years == Int32.MinValue)
                                                years = 0;
                                        }
                                        else
                                        {
                                            errorMessage =
                                                "unexpected duration field";
                                        }
                                        break;

                                    // Weeks must stand alone: days or months imply years is set,
                                    // so this test rejects any date field before 'W'. 'W' also
                                    // ends parsing, so nothing may follow it.
                                    case 'W':
                                        if (years != Int32.MinValue)
                                        {
                                            errorMessage =
                                                "unexpected duration field";
                                            break;
                                        }
                                        weeks = number;
                                        done = true;
                                        break;

                                    case 'Y':
                                        if (years == Int32.MinValue)
                                        {
                                            years = number;
                                        }
                                        else
                                        {
                                            errorMessage =
                                                "unexpected duration field";
                                        }
                                        break;

                                    default:
                                        errorMessage =
                                            "unexpected duration field";
                                        break;
                                }
                            }
                            else
                            {
                                // After 'T', the letters 'H', 'M' and 'S' name hours, minutes and
                                // seconds. A later unit fills skipped higher ones with 0, and 'S'
                                // ends parsing.
                                switch (value[pos])
                                {
                                    case 'H':
                                        if (hours == Int32.MinValue)
                                        {
                                            hours = number;
                                        }
                                        else
                                        {
                                            errorMessage =
                                                "unexpected duration field";
                                        }
                                        break;

                                    case 'M':
                                        if (minutes == Int32.MinValue)
                                        {
                                            minutes = number;
                                            if (hours == Int32.MinValue)
                                                hours = 0;
                                        }
                                        else
                                        {
                                            errorMessage =
                                                "unexpected duration field";
                                        }
                                        break;

                                    case 'S':
                                        if (seconds == Int32.MinValue)
                                        {
                                            seconds = number;
                                            if (minutes == Int32.MinValue)
                                                minutes = 0;
                                            if (hours == Int32.MinValue)
                                                hours = 0;
                                            done = true;
                                        }
                                        else
                                        {
                                            errorMessage =
                                                "unexpected duration field";
                                        }
                                        break;

                                    default:
                                        errorMessage =
                                            "unexpected duration field";
                                        break;
                                }
                            }

                            // A fraction may only close the last designation: once one was read,
                            // parsing stops here. A dot with no digits is an error, as in 'PT1.S'.
                            if (state == S_FRACTION)
                            {
                                done = true;
                                if (fractionNumDigits == 0)
                                {
                                    errorMessage =
                                        "no digits in fractional part";
                                }
                            }
                            // Returns to S_INIT, ready for the next number or the 'T' separator.
                            state = S_INIT;
                        }
                        else
                            errorMessage = "malformed duration value";
                        break;

                    // 'T' is legal once, between designations, and at least one character must
                    // follow it.
                    case T_T:
                        if (state == S_INIT)
                        {
                            if (isT == true)
                            {
                                errorMessage =
                                    "unexpected T separator";
                            }
                            else
                            {
                                // Check that next char is part of time.

                                if (nextDurationToken(value, pos + 1, length) ==
                                    T_EOF)
                                {
                                    errorMessage =
                                        "expected digits";
                                }
                                else
                                {
                                    // Date fields still missing at 'T' are set to 0. For example,
                                    // 'PT5M' gets zero years, months and days, which the mask
                                    // logic later drops.
                                    if (years == Int32.MinValue)
                                    {
                                        days = months = years = 0;
                                    }
                                    else if (months == Int32.MinValue)
                                    {
                                        days = months = 0;
                                    }
                                    else if (days == Int32.MinValue)
                                    {
                                        days = 0;
                                    }
                                }
                                isT = true;
                            }
                        }
                        else
                        {
                            errorMessage =
                                "unexpected T separator";
                        }
                        break;

                    // A dot or comma is legal only inside a number's integral digits, where it
                    // starts the fraction.
                    case T_DOT:
                        if (state == S_INTEGER)
                        {
                            state = S_FRACTION;  // Wait fractional part.
                            fraction = 0;
                            fractionNumDigits = 0;
                        }
                        else
                        {
                            errorMessage =
                                "unexpected dot or comma found";
                        }
                        break;

                    case T_EOF:
                        // End of input is clean only between designations; 'P1' ends inside a
                        // number and is an error.
                        if (state == S_INIT)
                        {
                            done = true;
                        }
                        else
                        {
                            errorMessage =
                                "unexpected end of value";
                        }
                        break;

                    case T_UNKNOWN:
                        errorMessage =
                            "invalid character in duration value";
                        break;
                }   // switch

                // After a designation that ends parsing ('W', 'S' or a fraction), leftover text is
                // an error. For example, 'P2W3D' stops at 'W' and reports '3'.
                if (errorMessage == null && done)
                {
                    // Prefix parsing has done, check that next char is EOF
                    // and no garbage remains.
                    pos++;
                    if (nextDurationToken(value, pos, length) != T_EOF)
                    {
                        errorMessage = "extra characters at the end of " +
                            "duration value: " + value[pos];
                    }
                }

                if (errorMessage != null)
                {
                    throw new Asn1InvalidDataException(
                        ExceptionDescriptor._time_invalid_format,
                        Details.BadTime(value, errorMessage));
                }

                pos++;
            }
            while (done == false);

            // Build the mask of present components.
            if (weeks != Int32.MinValue)
            {
                // A weeks duration sets the weeks bit alone; the other fields stay absent.
                mask = 0x20;
            }
            else
            {
                // Fields are checked from seconds upward. A zero field is dropped when a smaller
                // field is already in the mask, so zero fillers between the first and last given
                // units disappear.
                if (seconds != Int32.MinValue)
                    mask |= 0x02;

                if (minutes != Int32.MinValue)
                {
                    if (minutes == 0 && mask != 0)
                        minutes = Int32.MinValue;
                    else
                        mask |= 0x04;
                }

                if (hours != Int32.MinValue)
                {
                    if (hours == 0 && mask != 0)
                        hours = Int32.MinValue;
                    else
                        mask |= 0x08;
                }

                if (days != Int32.MinValue)
                {
                    if (days == 0 && mask != 0)
                        days = Int32.MinValue;
                    else
                        mask |= 0x10;
                }

                // For example, in 'P1DT2H' hours sets 0x08 and days 0x10. Months and years, filled
                // with 0 when 'D' was read, are dropped, giving mask 0x18.
                if (months != Int32.MinValue)
                {
                    if (months == 0 && mask != 0)
                        months = Int32.MinValue;
                    else
                        mask |= 0x40;
                }

                if (years != Int32.MinValue)
                {
                    if (years == 0 && mask != 0)
                        years = Int32.MinValue;
                    else
                        mask |= 0x80;
                }
            }

            // The fraction bit is added after the zero-dropping above, so it never counts as a
            // smaller field there.
            if (fraction != Int32.MinValue)
                mask |= 0x01;

            int nbits = 8;

            // Reached when no field is left beside the fraction.
            if (mask == 0x01)
            {
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format,
                    Details.BadTime(value, "orphaned fractional part"));
            }

            // The mask goes out first as one octet. The present fields follow in the order years,
            // months, weeks, days, hours, minutes, seconds, fraction; each is a flag bit plus
            // either a short fixed-width value or the unconstrained form.
            _out.Write8BitInt(mask);

            // Years 0..31 fit 5 bits after a false flag; larger or negative values take a true
            // flag and the unconstrained integer.
            if (years != Int32.MinValue)
            {
                if (years >= 0 && years <= 31)
                {
                    _out.WriteBool(false);
                    _out.Write5BitInt(years);
                    nbits += 5;
                }
                else
                {
                    _out.WriteBool(true);
                    nbits += EncodeUnconstrainedInteger(years);
                }
            }

            // The same scheme uses 4 bits for months 0..15. For example, 'P14M' writes flag 0 and
            // 1110.
            if (months != Int32.MinValue)
            {
                if (months >= 0 && months <= 15)
                {
                    _out.WriteBool(false);
                    _out.Write4BitInt(months);
                    nbits += 4;
                }
                else
                {
                    _out.WriteBool(true);
                    nbits += EncodeUnconstrainedInteger(months);
                }
            }

            // Weeks 0..63 take 6 bits.
            if (weeks != Int32.MinValue)
            {
                if (weeks >= 0 && weeks <= 63)
                {
                    _out.WriteBool(false);
                    _out.Write6BitInt(weeks);
                    nbits += 6;
                }
                else
                {
                    _out.WriteBool(true);
                    nbits += EncodeUnconstrainedInteger(weeks);
                }
            }

            // Days 0..31 take 5 bits.
            if (days != Int32.MinValue)
            {
                if (days >= 0 && days <= 31)
                {
                    _out.WriteBool(false);
                    _out.Write5BitInt(days);
                    nbits += 5;
                }
                else
                {
                    _out.WriteBool(true);
                    nbits += EncodeUnconstrainedInteger(days);
                }
            }

            // Hours 0..31 take 5 bits.
            if (hours != Int32.MinValue)
            {
                if (hours >= 0 && hours <= 31)
                {
                    _out.WriteBool(false);
                    _out.Write5BitInt(hours);
                    nbits += 5;
                }
                else
                {
                    _out.WriteBool(true);
                    nbits += EncodeUnconstrainedInteger(hours);
                }
            }

            // Minutes 0..63 take 6 bits.
            if (minutes != Int32.MinValue)
            {
                if (minutes >= 0 && minutes <= 63)
                {
                    _out.WriteBool(false);
                    _out.Write6BitInt(minutes);
                    nbits += 6;
                }
                else
                {
                    _out.WriteBool(true);
                    nbits += EncodeUnconstrainedInteger(minutes);
                }
            }

            // Seconds 0..63 take 6 bits.
            if (seconds != Int32.MinValue)
            {
                if (seconds >= 0 && seconds <= 63)
                {
                    _out.WriteBool(false);
                    _out.Write6BitInt(seconds);
                    nbits += 6;
                }
                else
                {
                    _out.WriteBool(true);
                    nbits += EncodeUnconstrainedInteger(seconds);
                }
            }

            // A digit count of 1..3 is sent as count-1 in 2 bits (',25' gives 01). A value of
            // 0..999 then goes through EncodeConstrainedInteger with width 10; other counts or
            // values use the unconstrained form.
            if (fraction != Int32.MinValue)
            {
                if (fractionNumDigits >= 1 && fractionNumDigits <= 3)
                {
                    _out.WriteBool(false);
                    _out.Write2BitInt(fractionNumDigits - 1);
                    nbits += 2;
                }
                else
                {
                    _out.WriteBool(true);
                    nbits += EncodeUnconstrainedInteger(fractionNumDigits);
                }

                if (fraction >= 0 && fraction <= 999)
                {
                    _out.WriteBool(false);
                    nbits += EncodeConstrainedInteger(fraction, 10);
                }
                else
                {
                    _out.WriteBool(true);
                    nbits += EncodeUnconstrainedInteger(fraction);
                }
            }

            return nbits;
        }   // EncodeDuration


        /// <summary>
        /// ISO8601 String is known to be a Date and Time type, encode it.
        /// </summary>
        /// <param name="value"> ISO8601 string to encode. </param>
        /// <param name="frdigits"> ISO8601 digits if known, else 0. </param>
        /// <param name="date_row"> Row number of date type if known. </param>
        /// <param name="time_row"> Row number of time of day type if known. </param>
        /// <returns> Size in bits of encoded data. </returns>
        private int EncodeDateTime(string value, int frdigits, int date_row,
            int time_row)
        {
            // Splits at the first 'T'. The date part goes to the date_row encoder and the rest to
            // the time_row encoder, date bits first.
            int T_pos;

            // Find T separator
            T_pos = value.IndexOf('T');
            if (T_pos < 0)
            {
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format,
                    Details.BadTime(value,
                        "the 'T' separator is missing"));
            }

            // Encode the rest accordng to row.
            return EncodeDate1_14(value.Substring(0, T_pos), date_row) +
                EncodeTime15_32(value.Substring(T_pos + 1), frdigits, time_row);
        }


        /// <summary>
        /// ISO8601 String is known to be a Time of Day type, encode it.
        /// </summary>
        /// <param name="value"> ISO8601 string to encode. </param>
        /// <param name="frdigits"> ISO8601 digits if known, else 0. </param>
        /// <param name="time_row"> Row number of known type if known. </param>
        /// <returns> Size in bits of encoded data. </returns>
        private int EncodeTime15_32(string value, int frdigits, int time_row)
        {
            // Rows 15 and 16, 18 and 19, and 21 and 22 share an encoder because the trailing 'Z'
            // of the UTC form is not written.
            switch (time_row)
            {
                case 15:  // Hours
                case 16:  // Hours (UTC) local
                    return EncodeHours(value);

                case 17:  // Hours with difference to UTC. local with diff
                    return EncodeHoursAndDiff(value);

                case 18:  // Minutes
                case 19:  // Minutes (UTC) (local)
                    return EncodeMinutes(value);

                case 20:  // Minutes with difference to UTC local/TZdiff
                    return EncodeMinutesAndDiff(value);

                case 21:  // Time of the Day/(local)
                case 22:  // Time of the Day (UTC)(local)
                    return EncodeTimeOfDay(value);

                case 23:  // Time of the Day with Diff.
                    return EncodeTimeOfDayAndDiff(value);

                // Rows 24-32 add a fraction after the last time field. Rows 26, 29 and 32 need
                // frdigits to find where the fraction ends and the offset begins.
                case 24:
                    return EncodeHoursAndFraction(value);

                case 25:
                    return EncodeHoursUTCAndFraction(value);

                // frdigits must be at least 1 for these rows, because an empty fraction fails to
                // parse.
                case 26:
                    return EncodeHoursAndDiffAndFraction(value, frdigits);

                case 27:
                    return EncodeMinutesAndFraction(value);

                case 28:
                    return EncodeMinutesUTCAndFraction(value);

                case 29:
                    return EncodeMinutesAndDiffAndFraction(value, frdigits);

                case 30:
                    return EncodeTimeOfDayAndFraction(value);

                case 31:
                    return EncodeTimeOfDayUTCAndFraction(value);

                case 32:
                    return EncodeTimeOfDayAndDiffAndFraction(value, frdigits);

                default:
                    throw new Asn1InvalidDataException(
                        ExceptionDescriptor._cannot_happen);
            }
        }

        /// <summary>
        /// The layout is 'HH:MM:SS', then frdigits fraction digits from index 9, then the offset.
        /// For example, '12:30:45.25+01' with frdigits 2 takes '25' and '+01'.
        /// </summary>
        private int EncodeTimeOfDayAndDiffAndFraction(string value,
            int frdigits)
        {
            int tod_size;
            int diff_start_pos;

            diff_start_pos = 9 + frdigits;
            tod_size = EncodeTimeOfDay(value);

            return tod_size +
                EncodeFraction(value.Substring(9, frdigits)) +
                EncodeTimeDifference(value.Substring(diff_start_pos));
        }

        /// <summary>
        /// The fraction is the text from index 9 up to 'Z'. Requiring 'Z' at index 10 or later
        /// keeps at least one digit; for example, '12:30:45.5Z' yields fraction 5.
        /// </summary>
        private int EncodeTimeOfDayUTCAndFraction(string value)
        {
            int Z_pos;

            // Find Z separator
            Z_pos = value.IndexOf('Z');
            if (Z_pos < 0)
            {
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format,
                    Details.BadTime(value, "'Z' is missing"));
            }
            if (Z_pos < 10)
            {
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format,
                    Details.BadTime(value));
            }

            // Encode the rest as TOD
            return EncodeTimeOfDay(value) + EncodeFraction(
                value.Substring(9, Z_pos - 9));
        }

        /// <summary>
        /// Everything after 'HH:MM:SS.' is parsed as the fraction, so nothing may follow its
        /// digits.
        /// </summary>
        private int EncodeTimeOfDayAndFraction(string value)
        {
            int fraction_start_pos;

            fraction_start_pos = 9;

            return EncodeTimeOfDay(value) + EncodeFraction(
                value.Substring(fraction_start_pos));
        }

        /// <summary>
        /// Like the time-of-day form, but the fraction starts at index 6. For example, '12:30.5-02'
        /// with frdigits 1 gives fraction 5 and offset '-02'.
        /// </summary>
        private int EncodeMinutesAndDiffAndFraction(string value, int frdigits)
        {
            int m_size;
            int diff_start_pos;

            diff_start_pos = 6 + frdigits;
            m_size = EncodeMinutes(value);

            return m_size + EncodeFraction(value.Substring(6, frdigits)) +
                EncodeTimeDifference(value.Substring(diff_start_pos));
        }

        /// <summary>
        /// 'Z' must sit at index 7 or later so that 'HH:MM.' is followed by a digit.
        /// </summary>
        private int EncodeMinutesUTCAndFraction(string value)
        {
            int Z_pos;

            // Find Z separator
            Z_pos = value.IndexOf('Z');
            if (Z_pos < 0)
            {
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format,
                    Details.BadTime(value, "'Z' is missing"));
            }
            if (Z_pos < 7)
            {
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format,
                    Details.BadTime(value));
            }

            // Encode the rest as Minutes
            return EncodeMinutes(value) + EncodeFraction(value.Substring(6,
                Z_pos - 6));
        }

        /// <summary>
        /// The text from index 6 to the end is the fraction.
        /// </summary>
        private int EncodeMinutesAndFraction(string value)
        {
            int fraction_start_pos;

            fraction_start_pos = 6;

            return EncodeMinutes(value) + EncodeFraction(
                value.Substring(fraction_start_pos));
        }

        /// <summary>
        /// The fraction starts at index 3. For example, '14.75+05' with frdigits 2 gives 75 and
        /// '+05'.
        /// </summary>
        private int EncodeHoursAndDiffAndFraction(string value, int frdigits)
        {
            int h_size;
            int diff_start_pos;

            diff_start_pos = 3 + frdigits;
            h_size = EncodeHours(value);

            return h_size + EncodeFraction(value.Substring(3, frdigits)) +
                EncodeTimeDifference(value.Substring(diff_start_pos));
        }

        /// <summary>
        /// 'Z' must sit at index 4 or later, as in '14.5Z'.
        /// </summary>
        private int EncodeHoursUTCAndFraction(string value)
        {
            int Z_pos;

            // Find Z separator
            Z_pos = value.IndexOf('Z');
            if (Z_pos < 0)
            {
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format,
                    Details.BadTime(value, "'Z' is missing"));
            }
            if (Z_pos < 4)
            {
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format,
                    Details.BadTime(value));
            }

            // Encode the rest as hours
            return EncodeHours(value) + EncodeFraction(value.Substring(3,
                Z_pos - 3));
        }

        /// <summary>
        /// The text from index 3 to the end is the fraction.
        /// </summary>
        private int EncodeHoursAndFraction(string value)
        {
            int fraction_start_pos;

            fraction_start_pos = 3;

            return EncodeHours(value) + EncodeFraction(
                value.Substring(fraction_start_pos));
        }

        /// <summary>
        /// Writes one flag bit, then the fraction's integer value: 0..999 through
        /// EncodeConstrainedInteger with width 10, other values in the unconstrained form. Parsing
        /// loses leading zeros, so '05' and '5' give the same value; the digit count is not written
        /// here.
        /// </summary>
        private int EncodeFraction(string value)
        {
            int val;

            val = ReadTimeComponent(value, "fraction");

            if ((val < 0) || (val > 999))
            {
                _out.WriteBool(true);
                return EncodeUnconstrainedInteger(val) + 1;
            }
            else
            {
                _out.WriteBool(false);
                return EncodeConstrainedInteger(val, 10) + 1;
            }
        }

        /// <summary>
        /// The offset starts at index 8, right after 'HH:MM:SS'.
        /// </summary>
        private int EncodeTimeOfDayAndDiff(string value)
        {
            int tod_size;
            int diff_start_pos;

            diff_start_pos = 8;
            tod_size = EncodeTimeOfDay(value);

            return tod_size + EncodeTimeDifference(
                value.Substring(diff_start_pos));
        }

        /// <summary>
        /// Expects 'HH:MM:SS' at the start. Seconds 0..60 are parsed before anything is written;
        /// hours and minutes then go out through EncodeMinutes, and the seconds follow in 6 bits.
        /// For example, '12:34:56' gives 5+6+6 = 17 bits.
        /// </summary>
        private int EncodeTimeOfDay(string value)
        {
            int nbits;
            int val;

            val = ReadTimeComponent(value.Substring(6, 2), 0, 60, "second");

            nbits = EncodeMinutes(value);
            _out.Write6BitInt(val);

            return nbits + 6;
        }   // EncodeTimeOfDay

        /// <summary>
        /// The offset starts at index 5, after 'HH:MM'.
        /// </summary>
        private int EncodeMinutesAndDiff(string value)
        {
            int m_size;
            int diff_start_pos;

            diff_start_pos = 5;

            m_size = EncodeMinutes(value);

            return m_size + EncodeTimeDifference(
                value.Substring(diff_start_pos));
        }

        /// <summary>
        /// Minutes come from indexes 3-4, so a separator is expected at index 2. Hours are written
        /// before minutes; for example, '09:05' writes 01001 then 000101.
        /// </summary>
        private int EncodeMinutes(string value)
        {
            int nbits;
            int val;

            val = ReadTimeComponent(value.Substring(3, 2), 0, 59, "minute");

            nbits = EncodeHours(value);
            _out.Write6BitInt(val);

            return nbits + 6;
        }   // EncodeMinutes

        /// <summary>
        /// The offset starts at index 2, after 'HH'. For example, '10+02' writes hours 10, then the
        /// offset.
        /// </summary>
        private int EncodeHoursAndDiff(string value)
        {
            int h_size;
            int diff_start_pos;

            diff_start_pos = 2;

            h_size = EncodeHours(value);

            return h_size + EncodeTimeDifference(
                value.Substring(diff_start_pos));
        }

        /// <summary>
        /// Writes a bit telling whether minutes follow, the sign bit, hours in 4 bits, then
        /// minutes-1 in 6 bits if non-zero. For example, '+05:30' gives 1, 0, 0101, 011101 (12
        /// bits), and '-08' gives 0, 1, 1000 (6 bits).
        /// </summary>
        private int EncodeTimeDifference(string value)
        {
            int nbits = 0;
            int timePos = 0;

            int sign;
            int hours = 0;
            int minutes = 0;

            // An empty offset is accepted only at an interval's end, where the offset saved from
            // the start is reused.
            if (value.Length == 0)
            {
                if (_iso8601IntervalEP != Iso8601IntervalEnpoint.end)
                {
                    throw new Asn1InvalidDataException(
                        ExceptionDescriptor._time_invalid_format,
                        Details.BadTime(value, "TimeDifference is absent"));
                }
                else
                {
                    sign = _epSign;
                    hours = _epHours;
                    minutes = _epMinutes;
                }
            }
            else
            {
                // A first character other than '+' counts as negative. Hours are the text after it
                // up to ':' or the end, within 0..15.
                sign = ((value[0] == '+') ? 0 : 1);

                timePos = value.IndexOf(':');
                if (timePos < 0)
                {
                    hours = ReadTimeComponent(value.Substring(1), 0, 15,
                        "TZ hour");
                }
                else
                {
                    hours = ReadTimeComponent(value.Substring(1, timePos - 1),
                        0, 15, "TZ hour");
                    minutes = ReadTimeComponent(value.Substring(timePos + 1),
                        0, 59, "TZ minute");
                }

                // At an interval's start, the parsed offset is saved and the state moves to end,
                // so the closing time may leave its offset out.
                if (_iso8601IntervalEP == Iso8601IntervalEnpoint.start)
                {
                    _epSign = sign;
                    _epHours = hours;
                    _epMinutes = minutes;
                    _iso8601IntervalEP = Iso8601IntervalEnpoint.end;
                }
            }

            // The leading bit is false for zero minutes, which then need no field of their own.
            _out.WriteBool((minutes > 0));
            nbits++;

            _out.Write1BitInt(sign);

            nbits++;

            _out.Write4BitInt(hours);
            nbits += 4;

            // Minutes 1..59 go out as 0..58 in 6 bits, since zero is already carried by the
            // leading bit.
            if (minutes > 0)
            {
                _out.Write6BitInt(minutes - 1);
                nbits += 6;
            }

            return nbits;
        }   // EncodeTimeDifference


        /// <summary>
        /// Hours come from the first two characters, 0..24, in 5 bits. For example, '24' writes
        /// 11000.
        /// </summary>
        private int EncodeHours(string value)
        {
            int h = ReadTimeComponent(value.Substring(0, 2), 0, 24, "hour");

            _out.Write5BitInt(h);

            return 5;
        }   // EncodeHours

        /// <summary>
        /// ISO8601 String is known to be a date type, encode it.
        /// </summary>
        /// <param name="value"> ISO8601 string to encode. </param>
        /// <param name="date_row"> Row number of known type if known. </param>
        /// <returns> Size in bits of encoded data. </returns>
        private int EncodeDate1_14(string value, int date_row)
        {
            // Each even row is the wider 'Any' form of the row before it and reads its year or
            // century as a 64-bit number in the unconstrained form.
            switch (date_row)
            {
                case 1:  // D8
                    return EncodeCentury(value);
                case 2:  // Any D8
                    return EncodeAnyCentury(value);
                case 3:  // D4
                    return EncodeYear(value);
                case 4:  // Any D4
                    return EncodeAnyYear(value);
                case 5:  // D7
                    return EncodeYearMonth(value);
                case 6:  // Any D7
                    return EncodeAnyYearMonth(value);
                case 7:  // D
                    return EncodeDate(value);
                case 8:  // Any D
                    return EncodeAnyDate(value);
                case 9:  // DYmd
                    return EncodeYearDay(value);
                case 10:  // Any DYmd
                    return EncodeAnyYearDay(value);
                case 11:  // DYw
                    return EncodeYearWeek(value);
                case 12:  // Any DYw
                    return EncodeAnyYearWeek(value);
                case 13:  // DYmw
                    return EncodeYearWeekDay(value);
                case 14:  // Any DYmw
                    return EncodeAnyYearWeekDay(value);
                default:
                    throw new Asn1InvalidDataException(
                        ExceptionDescriptor._cannot_happen);
            }
        }   // EncodeDate1_14

        /// <summary>
        /// Takes the weekday after the last '-' and sends 1..7 as 0..6 in 3 bits after the
        /// year-week. For example, '+12345-W10-2' writes the week part, then 001.
        /// </summary>
        private int EncodeAnyYearWeekDay(string value)
        {
            int nbits;
            int minus_pos;
            int W;

            minus_pos = value.LastIndexOf('-');
            if (minus_pos == -1)
            {
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format,
                    Details.BadTime(value, "the '-' separator is missing"));
            }

            W = ReadTimeComponent(value.Substring(minus_pos + 1), 1, 7,
                "week day");

            nbits = EncodeAnyYearWeek(value.Substring(0, minus_pos));
            _out.Write3BitInt(W - 1);

            return nbits + 3;
        }   // EncodeYearWeekDay

        /// <summary>
        /// The same with the four-digit year form; for example, '2024-W05-3' ends with 010.
        /// </summary>
        private int EncodeYearWeekDay(string value)
        {
            int nbits;
            int minus_pos;
            int W;

            minus_pos = value.LastIndexOf('-');
            if (minus_pos == -1)
            {
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format,
                    Details.BadTime(
                        value, "the '-' separator is missing"));
            }

            W = ReadTimeComponent(value.Substring(minus_pos + 1), 1, 7,
                "week day");

            nbits = EncodeYearWeek(value.Substring(0, minus_pos));
            _out.Write3BitInt(W - 1);

            return nbits + 3;
        }   // EncodeYearWeekDay

        /// <summary>
        /// Skips the '-' and the letter after it (minus_pos + 2) to read week 1..53, sent as 0..52
        /// in 6 bits after the year.
        /// </summary>
        private int EncodeAnyYearWeek(string value)
        {
            int nbits;
            int minus_pos;
            int w;

            minus_pos = value.LastIndexOf('-');
            if (minus_pos == -1)
            {
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format,
                    Details.BadTime(value, "the '-' separator is missing"));
            }

            w = ReadTimeComponent(value.Substring(minus_pos + 2), 1, 53,
                "week");

            nbits = EncodeAnyYear(value.Substring(0, minus_pos));
            _out.Write6BitInt(w - 1);

            return nbits + 6;
        }   // EncodeYearWeek

        /// <summary>
        /// For example, '2024-W05' writes the year, then 000100.
        /// </summary>
        private int EncodeYearWeek(string value)
        {
            int nbits;
            int minus_pos;
            int w;

            minus_pos = value.LastIndexOf('-');
            if (minus_pos == -1)
            {
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format, Details.BadTime(
                        value, "the '-' separator is missing"));
            }

            w = ReadTimeComponent(value.Substring(minus_pos + 2), 1, 53,
                "week");

            nbits = EncodeYear(value.Substring(0, minus_pos));
            _out.Write6BitInt(w - 1);

            return nbits + 6;
        }   // EncodeYearWeek

        /// <summary>
        /// Day of year 1..366 after the last '-' is sent as 0..365 through EncodeConstrainedInteger
        /// with width 9.
        /// </summary>
        private int EncodeAnyYearDay(string value)
        {
            int nbits;
            int minus_pos;
            int d;

            minus_pos = value.LastIndexOf('-');
            if (minus_pos == -1)
            {
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format, Details.BadTime(
                        value, "the '-' separator is missing"));
            }

            d = ReadTimeComponent(value.Substring(minus_pos + 1), 1, 366,
                "day");

            nbits = EncodeAnyYear(value.Substring(0, minus_pos));

            nbits += EncodeConstrainedInteger(d - 1, 9);

            return nbits;
        }   // EncodeYearDay

        /// <summary>
        /// For example, '2024-060' writes the year, then 59.
        /// </summary>
        private int EncodeYearDay(string value)
        {
            int nbits;
            int minus_pos;
            int d;

            minus_pos = value.LastIndexOf('-');
            if (minus_pos == -1)
            {
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format, Details.BadTime(
                        value, "the '-' separator is missing"));
            }

            d = ReadTimeComponent(value.Substring(minus_pos + 1), 1, 366,
                "day");

            nbits = EncodeYear(value.Substring(0, minus_pos));
            nbits += EncodeConstrainedInteger(d - 1, 9);

            return nbits;
        }   // EncodeYearDay

        /// <summary>
        /// Day 1..31 after the last '-' goes out as 0..30 in 5 bits, after the prefix is handed to
        /// EncodeAnyYearMonth. For example, '+12345-06-07' gives month 6 and day 7.
        /// </summary>
        private int EncodeAnyDate(string value)
        {
            int nbits;
            int minus_pos;
            int d;

            minus_pos = value.LastIndexOf('-');
            if (minus_pos == -1)
            {
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format,
                    Details.BadTime(value, "the '-' separator is missing"));
            }

            d = ReadTimeComponent(value.Substring(minus_pos + 1), 1, 31,
                "mday");

            nbits = EncodeAnyYearMonth(value.Substring(0, minus_pos));
            _out.Write5BitInt(d - 1);

            return nbits + 5;
        }   // EncodeDate

        /// <summary>
        /// For example, in '2024-05-17' the year-month '2024-05' is written first, then day 17 as
        /// 10000.
        /// </summary>
        private int EncodeDate(string value)
        {
            int nbits;
            int minus_pos;
            int d;

            minus_pos = value.LastIndexOf('-');
            if (minus_pos == -1)
            {
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format,
                    Details.BadTime(value, "the '-' separator is missing"));
            }

            d = ReadTimeComponent(value.Substring(minus_pos + 1), 1, 31,
                "mday");

            nbits = EncodeYearMonth(value.Substring(0, minus_pos));
            _out.Write5BitInt(d - 1);

            return nbits + 5;
        }   // EncodeDate

        /// <summary>
        /// The search starts at index 1 so that the sign of a negative year, as in '-0044-03', is
        /// not taken as the separator.
        /// </summary>
        private int EncodeAnyYearMonth(string value)
        {
            int nbits;
            int minus_pos;
            int m;

            minus_pos = value.IndexOf('-', 1);
            if (minus_pos == -1)
            {
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format,
                    Details.BadTime(value, "the '-' separator is missing"));
            }

            m = ReadTimeComponent(value.Substring(minus_pos + 1), 1, 12,
                "month");

            nbits = EncodeAnyYear(value.Substring(0, minus_pos));
            _out.Write4BitInt(m - 1);

            return nbits + 4;
        }   // EncodeDateMonth

        /// <summary>
        /// Splits at the first '-'. The month 1..12 goes out as 0..11 in 4 bits after the year.
        /// </summary>
        private int EncodeYearMonth(string value)
        {
            int nbits;
            int minus_pos;
            int m;

            minus_pos = value.IndexOf('-');
            if (minus_pos == -1)
            {
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format,
                    Details.BadTime(value, "the '-' separator is missing"));
            }

            m = ReadTimeComponent(value.Substring(minus_pos + 1), 1, 12,
                "month");

            nbits = EncodeYear(value.Substring(0, minus_pos));
            _out.Write4BitInt(m - 1);

            return nbits + 4;
        }   // EncodeMonth

        /// <summary>
        /// A leading '+' is dropped and the rest parsed as a 64-bit integer, so '-0044' gives -44.
        /// The year is then written in the unconstrained form.
        /// </summary>
        private int EncodeAnyYear(string value)
        {
            int pos;

            pos = ((value.Length > 0) && (value[0] == '+')) ? 1 : 0;
            return EncodeUnconstrainedLongInteger(
                ReadLongTimeComponent(value.Substring(pos), "year"));
        }   // EncodeAnyYear

        /// <summary>
        /// Year bands: 2005-2020 as 00 plus 4 bits, 2021-2275 as 01 plus 8 bits, 1749-2004 as 10
        /// plus 8 bits, other years as 11 plus an unconstrained integer. For example, 2010 gives 00
        /// 0101, 2100 gives 01 then 79, and 1900 gives 10 then 151.
        /// </summary>
        private int EncodeYear(string value)
        {
            int y = ReadTimeComponent(value, "year");
            if (y > 2004 && y < 2021)
            {
                _out.Write2BitInt(0x0);
                _out.Write4BitInt(y - 2005);
                return 6;
            }
            else if (y > 2020 && y < 2276)
            {
                _out.Write2BitInt(0x1);
                // In aligned mode, the 8-bit offset starts on an octet boundary.
                if (_isAligned)
                {
                    _out.WritePadding();
                }
                _out.Write8BitInt(y - 2021);
                return 10;
            }
            else if (y > 1748 && y < 2005)
            {
                _out.Write2BitInt(0x2);
                if (_isAligned)
                {
                    _out.WritePadding();
                }
                _out.Write8BitInt(y - 1749);
                return 10;
            }
            _out.Write2BitInt(0x3);
            return 3 + EncodeUnconstrainedInteger(y);
        }   // EncodeYear

        /// <summary>
        /// The century is the number between an optional leading '+' and 'C'. For example, '+123C'
        /// gives 123 and '-5C' gives -5, both sent in the unconstrained form.
        /// </summary>
        private int EncodeAnyCentury(string value)
        {
            int offset;
            int C_pos;
            long c;

            offset = ((value.Length > 0) && (value[0] == '+')) ? 1 : 0;

            C_pos = value.IndexOf('C', offset);

            if (C_pos == -1)
            {
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format,
                    Details.BadTime(value, "century does not end with 'C'"));
            }

            c = ReadLongTimeComponent(value.Substring(offset, C_pos - offset),
                "century");

            return EncodeUnconstrainedLongInteger(c);
        }   // EncodeAnyCentury

        /// <summary>
        /// Reads the first two characters as 0..99 and writes them in 7 bits. For example, '19C'
        /// writes 0010011.
        /// </summary>
        private int EncodeCentury(string value)
        {
            int century = ReadTimeComponent(value.Substring(0, 2), 0, 99,
                "century");

            _out.Write7BitInt(century);

            return 7;
        }   // EncodeCentury

        /// <summary>
        /// Parses first, then range-checks. A malformed number reports as bad, and an out-of-range
        /// one, such as hour '25' against 0..24, as out of range.
        /// </summary>
        private int ReadTimeComponent(string value, int lb, int ub, string id)
        {
            int val = ReadTimeComponent(value, id);

            if (val < lb || val > ub)
            {
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format,
                    " " + id + " '" + value + "' is out of range " + lb + ".." +
                    ub);
            }
            return val;
        }   // ReadTimeComponent

        /// <summary>
        /// Int32.Parse uses the current culture and the default integer style, so surrounding
        /// whitespace and a leading sign are accepted. Parse failures become time format errors
        /// naming the component.
        /// </summary>
        private int ReadTimeComponent(string value, string id)
        {
            int val;

            try
            {
                val = Int32.Parse(value);
            }
            catch (FormatException)
            {
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format,
                    " bad " + id + " '" + value + "'");
            }
            catch (OverflowException)
            {
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format,
                    " numeric overflow - " + id + " '" + value + "'");
            }

            return val;
        }   // ReadTimeComponent

        /// <summary>
        /// The 64-bit counterpart, used for components without a fixed range: years, centuries and
        /// recurrences.
        /// </summary>
        private long ReadLongTimeComponent(string value, string id)
        {
            long val;

            try
            {
                val = Int64.Parse(value);
            }
            catch (FormatException)
            {
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format,
                    " bad " + id + " '" + value + "'");
            }
            catch (OverflowException)
            {
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._time_invalid_format,
                    " numeric overflow - " + id + " '" + value + "'");
            }

            return val;
        }   // ReadLongTimeComponent


        /// <summary>
        /// ISO8601 String is not known, analyze it in order to find its type.
        /// </summary>
        /// <param name="value"> ISO8601 string to encode. </param>
        /// <param name="frdigits">
        /// ISO8601 digits if known, else 0.
        /// </param>
        /// <returns>
        /// Size in bits of encoded data. 0 - if indeterminate.
        /// </returns>
        private int EncodeMixed(string value, int frdigits)
        {
            // The tests run in order — a leading 'R', then a '/' or leading 'P', then a 'T' — and
            // the first match decides. value must be non-empty.
            if (value[0] == 'R')  // R50/1985-02-15T23:20:50.5
                return EncodeMixedInterval(value, frdigits, true);
            if ((value.IndexOf('/') > 0) || (value[0] == 'P'))
                return EncodeMixedInterval(value, frdigits, false);
            // Find T separator
            if (value.IndexOf('T') > 0)  // Date & time.
            {
                // 32 in 6 bits is row 33 minus one, the date-time choice.
                _out.Write6BitInt(32);
                return 6 + EncodeDateTimeType(value, frdigits);
            }
            else
            {
                // Parse form of the date or the time.

                int numDigits = 0;
                int pos = 0;

                // A leading sign marks an extended year; it is counted as four digits so the value
                // is taken as a date.
                if ((value[0] == '+') || (value[0] == '-'))
                {
                    numDigits = 4;
                }
                else
                {
                    while (pos < value.Length &&
                        value[pos] >= '0' && value[pos] <= '9')
                    {
                        numDigits++;
                        pos++;
                    }
                }

                // Four or more leading digits, or a 'C', mean a date. For example, '2024-05' is a
                // date and '12:30', with two digits, is a time.
                if ((numDigits >= 4) || (value.IndexOf('C') >= 0))
                {
                    // Date
                    return EncodeDateType(value, false);
                }
                else
                {
                    // Time of Day.
                    return EncodeTimeType(value, frdigits, false);
                }
            }
        }   // EncodeMixed

        /// <summary>
        /// Callers check for a 'T' first. Both halves are written with their short choice headers,
        /// date then time.
        /// </summary>
        private int EncodeDateTimeType(string value, int frdigits)
        {
            int T_pos;

            // Find T separator
            T_pos = value.IndexOf('T');

            return EncodeDateType(value.Substring(0, T_pos), true) +
                EncodeTimeType(value.Substring(T_pos + 1), frdigits, true);
        }   // EncodeDateTimeType

        /// <summary>
        /// Time of Day type.
        /// </summary>
        /// <param name="value">
        /// ISO8601 string.
        /// </param>
        /// <param name="frdigits">
        /// Fraction digits.
        /// </param>
        /// <param name="choice">
        /// If true, nbits also includes a choice indicator.
        /// </param>
        /// <returns>
        /// Size in bits.
        /// </returns>
        private int EncodeTimeType(string value, int frdigits, bool choice)
        {
            // Finds time_row from the layout and derives the fraction digit count when frdigits is
            // 0. It then writes a header naming the row and hands the value to EncodeTime15_32.
            int valueLen = value.Length;
            int nbits = 0;
            int time_row = 15;
            char t_type = 'N';

            // The dot is searched first; a comma counts only when no dot is present.
            int dotPos = value.IndexOf('.');
            // Search of ','.
            if (dotPos < 0)
                dotPos = value.IndexOf(',');

            // Encoding of 'fraction' depends on the type of time in whole
            // ISO8601 string, therefore first part of algorithm should be
            // to find the type of time.
            if (dotPos > 0)
            {
                // The first '+', or failing that the first '-', marks an offset; its position also
                // ends the fraction digits.
                int tzDiffPtr = value.IndexOf('+');

                if (tzDiffPtr < 0)
                    tzDiffPtr = value.IndexOf('-');

                // Recognizing type of whole time
                if (tzDiffPtr > 0)
                {
                    t_type = 'D'; // LHH.hh+HH || LHHMM.mm+HH || LHHMMSS.ss+HH

                    // For example, in '12:30.25+02' the dot is at 5 and '+' at 8, giving 2
                    // fraction digits.
                    if (frdigits == 0)
                        frdigits = tzDiffPtr - dotPos - 1;
                }
                else if (value[valueLen - 1] == 'Z')
                {
                    t_type = 'Z'; // LHH.hhZ | LHHMM.mmZ | LHHMMSS.ssZ

                    // Counts the digits between the dot and the trailing 'Z'; for example, '12.5Z'
                    // gives 1.
                    if (frdigits == 0)
                        frdigits = valueLen - dotPos - 2;
                }
                else
                {
                    // A fractional time with no offset at an interval's end takes the offset form,
                    // whose offset is reused from the start.
                    if (_iso8601IntervalEP == Iso8601IntervalEnpoint.end)
                        t_type = 'D';
                    else
                        t_type = 'F';

                    if (frdigits == 0)
                        frdigits = valueLen - dotPos - 1;
                }
            }

            // The character at index 2 tells what follows the hours: an offset, a fraction, ':'
            // for minutes, or 'Z'. Indexes 5 and 8 play the same role after minutes and seconds.
            if (valueLen > 2)
            {
                switch (value[2])
                {
                    case '+':
                    case '-':   // LHH+HH | LHHMM+HH LHHMMSS+HH
                        // 'HH+hh' or 'HH-hh' is hours with an offset.
                        time_row = 17;
                        break;  // Switch break
                    case '.':
                    case ',':  // representation to the right
                        {
                            // Hours with a fraction become the offset, plain or UTC row according
                            // to t_type.
                            switch (t_type)
                            {
                                case 'D':  // LHH.hh+HH
                                    time_row = 26;
                                    break;  // Switch break
                                case 'F':  // LHH.hh
                                    time_row = 24;
                                    break;  // Switch break
                                case 'Z':  // L  = HH.hhZ
                                    time_row = 25;
                                    break;  // Switch break
                            }
                        }
                        break;  // Switch break
                    case ':':
                        // More than five characters means something follows 'HH:MM'.
                        if (valueLen > 5)
                        {
                            switch (value[5])
                            {
                                case '+':
                                case '-':  // LHHMM+HH LHHMMSS+HH
                                    time_row = 20;
                                    break;  // Switch break

                                case '.':  // representation to the right
                                case ',':
                                    {
                                        // LHHMM.mm+HH | LHHMMSS.ss+HH
                                        switch (t_type)
                                        {
                                            case 'D':  // LHHMM.mm+HH
                                                time_row = 29;
                                                break;  // Switch break
                                            case 'F':  // LHHMM.mm
                                                time_row = 27;
                                                break;  // Switch break
                                            case 'Z':  // L = HHMM.mmZ
                                                time_row = 28;
                                                break;  // Switch break
                                        }
                                    }
                                    break;  // Switch break
                                case ':':
                                    // More than eight characters means something follows
                                    // 'HH:MM:SS'.
                                    if (valueLen > 8)
                                    {
                                        switch (value[8])
                                        {
                                            case '+':
                                            case '-':  // LHHMMSS+HH
                                                time_row = 23;
                                                break;  // Switch break

                                            case '.':  // representation to the right
                                            case ',':
                                                switch (t_type)  // LHHMMSS.ss+HH
                                                {
                                                    case 'D':
                                                        time_row = 32;
                                                        break;  // Switch break
                                                    case 'F':  // LHHMMSS.ss
                                                        time_row = 30;
                                                        break;  // Switch break
                                                    case 'Z':  // L = HHMMSS.ssZ
                                                        time_row = 31;
                                                        break;  // Switch break
                                                }
                                                break;  // Switch break
                                            case 'Z':  // LHHMMSSZ
                                                time_row = 22;
                                                break;  // Switch break
                                        }
                                    }
                                    else
                                    {
                                        // A plain 'HH:MM:SS' is row 21, or row 23 at an interval's
                                        // end, so that the start's offset is written for it.
                                        if (_iso8601IntervalEP ==
                                            Iso8601IntervalEnpoint.end)
                                            time_row = 23;
                                        else
                                            time_row = 21;
                                    }
                                    break;  // Switch break

                                case 'Z':
                                    time_row = 19;  // `LHHMMZ'
                                    break;  // Switch break
                            }
                        }
                        else
                        {
                            // A plain 'HH:MM' is row 18, or row 20 at an interval's end.
                            if (_iso8601IntervalEP ==
                                Iso8601IntervalEnpoint.end)
                                time_row = 20;
                            else
                                time_row = 18;
                        }
                        break;  // Switch break          
                    case 'Z':
                        time_row = 16;  // LHHZ
                        break;  // Switch break
                }   // switch value[2]
            }
            else
            {
                // With two characters or fewer, this is plain hours, or hours with the start's
                // offset at an interval's end.
                if (_iso8601IntervalEP == Iso8601IntervalEnpoint.end)
                    time_row = 17;
            }

            // Inside a date-time or interval (choice true), the header is a bit for fraction
            // presence, the digit count minus one if present, then the row minus 15 in 5 bits.
            // Standalone, it is the row minus one in 6 bits, followed by the digit count minus one
            // when positive.
            if (choice)
            {
                // Encode choice indicator
                nbits++;

                if (frdigits > 0)
                {
                    _out.WriteBool(true);
                    nbits += EncodeSemiconstrainedInteger(frdigits - 1);
                }
                else
                {
                    _out.WriteBool(false);
                }
                // For example, '12:30Z' inside a date-time writes flag 0, then 19 - 15 = 4 as
                // 00100.
                _out.Write5BitInt(time_row - 15);
                nbits += 5;
            }
            else
            {
                // For example, a standalone '12:30Z' writes 18 in 6 bits, then hours and minutes:
                // 17 bits in all.
                _out.Write6BitInt(time_row - 1);
                nbits += 6;

                if (frdigits > 0)
                {
                    nbits += EncodeSemiconstrainedInteger(frdigits - 1);
                }
            }

            return nbits + EncodeTime15_32(value, frdigits, time_row);
        }   // EncodeTimeType

        /// <summary>
        /// Determines date_row from the shape of the value, writes it as a header, then encodes the
        /// value with EncodeDate1_14.
        /// </summary>
        private int EncodeDateType(string value, bool choice)
        {
            char char0 = value[0];
            int numDigits = 0;
            int date_row = 1;
            int pos = 0;
            bool isNegative = false;

            // A leading sign, or more than four digits below, selects the wider 'Any' row, one
            // above the plain row.
            if (char0 == '+' || char0 == '-')
            {
                isNegative = true;
                pos++;
            }

            int valueLen = value.Length;

            // Counts the year digits; the character after them decides the layout.
            while (pos < valueLen && Char.IsDigit(value[pos]))
            {
                pos++;
                numDigits++;
            }
            if (numDigits > 4)
                isNegative = true;

            // Digits alone are a year: row 3, or 4 for the wide form.
            if (pos == valueLen)
            {
                date_row = ((isNegative == false) ? 3 : 4);
            }
            else if (value[pos] == 'C')
            {
                // Digits followed by 'C' are a century: row 1 or 2.
                date_row = ((isNegative == false) ? 1 : 2);
            }
            else if (value[pos] == '-')
            {
                int dpos = pos + 1;

                if (valueLen == dpos)
                {
                    throw new Asn1InvalidDataException(
                        ExceptionDescriptor._time_invalid_format,
                        Details.BadTime(value, "Unexpected end of value"));
                }

                // After '-W', the remaining length separates a week ('W05', 3 characters) from a
                // week and day ('W05-3', 5 characters).
                if (value[dpos] == 'W')
                {
                    if (valueLen - dpos == 3)
                    {
                        date_row = ((isNegative == false) ? 11 : 12);
                    }
                    else if (valueLen - dpos == 5)
                    {
                        date_row = ((isNegative == false) ? 13 : 14);
                    }
                    else
                    {
                        throw new Asn1InvalidDataException(
                            ExceptionDescriptor._time_invalid_format,
                            Details.BadTime(value));
                    }
                }
                else
                {
                    // A second '-' means year-month-day. Otherwise, two characters after the '-'
                    // are a month and three a day of year; for example, '2024-060' is row 9.
                    if (value.IndexOf('-', dpos) > 0)
                    {
                        date_row = ((isNegative == false) ? 7 : 8);
                    }
                    else if (valueLen - dpos == 2)
                    {
                        date_row = ((isNegative == false) ? 5 : 6);
                    }
                    else if (valueLen - dpos == 3)
                    {
                        date_row = ((isNegative == false) ? 9 : 10);
                    }
                    else
                    {
                        throw new Asn1InvalidDataException(
                            ExceptionDescriptor._time_invalid_format,
                            Details.BadTime(value));
                    }
                }
            }

            // An unexpected character after the digits leaves date_row at 1, the century row.
            int nbits = 0;

            // Inside a date-time or interval, the header is date_row minus one in 4 bits.
            // Standalone it takes 6 bits, sharing the numbering of the ISO 8601 rows.
            if (choice)  // Presence of Choice
            {
                _out.Write4BitInt(date_row - 1);
                nbits += 4;
            }
            else
            {
                _out.Write6BitInt(date_row - 1);
                nbits += 6;
            }

            return nbits + EncodeDate1_14(value, date_row);
        }   // EncodeDateType

        /// <summary>
        /// Analyzes if loooks like a mixed interval.
        /// </summary>
        /// <param name="value">
        /// Value to be encoded.
        /// </param>
        /// <param name="frdigits">
        /// Fraction component for time of day.
        /// </param>
        /// <param name="recurring">
        /// True if recurring.
        /// </param>
        /// <returns>
        /// Size in bits.
        /// </returns>
        private int EncodeMixedInterval(string value, int frdigits,
            bool recurring)
        {
            int nbits = 0;
            int headBitLen = 0;
            int pos = 0; /* points either to start or recurring interval. */
            long recurrence = -1;
            int slash_pos;
            int interval_row;

            // For a recurring value, the rows move up by 10 (44-53), and the digits between 'R'
            // and the first '/' give the recurrence. 'R/' gives 0, which the header writes as
            // absent.
            if (recurring)  /* Like 'R12' or 'R/' */
            {
                // headBitLen serves as a row offset: 10 for recurring intervals and 0 otherwise.
                headBitLen = 10;

                int endSlashPos = value.IndexOf('/');  /* Like 'R12/...' */
                recurrence = (endSlashPos > 1) ? ReadLongTimeComponent(
                    value.Substring(1, endSlashPos - 1), "recurrence"): 0;
                // pos now points past the recurrence, at the first endpoint.
                pos = endSlashPos + 1;
            }

            slash_pos = value.IndexOf('/', pos);
            // A further '/' means two endpoints. Without one, the rest must be a bare duration.
            if (slash_pos > 0)  /* Some form of double interval */
            {
                string start = value.Substring(pos, slash_pos - pos);
                string end = value.Substring(slash_pos + 1);

                // When the duration comes first, the end decides the row: 43 if it has a 'T', 41
                // for a date, 42 for a time, using the same digit test as EncodeMixed.
                if (value[pos] == 'P')
                {
                    // Interval of duration
                    if (end.IndexOf('T') > 0)
                    {
                        // PDT
                        nbits = EncodeMixedIntervalHead(43 + headBitLen,
                            recurrence) + EncodeDurationInterval(start) +
                            EncodeDateTimeType(end, frdigits);
                    }
                    else if (IsTimeType(end) == false)
                    {
                        // PD
                        nbits = EncodeMixedIntervalHead(41 + headBitLen,
                            recurrence) + EncodeDurationInterval(start) +
                            EncodeDateType(end, true);
                    }
                    else
                    {
                        // PT
                        nbits = EncodeMixedIntervalHead(42 + headBitLen,
                            recurrence) + EncodeDurationInterval (start) +
                            EncodeTimeType (end, frdigits, true);
                    }
                }
                else
                {
                    // A 'P' later in the value means a date, time or date-time start followed by a
                    // duration: rows 40, 38 and 39. For example, '2024-01-01/P1D' is row 38,
                    // written as header 37, then the date and the duration.
                    if (value.IndexOf('P') > 0)
                    {
                        // Interval of date/time and duration
                        if (start.IndexOf('T') > 0)
                        {
                            // DTP
                            nbits = EncodeMixedIntervalHead(40 + headBitLen,
                                recurrence) + EncodeDateTimeType(start,
                                frdigits) +
                                EncodeDurationInterval (end);
                        }
                        else if (IsTimeType(start) == false)
                        {
                            // DP
                            nbits = EncodeMixedIntervalHead(38 + headBitLen,
                                recurrence) + EncodeDateType (start, true) +
                                EncodeDurationInterval(end);
                        }
                        else
                        {
                            // TP
                            nbits = EncodeMixedIntervalHead(39 + headBitLen,
                                recurrence) + EncodeTimeType(start, frdigits,
                                true) + EncodeDurationInterval(end);
                        }
                    }
                    else
                    {
                        // Interval of dates or times
                        if (start.IndexOf('T') > 0)
                        {
                            // DT
                            _iso8601IntervalEP = Iso8601IntervalEnpoint.start;
                            // The start state set just before lets the second date-time reuse the
                            // first one's offset; the state is cleared after both are written.
                            nbits = EncodeMixedIntervalHead(36 + headBitLen,
                                recurrence) + EncodeDateTimeType(start,
                                frdigits) +
                                EncodeDateTimeType(end, frdigits);
                            _iso8601IntervalEP = Iso8601IntervalEnpoint.none;
                        }
                        else if (IsTimeType(start) == false)
                        {
                            // DD
                            nbits = EncodeMixedIntervalHead (34 + headBitLen,
                                recurrence) + EncodeDateType (start, true) +
                                EncodeDateType (end, true);
                        }
                        else
                        {
                            // TT
                            _iso8601IntervalEP = Iso8601IntervalEnpoint.start;
                            // Same offset handoff for two times of day.
                            nbits = EncodeMixedIntervalHead(35 + headBitLen,
                                recurrence) + EncodeTimeType(start, frdigits,
                                true)
                                + EncodeTimeType(end, frdigits, true);
                            _iso8601IntervalEP = Iso8601IntervalEnpoint.none;
                        }
                    }
                }
            }
            else
            {
                // With a single endpoint, only a duration is allowed: row 37, or 47 when
                // recurring.
                if (value[pos] != 'P')
                {
                    throw new Asn1InvalidDataException(
                        ExceptionDescriptor._time_invalid_format,
                        Details.BadTime(value));
                }
                interval_row = 37 + headBitLen;  // D:NP

                // The row header is written here, so EncodeInterval and EncodeRecInterval below
                // add just the body. The recurring path re-reads the 'R' prefix from value and
                // writes its presence bit and count.
                _out.Write6BitInt(interval_row - 1);
                nbits += 6;
                if (recurring == false)
                    nbits += EncodeInterval(value, frdigits, interval_row, 0, 0);
                else
                    nbits += EncodeRecInterval (value, frdigits, interval_row, 0, 0);
            }

            return nbits;
        }   // EncodeMixedInterval
    
        /// <summary>
        /// True when the value does not look like a date: fewer than four leading digits, no sign
        /// and no 'C'. For example, '23:20' is a time and '1985-04' is not.
        /// </summary>
        private bool IsTimeType(string value)
        {
            int valueLen = value.Length;
            int numDigits = 0;
            int pos = 0;

            if ((value[pos] == '+') || (value[pos] == '-'))
            {
                numDigits = 4;
            }
            else
            {
                while (pos < valueLen &&
                    value[pos] >= '0' && value[pos] <= '9')
                {
                    numDigits++;
                    pos++;
                }
            }

            if ((numDigits >= 4) || (value.IndexOf('C') >= 0))
            {
                // Date type.
                return false;
            }
            else
            {
                // Time type.
                return true;
            }
        }
    
        /// <summary>
        /// Encode standart Mixed Interval header.
        /// </summary>
        /// <param name="row">
        /// Type of mixed interval.
        /// </param>
        /// <param name="recurrence">
        /// If recurrng interval. Recurrence is (-1) if nonrecurring,
        /// 0 if indefinite, positive if some real number.
        /// </param>
        /// <returns>
        /// Size in bits.
        /// </returns>
        private int EncodeMixedIntervalHead(int row, long recurrence)
        {
            // Writes row-1 in 6 bits. A recurrence of 0 adds a false bit, a positive one adds a
            // true bit and the count in unconstrained form, and -1 adds nothing.
            int nbits = 6;

            _out.Write6BitInt(row - 1);
            if (recurrence >= 0)  // Recurring.
            {
                nbits++;
                if (recurrence == 0)
                {
                    _out.WriteBool(false);
                }
                else
                {
                    _out.WriteBool(true);
                    nbits += EncodeUnconstrainedLongInteger(recurrence);
                }
            }

            return nbits;
        }   // EncodeMixedIntervalHead

        #region Common methods for encoding unbound values.

        /// <summary>
        /// UTF-8 without a byte-order mark, used by EncodeUtf8String.
        /// </summary>
        private System.Text.UTF8Encoding _utf8Encoding =
            new System.Text.UTF8Encoding(false);

        public bool IsAligned => _isAligned;

        public PerEncoderOptions Options { get; private set; }

        /// <summary>
        /// Validation runs when the options ask for it, except while a contained PDU is being
        /// encoded.
        /// </summary>
        private bool Validate => Options.Validate && !_codingContained;

        public bool EncodeDefaultValue { get; set; } = false;

        /// <summary>
        /// The setter lets EncodeOpenType divert writes to a temporary buffer and then restore the
        /// old sink.
        /// </summary>
        public IBitOutput Output
        {
            get { return _out; }
            set { _out = value; }
        }

        /// <summary>
        /// Initializes an instance of the class.
        /// </summary>
        /// <param name="aligned">
        /// If the encoding is aligned.
        /// </param>
        /// <param name="options">
        /// Encoding options.
        /// </param>
        public PerEncoder(bool aligned, PerEncoderOptions options)
        {
            _isAligned = aligned;
            Options = options;
        }

        /// <summary>
        /// Encodes PDU.
        /// </summary>
        /// <param name="pdu">
        /// The PDU to encode.
        /// </param>
        /// <param name="bstr">
        /// Bit buffer where encoding result will be stored.
        /// </param>
        /// <returns>
        /// Size in bits of encoded PDU.
        /// </returns>
        public int EncodePdu(BasePdu pdu, BitString bstr)
        {
            // Returns the exact bit length. CompleteEncoding is not called here, so the BitString
            // is sized to nbits with no padding.
            BaseCodec.InitContext(this);

            var arrayOut = new ArrayBitOutput();
            // The EncodePdu overloads replace Output, so one instance cannot run two encodings at
            // once.
            Output = arrayOut;
            // Validation sits outside the try block here, so its exceptions pass up without the
            // encoder error source or wrapping.
            if (Validate)
            {
                pdu.Validate();
            }
            try
            {
                pdu.EncodePer(this);

                int nbits = arrayOut.BitsWritten();
                // Consolidate yields the written octets, and Resize then trims the BitString to
                // the bit count; for example, 13 bits are held in 2 octets.
                bstr.Set(arrayOut.Consolidate());
                bstr.Resize(nbits);
                return nbits;
            }
            catch (Asn1Exception e)
            {
                // Library exceptions get the encoder as their source and are rethrown with the
                // stack intact; other exceptions are wrapped by Asn1Exception.Wrap.
                e.ErrorSource = Asn1Exception.ErrorSources.Encoder;
                throw;
            }
            catch (Exception e)
            {
                 throw Asn1Exception.Wrap(e);
            }
        }

        /// <summary>
        /// Encodes PDU to stream.
        /// </summary>
        /// <param name="pdu">
        /// The PDU to encode.
        /// </param>
        /// <param name="stream">
        /// Where to put encoding result.
        /// </param>
        /// <returns>
        /// Size in bytes of encoded PDU.
        /// </returns>
		public int EncodePdu(BasePdu pdu, Stream stream)
		{
            // Pads to an octet boundary before returning the byte count reported by the output.
            BaseCodec.InitContext(this);

            Output = new StreamBitOutput(stream);
            if (Validate)
            {
                pdu.Validate();
            }
            try
            {
                pdu.EncodePer(this);
                // CompleteEncoding must run before BytesWritten so that a trailing partial octet
                // is counted.
                CompleteEncoding();

                return Output.BytesWritten();
            }
            catch (Asn1Exception e)
            {
                e.ErrorSource = Asn1Exception.ErrorSources.Encoder;
                throw;
            }
            catch (Exception e)
            {
                throw Asn1Exception.Wrap(e);
            }
        }

        /// <summary>
        /// Encodes PDU into buffer.
        /// </summary>
        /// <param name="pdu">
        /// The PDU to encode.
        /// </param>
        /// <param name="buffer">
        /// Destination buffer.
        /// </param>
        /// <param name="index">
        /// Start index of the encoding result.
        /// </param>
        /// <returns>
        /// Size in bytes of encoded PDU.
        /// </returns>
		public int EncodePdu(BasePdu pdu, byte[] buffer, int index)
		{
            // Writes into the caller's array starting at index; the returned count is in bytes.
            BaseCodec.InitContext(this);

            Output = new ArrayBitOutput(buffer, index);
            if (Validate)
            {
                pdu.Validate();
            }
            try
            {
                pdu.EncodePer(this);
                CompleteEncoding();
                return Output.BytesWritten();
            }
            catch (Asn1Exception e)
            {
                e.ErrorSource = Asn1Exception.ErrorSources.Encoder;
                throw;
            }
            catch (Exception e)
            {
                 throw Asn1Exception.Wrap(e);
            }
        }

        /// <summary>
        /// Encodes PDU and writes the encoded value into a buffer.
        /// </summary>
        /// <param name="pdu">
        /// The PDU to encode.
        /// </param>
        /// <returns>
        /// A buffer with the encoded PDU.
        /// </returns>
        public byte[] EncodePdu(BasePdu pdu)
        {
            // Unlike the other overloads, validation runs inside the try block here, so its
            // library exceptions are also tagged with the encoder source.
            BaseCodec.InitContext(this);

            var arrayOut = new ArrayBitOutput();
            Output = arrayOut;
            try
            {
                if (Validate)
                {
                    pdu.Validate();
                }
                pdu.EncodePer(this);
                CompleteEncoding();

                // Returns the padded octets, at least one octet because of CompleteEncoding.
                return arrayOut.Consolidate();
            }
            catch (Asn1Exception e)
            {
                e.ErrorSource = Asn1Exception.ErrorSources.Encoder;
                throw;
            }
            catch (Exception e)
            {
                throw Asn1Exception.Wrap(e);
            }
        }

        public void EncodeOpenType(OpenType ot)
        {
            // A decoded value is encoded into a private buffer, padded by CompleteEncoding and
            // sent as a length-prefixed octet string. For example, an empty inner encoding becomes
            // one zero octet with length 1.
            if (ot.Decoded != null)
            {
                var oldOut = Output;
                var locBuf = new ArrayBitOutput();
                Output = locBuf;

                // The nested value is written with this encoder's alignment and options into
                // locBuf.
                ot.Decoded.EncodePer(this);
                CompleteEncoding();

                // Restores the outer sink before writing the wrapped octets to it.
                Output = oldOut;
                EncodeOctetString(locBuf.Consolidate());
            }
            else if (ot.Encoded != null && ot.Encoded.Length > 0)
            {
                // Already-encoded bytes are copied as they are.
                EncodeOctetString(ot.Encoded);
            }
            else
            {
                // With neither form present, or with zero encoded bytes, the value is an error.
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._zero_length_OpenType);
            }
        }

        public void EncodeType(BaseType type)
        {
            type.EncodePer(this);
        }

        public int EncodeBool(bool val)
		{
			_out.WriteBool(val);
			return 1;
		}

        /// <summary>
        /// Returns how many items the caller may write after these length octets: the whole length
        /// below 16384, otherwise a fragment of m × 16384 items with m up to 4.
        /// </summary>
        public int EncodeLength(int length)
		{
			int initLength = length;
			// Aligned PER starts unconstrained lengths on an octet boundary.
			if (IsAligned)
			{
				_out.WritePadding();
			}
			// There are three forms: up to 127 in one octet, 128..16383 in two octets starting
			// with bits '10', and larger values as 0xC0 | m for m blocks of 16K. For example, 100
			// gives 0x64, 300 gives 0x812C, and 40000 gives 0xC2 with a fragment of 32768.
			if (length <= 127)
				_out.Write8BitInt(length);
			else if (length < int16K)
				_out.WriteBits(length | int32K, 16);   // 16 bits encoded, with starting '10'
			else
			{
				// For example, 70000 >> 14 = 4, within the cap of 4, so this writes 0xC4 and
				// returns 65536. The caller then encodes the remaining 4464 in the two-octet form.
				length = initLength >> 14;
				//* length is in term of 16k sized block
				if (length > 4)
					length = 4;	//restrict to max of 4 * 16k block
				_out.Write8BitInt(192 | length);
				length = length << 14;
			}
			return length;
		}



        /// <summary>
        /// Returns length itself, not a bit count. When ub is 65536 or more, or ub is 0, the
        /// unconstrained length is used; when only one size is possible, nothing is written.
        /// </summary>
        public int EncodeConstrainedLength(int length, int lb, int ub)
		{
			if (ub >= int64K || ub == 0)
			{   
                return EncodeLength(length);
			}
			else
			{
				int range = ub - lb + 1;
                if (range <= 1)
                    return 0;

                // The width holds 0..range-1. For example, lb 0 and ub 10 give range 11 and 4
                // bits, so length 7 is written as 0111.
                int nbits = BitCount(range - 1);
				
				// In aligned mode, ranges up to 255 use the bare bit field, exactly 256 uses one
				// padded octet, and larger ranges use a padded 16-bit field.
				if (IsAligned)
				{
					if (range <= 256)
					{
						if (range == 256)
							_out.WritePadding();
						_out.WriteBits(length - lb, nbits);
					}
					else
					{	// Place padding bits before the two byte length.
						_out.WritePadding();
						_out.WriteBits(length - lb, 16);
					}
				}
				else
					_out.WriteBits(length - lb, nbits);
			}
			return length;
		}

        /// <summary>
        /// The form with long (or uint) bounds.
        /// </summary>
        public int EncodeConstrainedLength(int length, long lb, long ub)
        {
            // The bounds are cast to int, so they must fit its range.
            return EncodeConstrainedLength(length, (int)lb, (int)ub);
        }

        /// <summary>
        /// Encodes a normally small length.
        /// </summary>
        /// <param name="length"></param>
        /// <returns></returns>
        public int EncodeNormallySmallLength(int length)
        {
        
            // Lengths 1..64 go out as length-1 in 7 bits whose top bit is 0; for example, 5 gives
            // 0000100. Other lengths write a 1 bit, padding if aligned, and a general length.
            if (length >= 1 &&
                length <= 64)
            {
                _out.WriteBits(length - 1, 7);
                return 7;
            }
            
            // The count covers the 1 bit and one length octet; padding and the second octet of the
            // two-octet form are added below.
            int nbits = 9;  // 1 for extension bit + 8 for CEN.
            
            _out.WriteBool(true);
            if (IsAligned)
                nbits += _out.WritePadding();

            if (length <= 127)
				_out.Write8BitInt(length);
			else if (length < int16K)
			{
				_out.WriteBits( (length | int32K), 16 );   // 16 bits encoded, with starting '10'
                nbits += 8;
            }
			else
			{
				length >>= 14;
				//* length is in term of 16k sized block
				if (length > 4)
					length = 4;	//restrict to max of 4 * 16k block
				_out.Write8BitInt(192 | length);
				length <<= 14;
			}

            return nbits;
        }


        /// <summary>
        /// The octet count is 4 for negative values, otherwise the minimal count with at least one;
        /// for example, 300 needs 2. The count goes out through EncodeLength, then val in that many
        /// octets.
        /// </summary>
        public int EncodeSemiconstrainedInteger(int val)
		{
			int i = val;
			int cnt = 0;
			if (i < 0)
				cnt = 4;
			else
			{
				do
				{
					i >>= 8;
					cnt++;
				} while (i > 0);
			}
			
			if (cnt == 0)
				cnt = 1;
			
			EncodeLength(cnt);
			_out.WriteBits(val, cnt * 8);
			return cnt * 8 + 8;
		}

        public int EncodeUnconstrainedInteger(int val)
		{
			// Minimal two's complement octets: shifting the magnitude, or ~val for negatives,
			// right by 7 leaves room for the sign bit. For example, 127 and -128 need 1 octet,
			// while 128 and -129 need 2.
			int i = (val < 0 ? ~val : val) >> 7;
			int cnt = 1;
			while (i > 0)
			{
				i >>= 8;
				cnt++;
			}
			
			// In aligned mode, the count octet starts on an octet boundary; it is followed by cnt
			// octets of the value.
			if (IsAligned)
			{
				_out.WritePadding();
			}
			_out.Write8BitInt(cnt);
			_out.WriteBits(((val < 0 ? -~val - 1 : val)), cnt << 3);
			
			return (cnt * 8) + 8;
		}

        public int EncodeUnconstrainedInteger(long val)
        {
            return EncodeUnconstrainedLongInteger(val);
        }

        /// <summary>
        /// This concept is basically used for CHOICE type and ENUMERATED type
        /// encodings
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public int EncodeNormSmallNonNegativeInteger(int val)
        {
            int nbits;
            
            // Values below 64 go out as 7 bits with a leading 0; for example, 5 gives 0000101.
            // Others take a 1 bit, then the semi-constrained form.
            if (val < 64)
            {
                _out.WriteBits(val, 7);
                nbits = 7;
            }
            else
            {
                _out.WriteBool(true);
                nbits = EncodeSemiconstrainedInteger(val);
		    }
            return nbits;
        }   // EncodeNormSmallNonNegativeInteger

        /// <summary>
        /// nbits is the width of the range, and 0 means a single value, so nothing is written.
        /// Unaligned mode writes exactly nbits.
        /// </summary>
        public int EncodeConstrainedInteger(int val, int nbits)
        {
            if (nbits == 0)
                return 0;

            if (_isAligned)
            {
			    // In aligned mode, widths up to 16 become a padded 16-bit field.
			    if (nbits <= 16)
			    {
                    _out.WritePadding();
				    _out.WriteBits(val, 16);
                }
			    else
			    {
				    // Wider ranges send the value's octet count minus one in 2 bits, pad, then
				    // write those octets. For example, 300 with nbits 20 gives 01, then 0x012C.
				    int cnt = BitCount(val);
				    int val_bytes_cnt = cnt / 8 + ((cnt % 8 > 0) ? 1 : 0);
				    if (val_bytes_cnt == 0)
					    val_bytes_cnt = 1;
				    _out.Write2BitInt(val_bytes_cnt - 1);
				    _out.WritePadding();
				    _out.WriteBits(val, val_bytes_cnt * 8);
				    nbits += 8;
			    }
		    }
		    else
			    _out.WriteBits(val, nbits);
		
            return nbits;
	    }

        /// <summary>
        /// The form with a long (or uint) value or width: the same encoding as
        /// EncodeConstrainedLongInteger.
        /// </summary>
        public int EncodeConstrainedInteger(long val, long nbits)
        {
            // The width is cast to int.
            return EncodeConstrainedLongInteger(val, (int)nbits);
        }

        /// <summary>
        /// Writes a raw field with no padding or length.
        /// </summary>
        public int EncodeNonNegativeBinaryInteger(int val, int nbits)
        {
            _out.WriteBits(val, nbits);
            return nbits;
        }

        /// <summary>
        /// Like the int form but with up to 8 octets; the octet count is written directly as one
        /// octet rather than through EncodeLength.
        /// </summary>
        public int EncodeSemiconstrainedLongInteger(long val)
		{
			long i = val;
			int  cnt = 0;
			if (i < 0)
				cnt = 8;
			else
			{
				do
				{
					i >>= 8;
					cnt++;
				}
				while (i > 0);
			}
			if (IsAligned)
			{
				_out.WritePadding();
			}
            _out.Write8BitInt(cnt);
			_out.WriteBits64(val, (cnt * 8));
			return (cnt * 8) + 8;
		}

        /// <summary>
        /// The 64-bit version of the minimal two's complement encoding; for example, -1 gives ~val
        /// = 0 and one octet.
        /// </summary>
        public int EncodeUnconstrainedLongInteger(long val)
		{
			long i = (val < 0 ? ~val : val) >> 7;
			int cnt = 1;
			while (i > 0)
			{
				i >>= 8;
				cnt++;
			}
			
			if (IsAligned)
			{
				_out.WritePadding();
			}
			_out.Write8BitInt(cnt);
			_out.WriteBits64(val < 0 ? -~val - 1 : val, cnt * 8);
			
			return (cnt * 8) + 8;
		}

        /// <summary>
        /// Same as EncodeConstrainedInteger but for 64-bit values.
        /// </summary>
        public int EncodeConstrainedLongInteger(long val, int nbits)
        {
            if (nbits == 0)
                return 0;

            if (_isAligned)
            {
                if (nbits <= 16)
                {
                    _out.WritePadding();
                    _out.WriteBits64(val, 16);
                }
                else
                {
                    int cnt = BitCount(val);
                    int val_bytes_cnt = cnt / 8 + ((cnt % 8 > 0) ? 1 : 0);
                    if (val_bytes_cnt == 0)
                        val_bytes_cnt = 1;
                    // Widths up to 32 send the octet count minus one in 2 bits; wider ones use 3
                    // bits, allowing up to 8 octets.
                    if (nbits <= 32)
                    {
                        _out.Write2BitInt(val_bytes_cnt - 1);
                    }
                    else
                    {
                        _out.Write3BitInt(val_bytes_cnt - 1);
                    }
                    _out.WritePadding();
                    _out.WriteBits64(val, val_bytes_cnt * 8);
                    nbits += 8;
                }
            }
            else
            {
                _out.WriteBits64(val, nbits);
            }

            return nbits;
        }

        public int EncodeConstrainedLongInteger(long val, long nbits)
        {
            return EncodeConstrainedLongInteger(val, (int)nbits);
        }

        /// <summary>
        /// The form with the offset value as ulong; it holds the same 64 bits.
        /// </summary>
        public int EncodeConstrainedLongInteger(ulong val, int nbits)
        {
            // Reinterprets the 64 bits unchanged, so values above long.MaxValue become negative
            // longs.
            return EncodeConstrainedLongInteger(unchecked((long)val), nbits);
        }

        public int EncodeNonNegativeBinaryLongInteger(long val, int nbits)
        {
            _out.WriteBits64(val, nbits);
            return nbits;
        }

        // Search for an exact match from sortedArray in index range
		// [0, sortedArray.Length).
        private int BinarySearch(int[] array, int value)
        {
            // A lower-bound search over an ascending array: hi ends at the first element not below
            // value, which is reported only if it equals value. For example, [1,4,9] finds 4 at
            // index 1 and returns -1 for 5; an empty array gives -1.
            int lo = 0;
            int hi = array.Length;

            while (lo < hi)
            {
                int mid = lo + (hi - lo) / 2;
                if (value <= array[mid])
                {
                    hi = mid;
                }
                else
                {
                    lo = mid + 1;
                }
            }

            return (hi < array.Length && array[hi] == value) ? hi : -1;
        }

        /// <summary>
        /// The same search for long arrays; the array must be sorted ascending.
        /// </summary>
        private int BinarySearch(long[] array, long value)
        {
            int lo = 0;
            int hi = array.Length;

            if (lo < hi)
            {
                do
                {
                    int mid = (lo + hi) / 2;
                    if (value <= array[mid])
                    {
                        hi = mid;
                    }
                    else
                    {
                        lo = mid + 1;
                    }
                } while (lo < hi);

                if (hi < array.Length && array[hi] == value)
                {
                    return hi;
                }
            }

            return -1;
        }

        /// <summary>
        /// EncodeEnum encodes enumeration, accepts array of enum values and
        /// value to encode. index of value in the array is encoded.
        /// </summary>
        /// <param name="val">int val to encode</param>
        /// <param name="sortedEnum">array of ints</param>
        /// <returns></returns>
        public int EncodeEnum(int val, int[] sortedEnum)
        {
            // Writes the position in the sorted root list, not the value; for example, value 9 in
            // [1,4,9] goes out as 2.
            int index = BinarySearch(sortedEnum, val);
            if (index == -1)
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._not_enumerated,
                    ", value = " + val.ToString());
            // The width covers positions 0..n-1, so 5 items need 3 bits and a single item 0 bits.
            // Below 9 bits the position is written raw with no padding; wider ones go through
            // EncodeConstrainedInteger.
            int nbits = BitCount(sortedEnum.Length - 1);
            if (nbits < 9)
            {
                _out.WriteBits(index, nbits);
                return nbits;
            }

            return EncodeConstrainedInteger(index, nbits);
        }

        public int EncodeEnum(long val, long[] sortedEnum)
        {
            int index = BinarySearch(sortedEnum, val);
            if (index == -1)
                throw new Asn1InvalidDataException(
                    ExceptionDescriptor._not_enumerated,
                    ", value = " + val.ToString());
            int nbits = BitCount(sortedEnum.Length - 1);
            if (nbits < 9)
            {
                _out.WriteBits(index, nbits);
                return nbits;
            }

            return EncodeConstrainedInteger(index, nbits);
        }

        public int EncodeEnumWithExtension(int val, int[] sortedEnum,
            int[] sortedExtEnum)
        {
            // A root value writes a 0 bit and its root position. An extension value writes a 1 bit
            // and its position in the extension list as a normally small number. A value in
            // neither list throws.
            int index = BinarySearch(sortedEnum, val);

            if (index == -1)
            {
                // Search in sorted extension list
                int extIndex = BinarySearch(sortedExtEnum, val);
                if (extIndex == -1)
                {
                    throw new Asn1InvalidDataException(
                        ExceptionDescriptor._not_enumerated, ", value = " +
                        val.ToString());
                }
                else
                {
                    EncodeBool(true);
                    return this.EncodeNormSmallNonNegativeInteger(extIndex) + 1;
                }
            }
            else
            {
                EncodeBool(false);
                int nbits = BitCount(sortedEnum.Length - 1);
                if (nbits < 9)
                {
                    _out.WriteBits(index, nbits);
                    return nbits + 1;
                }
                return EncodeConstrainedInteger(index, nbits) + 1;
            }
        }

        public int EncodeEnumWithExtension(long val, long[] sortedEnum,
            long[] sortedExtEnum)
        {
            int index = BinarySearch(sortedEnum, val);

            if (index == -1)
            {
                // Search in sorted extension list
                int extIndex = BinarySearch(sortedExtEnum, val);
                if (extIndex == -1)
                {
                    throw new Asn1InvalidDataException(
                        ExceptionDescriptor._not_enumerated, ", value = " +
                        val.ToString());
                }
                else
                {
                    EncodeBool(true);
                    return this.EncodeNormSmallNonNegativeInteger(extIndex) + 1;
                }
            }
            else
            {
                EncodeBool(false);
                int nbits = BitCount(sortedEnum.Length - 1);
                if (nbits < 9)
                {
                    _out.WriteBits(index, nbits);
                    return nbits + 1;
                }
                return EncodeConstrainedInteger(index, nbits) + 1;
            }
        }

        /// <summary>
        /// Writes an ASN.1 REAL, length first, and returns the change in the output's bit count. +0
        /// is an empty value, and +∞, -∞, NaN and -0 each take one octet: 0x40, 0x41, 0x42 and
        /// 0x43.
        /// </summary>
        public int EncodeDouble(double value)
		{
            int startOutPos = _out.BitsWritten();
            // Tests the raw sign bit so that -0, which compares equal to 0, is not taken here.
            if ((value == 0) && (BitConverter.DoubleToInt64Bits(value) >= 0))
            {
                EncodeLength(0);
                return 8;
            }

            int specialType = 0;

            if (double.IsPositiveInfinity(value))
            {
                specialType = 0x40;
            }
            else if (double.IsNegativeInfinity(value))
            {
                specialType = 0x41;
            }
            else if (double.IsNaN(value))
            {
                specialType = 0x42;
            }
            else if (value == 0.0)
            {
                specialType = 0x43; // -0
            }

            if (specialType != 0)
            {
                EncodeLength(1);
                _out.Write8BitInt(specialType);
                return 16;
            }

            // Normal numbers add the hidden bit 2^52 and use exponent - 1075; subnormals use
            // -1074. In both cases value = mantissa × 2^exp.
            long bits = BitConverter.DoubleToInt64Bits(value);
            long exponent = (bits & 0x7ff0_0000_0000_0000L) >> 52;

            long mantissa;
            long exp;
            if (exponent > 0)
            {
                // The value is normalized.
                mantissa = (bits & 0x000f_ffff_ffff_ffffL) | (1L << 52);
                exp = exponent - 1023 - 52;
            }
            else
            {
                // Value is denormalized.
                mantissa = bits & 0x000f_ffff_ffff_ffffL;
                if (mantissa == 0)
                {
                    throw new Asn1InvalidDataException(
                        ExceptionDescriptor._cannot_happen);
                }
                exp = exponent - 1022 - 52;
            }

            // Trailing zero octets, then trailing zero bits, are moved into the exponent so that
            // the mantissa is odd. For example, 1.0 starts as 2^52 × 2^-52 and ends as mantissa 1
            // with exponent 0.
            while ((mantissa & 0xff) == 0)
            {
                mantissa >>= 8;
                exp += 8;
            }

            while ((mantissa & 1) == 0)
            {
                mantissa >>= 1;
                ++exp;
            }

            int nbytes2 = 1;
            int nbytes1 = 1;

            // Counts octets for the exponent, in two's complement, and for the mantissa. For
            // example, 0.5 gives exponent -1 in one octet 0xFF and mantissa 1.
            long tmp = ((exp < 0 ? ~exp : exp) >> 7);

            while (tmp > 0)
            {
                ++nbytes1;
                tmp >>= 8;
            }

            tmp = mantissa >> 8;
            while (tmp > 0)
            {
                ++nbytes2;
                tmp >>= 8;
            }

            // The first content octet is 0x80 for a positive binary value or 0xC0 with the sign
            // bit for a negative one, plus 0x01 when the exponent takes two octets. For example,
            // 1.0 becomes length 3, then 0x80 0x00 0x01.
            byte rtype = (value > 0.0) ? (byte)(0x80) : (byte)(0xc0);

            if ((exp < 0 ? ~exp : exp) > 127)
            {
                // Encode exponent on 2 bytes
                rtype |= 0x01;
            }

            EncodeLength(nbytes2 + nbytes1 + 1);
            _out.Write8BitInt(rtype);
            _out.WriteBits64(exp, nbytes1 * 8);
            _out.WriteBits64(mantissa, nbytes2 * 8);

            return _out.BitsWritten() - startOutPos;

        }   // EncodeDouble

        // Encodes decimal using the NR3 form: -0.E+0.
        public int EncodeDecimal(decimal value)
        {
            // Writes the NR3 form as characters: sign, mantissa digits with trailing zeros moved
            // into the exponent, '.E', exponent. For example, 12.500m gives '125.E-1', 100m gives
            // '1.E2' and 5m gives '5.E+0'. Zero is an empty value.
            if (value == 0)
            {
                return EncodeLength(0);
            }

            string str = "";
            // In GetBits, the first three ints hold the 96-bit integer, and bits[3] holds the sign
            // in bit 31 and the scale in bits 16-23.
            int[] bits = decimal.GetBits(value);
            const int signBit = unchecked((int)0x8000_0000);

            if ((bits[3] & signBit) != 0)
            {
                str = "-";
            }

            int exp = -((bits[3] >> 16) & 0xff);

            // Clearing bits[3] leaves the unsigned, unscaled integer, which the invariant culture
            // prints as plain digits.
            bits[3] = 0;

            string strval = new decimal(bits).ToString("G",
                CultureInfo.InvariantCulture);

            // For example, 12.500m prints '12500'; trimming two zeros gives '125' and raises
            // exponent -3 to -1.
            string mant = strval.TrimEnd(new char[] {'0'});
            int diff = strval.Length - mant.Length;

            exp += diff;

            str = str + mant + ".E" +
                ((exp == 0) ? "+0" : exp.ToString("G",
                CultureInfo.InvariantCulture));

            // The length counts the form octet 3 plus one octet per character.
            EncodeLength(str.Length + 1);
            _out.Write8BitInt(3);  // NR3
            for (int i = 0; i < str.Length; i++)
            {
                _out.Write8BitInt(str[i]);
            }

            return str.Length * 8 + 8 + 8;

        }   // EncodeDecimal

        /// <summary>
        /// The stored content octets are sent as a length-prefixed octet string.
        /// </summary>
        public int EncodeObjectIdentifier(ObjectIdentifier value)
        {
            return EncodeOctetString(value.Data);
        }

        public int EncodeRelativeOid(RelativeOid value)
        {
            return EncodeOctetString(value.Data);
        }

        /// <summary>
        /// Times are character strings of 7-bit codes in 32..126, widened to 8 bits per character
        /// when aligned.
        /// </summary>
        public int EncodeUTCTime(UTCTime value)
        {
            return EncodeKMCString(value.StringValue, 7, 32, 126);
        }

        public int EncodeGeneralizedTime(GeneralizedTime value)
        {
            return EncodeKMCString(value.StringValue, 7, 32, 126);
        }

        /// <summary>
        /// Loops over EncodeLength fragments. An empty array still writes one zero length octet.
        /// For example, 70000 bytes give 0xC4 and 65536 bytes, then 0x9170 and 4464 bytes.
        /// </summary>
        public int EncodeOctetString(byte[] val)
        {
            int length = val.Length;
            int start = 0;
            int block_len = length,
                startOutPos = _out.BitsWritten();

            do
            {
                // block_len is the number of octets this length covers; they are copied before the
                // next length is written.
                block_len = EncodeLength(length);
                _out.WriteOctets(val, start, block_len);
                start += block_len;
                length -= block_len;
            } while (length > 0);

            // A value ending on a full fragment gets a closing zero octet; for example, exactly
            // 16384 bytes give 0xC1, the bytes, then 0x00.
            if (block_len >= int16K && length == 0)
            {
                _out.Write8BitInt(0);
            }

            return _out.BitsWritten() - startOutPos;
        }

        /// <summary>
        /// The size is checked first. A ub of 0 means an empty value with nothing written, and a ub
        /// of 65536 or more falls back to the unconstrained form.
        /// </summary>
        public int EncodeOctetString(byte[] val, int lb, int ub)
		{
			if (val.Length < lb || val.Length > ub)
                throw new Asn1ConstraintException(
                    ExceptionDescriptor._sizeConstraint,
                    Details.BadLength(val.Length));

			if (ub == 0)
				return 0;
			if (ub >= int64K)
				return EncodeOctetString(val);

            int startOutPos = _out.BitsWritten();

            // Writes the constrained length; in aligned mode the octets then start on a boundary.
            EncodeConstrainedLength(val.Length, lb, ub);

            if (val.Length != 0)
            {
                if (_isAligned)
                    _out.WritePadding();
                _out.WriteOctets(val, 0, val.Length);
            }

            return _out.BitsWritten() - startOutPos;
        }

        /// <summary>
        /// length counts bits. Each fragment writes whole octets, then the leftover top bits of the
        /// last partial octet.
        /// </summary>
        public int EncodeHugePreamble(byte[] preamble, int length)
		{
            int startOutPos = _out.BitsWritten();
            int block_len = 0;
            int start = 0;
            int remaining = length;
            do
            {
                block_len = EncodeLength(remaining);
                _out.WriteOctets(preamble, start, block_len / 8);
                if (block_len % 8 > 0)
                {
                    _out.WriteBits(
                        preamble[length / 8] >> (8 - (length % 8)),
                        length % 8);
                }
                start += block_len / 8;
                remaining -= block_len;
            } while (remaining > 0);

            if (block_len >= int16K && remaining == 0)
            {
                _out.Write8BitInt(0);
            }

            return _out.BitsWritten() - startOutPos;
		}


        // Special case of fixed length encoding,
        // basically a fixed size unsigned char encoding
        public int EncodeOctetString(byte[] val, int length)
		{
			// Fixed size, so no length is written. Zero length writes nothing, sizes of 65536 or
			// more use the fragmented form, and in aligned mode values over two octets are padded
			// first.
			int nbits = 0;
			if (val.Length != length)
                throw new Asn1ConstraintException(
                    ExceptionDescriptor._sizeConstraint,
                    Details.BadLength(val.Length));

			// If length==0 do not encode anything!
			if (length == 0)
				return 0;

			if (length >= int64K)
				return EncodeOctetString(val);

            if (length > 2)
			{
				// Values longer than 2 octets are aligned.
                if (_isAligned)
                    nbits += _out.WritePadding();
			}

			_out.WriteOctets(val, 0, length);

			return (length * 8) + nbits;
		}

        public int EncodeOctetString(byte[] val, long length)
        {
            return EncodeOctetString(val, (int)length);
        }

        /// <summary>
        /// Length counts bits. Whole octets go first, then the top Length % 8 bits of the last
        /// octet; for example, 12 bits write one octet and the upper 4 bits of the second.
        /// </summary>
        public int EncodeBitString(BitString val)
		{
			int length = val.Length;
			int val_bits_idx = 0;
			int block_len = 0;
			int startOutPos = _out.BitsWritten();

			do
			{
				// The fragment loop works as for octet strings, but block_len is in bits.
				block_len = EncodeLength(length);

				_out.WriteOctets(val.Buffer, val_bits_idx, block_len / 8);
				if (block_len % 8 > 0)
				{
					_out.WriteBits(
						val.Buffer[val.Length / 8] >> (8 - (val.Length % 8)),
						val.Length % 8);
				}
				val_bits_idx += block_len / 8;
				length -= block_len;
			} while (length > 0);

			if (block_len >= int16K && length == 0)
			{
				_out.Write8BitInt(0);
			}

			return _out.BitsWritten() - startOutPos;
		}

        /// <summary>
        /// lb lower bound
        /// ub upper bound
        /// </summary>
        /// <param name="val"></param>
        /// <param name="lb"></param>
        /// <param name="ub"></param>
        /// <returns></returns>
        public int EncodeBitString(BitString val, int lb, int ub)
        {
            // The size is checked first. A ub of 0 writes nothing, and a ub of 65536 or more uses
            // the fragmented form.
            if (val.Length<lb || val.Length>ub)
                throw new Asn1ConstraintException(
                    ExceptionDescriptor._sizeConstraint,
                    Details.BadLength(val.Length));

			if (ub == 0)
				return 0;
			if (ub >= int64K)
				return EncodeBitString(val);

            // Bits go out right after the constrained length, padded first in aligned mode.
            int len = EncodeConstrainedLength(val.Length, lb, ub);

            // Copy the entire chunk.
	        if (val.Length > 0)
	        {
		        if (_isAligned)
			        len += _out.WritePadding();
		        _out.WriteOctets(val.Buffer, 0, val.Length / 8);
		        if (val.Length % 8 > 0)
		        {
			        _out.WriteBits(
                        val.Buffer[val.Length / 8] >> (
                        8 - (val.Length % 8)),
				        val.Length % 8);
                }
            }
	
	        return val.Length + len;
        }

        /// <summary>
        /// Raw encoding of bitstring when length is fixed
        /// </summary>
        /// <param name="val"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public int EncodeBitString(BitString val, int length)
        {
            // Fixed size, no length. In aligned mode, bit strings over 16 bits start on an octet
            // boundary.
            int len = 0;

            if (val.Length != length)
                throw new Asn1ConstraintException(
                    ExceptionDescriptor._sizeConstraint,
                    Details.BadLength(val.Length));

            if (length == 0)
                return 0;
            if (length >= int64K)
                return EncodeBitString(val);

            if (length > 16)
			{
				if (_isAligned)
                    len += _out.WritePadding();
			}


            _out.WriteOctets(val.Buffer, 0, length / 8);
            if (val.Length % 8 > 0)
            {
                _out.WriteBits(
                    val.Buffer[val.Length / 8] >> (
                    8 - (val.Length % 8)),
                    val.Length % 8);
            }

            return length + len;
        }

        /// <summary>
        /// Checks whether a BitStringWithNamedBits can be encoded as a BIT
        /// STRING with size constraints given by 'lb' and 'ub'.
        /// </summary>
        /// <param name="val">
        /// BitStringWithNamedBits value.
        /// </param>
        /// <param name="lb">
        /// Lower bound of size constraints.
        /// </param>
        /// <param name="ub">
        /// Upper bound of size constraints.
        /// </param>
        /// <returns>
        /// true - if value may be encoded, or false - otherwise.
        /// </returns>
        public bool BitStringWithNamedBitFits(BitStringWithNamedBits val,
            int lb, int ub)
        {
            // A value fits if its length is within ub, or if dropping trailing zero bits brings it
            // within ub. For example, 20 bits whose last 1 is at position 5 fit ub 8.
            return (val.Length <= ub || val.LastOneBitPos() + 1 <= ub);
        }

        public int EncodeBitStringWithNamedBits(BitStringWithNamedBits val)
        {
            // Trailing zero bits are dropped: the encoded length is the last 1 bit's position plus
            // one. For example, 10100000 goes out as the 3 bits '101'.
            int _length = val.LastOneBitPos() + 1;
            int origLength = _length;
            int length = _length;
            int val_bits_idx = 0;
            int block_len = 0;
            int startOutPos = _out.BitsWritten();

            do
            {
                block_len = EncodeLength(length);

                _out.WriteOctets(val.Buffer, val_bits_idx, block_len / 8);
                if (block_len % 8 > 0)
                {
                    _out.WriteBits(
                        val.Buffer[origLength / 8] >> (8 - (origLength % 8)),
                        origLength % 8);
                }
                val_bits_idx += block_len / 8;
                length -= block_len;
            } while (length > 0);

            if (block_len >= int16K && length == 0)
            {
                _out.Write8BitInt(0);
            }

            return _out.BitsWritten() - startOutPos;
        }

        public int EncodeBitStringWithNamedBits(BitStringWithNamedBits val, int lb, int ub)
        {
            int startOutPos = _out.BitsWritten();
            // The position of the last 1 bit decides both the size check and the sent length.
            int lenNamedBits = val.LastOneBitPos();
            int valLength = val.Length;

            if (lenNamedBits + 1 > ub)
                throw new Asn1ConstraintException(
                    ExceptionDescriptor._sizeConstraint,
                    Details.BadLength(val.Length));

            // The trimmed length is raised to lb when shorter. For example, with lb 8 and the last
            // 1 bit at position 2, eight bits are sent, zero-filled.
            int len = (lenNamedBits < lb) ? lb : (lenNamedBits + 1);

            if (ub == 0)
                return 0;

            // Beyond the constrained range, this sends the trimmed value, or a view of the buffer
            // at the raised length when lb exceeds the stored bits.
            if (ub >= int64K)
            {
                if (len <= valLength)
                {
                    return EncodeBitStringWithNamedBits(val);
                }
                return EncodeBitString(new BitStringWithNamedBits(val.Buffer, len));
            }

            EncodeConstrainedLength(len, lb, ub);

            // Copy the entire chunk.
            if (len > 0)
            {
                if (_isAligned)
                    _out.WritePadding();

                // When the sent length exceeds the stored bits, the stored bits go first and zeros
                // fill the rest, 32 at a time.
                if (len > valLength)
                {
                    _out.WriteOctets(val.Buffer, 0, valLength / 8);
                    if (valLength % 8 > 0)
                    {
                        _out.WriteBits(
                            val.Buffer[valLength / 8] >> (8 - (valLength % 8)),
                            valLength % 8);
                    }

                    // Trailing zeros pattern.
                    int extraLength = len - valLength;
                    while (extraLength >= 32)
                    {
                        _out.WriteBits(0, 32);
                        extraLength -= 32;
                    }
                    _out.WriteBits(0, extraLength);
                }
                else
                {
                    _out.WriteOctets(val.Buffer, 0, len / 8);
                    if (len % 8 > 0)
                    {
                        _out.WriteBits(
                            val.Buffer[len / 8] >> (8 - (len % 8)),
                            len % 8);
                    }
                }
            }

            return _out.BitsWritten() - startOutPos;
        }

		/// <summary>
		/// Raw encoding of BitStringWithNamedBits when length is fixed.
        /// 
        /// Encoding results in extension of the BIT STRING value to a length
        /// equal to the upper bound of the known-multiplier SIZE constraint.
        /// 
        /// Unknown bits will be set to zero.
		/// </summary>
		/// <param name="val"></param>
		/// <param name="length"></param>
		/// <returns></returns>
        public int EncodeBitStringWithNamedBits(BitStringWithNamedBits val, int length)
        {
            // Fixed size: the value is cut or zero-extended to length, and a 1 bit beyond length
            // is an error.
            int startOutPos = _out.BitsWritten();
            int valLength = val.Length;

            if (length == 0)
                return 0;
            if (length < int64K)
            {
                // A differing stored length is accepted when all its 1 bits fall within length;
                // longer values are cut and shorter ones zero-filled.
                if (valLength != length &&
                    val.LastOneBitPos() + 1 > length)
                {
                    throw new Asn1ConstraintException(
                        ExceptionDescriptor._sizeConstraint,
                        Details.BadLength(val.Length));
                }

                if (valLength > length)
                    valLength = length;

                // The padding test uses the stored bits kept after cutting, not the fixed length.
                if (valLength > 16)
                {
                    if (_isAligned)
                        _out.WritePadding();
                }

                _out.WriteOctets(val.Buffer, 0, valLength / 8);
                if (valLength % 8 > 0)
                {
                    _out.WriteBits(val.Buffer[valLength /
                        8] >> (8 -
                        (valLength % 8)),
                        valLength % 8);
                }

                // Trailing zeros pattern.
                length -= valLength;

                // Zeros pad the value up to the fixed length, in 32-bit steps, then the remainder.
                while (length >= 32)
                {
                    _out.WriteBits(0, 32);
                    length -= 32;
                }
                _out.WriteBits(0, length);
            }
            else
            {
                // At 65536 bits or more, this uses the fragmented form over a buffer view of the
                // fixed length, or the value as it is when the lengths match.
                if (valLength != length)
                {
                    if (val.LastOneBitPos() + 1 > length)
                    {
                        throw new Asn1ConstraintException(
                            ExceptionDescriptor._sizeConstraint,
                            Details.BadLength(val.Length));
                    }
                    EncodeBitString(new BitStringWithNamedBits(
                        val.Buffer, length));
                }
                else
                {
                    EncodeBitString(val);
                }
            }

            return _out.BitsWritten() - startOutPos;
        }

        public int EncodeBitStringWithNamedBits(BitStringWithNamedBits val, long length)
        {
            return EncodeBitStringWithNamedBits(val, (int)length);
        }

        /// <summary>
        /// Strings without a known multiplier are sent as length-prefixed octets.
        /// </summary>
        public int EncodeNKMCString(byte[] val)
		{
			return EncodeOctetString(val);
		}

        /// <summary>
        /// Writes each character's code in 'bits' bits after checking that it lies in
        /// minChar..maxChar. An out-of-range character throws with part of the string already
        /// written.
        /// </summary>
        protected void EncodeCharsAsValues(string data, int from, int to, int bits,
            int minChar, int maxChar)
        {
            for (int i = from; i < to; ++i)
            {
                int code = data[i];
                if (code < minChar || code > maxChar)
                    throw new Asn1InvalidDataException(
                        ExceptionDescriptor._oPA_constraint,
                        Details.BadCharacter(code));
                _out.WriteBits(code, bits);
            }
        }

        /// <summary>
        /// Checks the permitted alphabet through InverseTable, rejecting codes above 0x7F or with
        /// table entry 255; the code itself is written.
        /// </summary>
        protected void EncodeCharsAsValues(string data, int from, int to, PerStringMetadata al, int bits)
        {
            var table = al.InverseTable;
            for (int i = from; i < to; ++i)
            {
                int code = data[i];
                int index;
                if (code > '\x7f' || (index = table[code]) == 255)
                    throw new Asn1InvalidDataException(
                        ExceptionDescriptor._oPA_constraint,
                        Details.BadCharacter(code));
                _out.WriteBits(code, bits);
            }
        }

        /// <summary>
        /// Same check, but writes the table index, the character's position in the permitted
        /// alphabet.
        /// </summary>
        protected void EncodeCharsAsIndices(string data, int from, int to, PerStringMetadata al, int bits)
        {
            var table = al.InverseTable;
            for (int i = from; i < to; ++i)
            {
                int code = data[i];
                int index;
                if (code > '\x7f' || (index = table[code]) == 255)
                    throw new Asn1InvalidDataException(
                        ExceptionDescriptor._oPA_constraint,
                        Details.BadCharacter(code));
                _out.WriteBits(index, bits);
            }
        }

        /// <summary>
        /// Unconstrained count with metadata: the width and the value-or-index choice depend on
        /// alignment, and characters go out per EncodeLength fragment.
        /// </summary>
        public int EncodeKMCString(string val, PerStringMetadata al)
        {
            int startOutPos = _out.BitsWritten();
            int length = val.Length;
            int start = 0, block_len = 0;
            int bits;
            bool copyvalue;

            if (IsAligned)
            {
                bits = al.BitWidthAligned;
                copyvalue = al.EncodeValueAligned;
            }
            else
            {
                bits = al.BitWidthUnaligned;
                copyvalue = al.EncodeValueUnaligned;
            }

            do
            {
                // block_len characters, from start, are written before the next length.
                block_len = EncodeLength(length);
                if (copyvalue)
                {
                    EncodeCharsAsValues(val, start, start + block_len, al,
                        bits);
                }
                else
                {
                    EncodeCharsAsIndices(val, start, start + block_len, al,
                        bits);
                }
                start += block_len;
                length -= block_len;
            } while (length > 0);

            // A string whose last fragment was a full 16K multiple ends with a zero length octet.
            if (block_len >= int16K && length == 0)
            {
                _out.Write8BitInt(0);
            }
            return _out.BitsWritten() - startOutPos;
        }

        /// <summary>
        /// The size is checked first. Below 65536, a constrained length is written, an empty string
        /// stops there, and the characters follow.
        /// </summary>
        public int EncodeKMCString(string val, int lb, int ub, PerStringMetadata al)
        {
            int length = val.Length;
            int startOutPos = _out.BitsWritten();

            if (val.Length < lb ||
                val.Length > ub)
            {
                throw new Asn1ConstraintException(
                    ExceptionDescriptor._sizeConstraint,
                    Details.BadLength(val.Length));
            }

            int bits;
            bool copyvalue;

            if (IsAligned)
            {
                bits = al.BitWidthAligned;
                copyvalue = al.EncodeValueAligned;
            }
            else
            {
                bits = al.BitWidthUnaligned;
                copyvalue = al.EncodeValueUnaligned;
            }

            if (ub < int64K)
            {
                EncodeConstrainedLength(length, lb, ub);
                if (length == 0)
                {
                    return _out.BitsWritten() - startOutPos;
                }
                // The padding test uses the maximum size: with 8-bit characters, ub 2 pads and ub
                // 1 does not.
                if (IsAligned && bits * ub >= 16)
                {
                    _out.WritePadding();
                }

                if (copyvalue)
                {
                    EncodeCharsAsValues(val, 0, length, al, bits);
                }
                else
                {
                    EncodeCharsAsIndices(val, 0, length, al, bits);
                }
            }
            else
            {
                EncodeKMCString(val, al);
            }

            return _out.BitsWritten() - startOutPos;
        }

        public int EncodeKMCString(string val, long lb, long ub, PerStringMetadata al)
        {
            return EncodeKMCString(val, (int)lb, (int)ub, al);
        }

        /// <summary>
        /// Fixed length: no length field, and the size must match exactly.
        /// </summary>
        public int EncodeKMCString(string val, int len, PerStringMetadata al)
        {
            int startOutPos = _out.BitsWritten();

            if (val.Length != len)
            {
                throw new Asn1ConstraintException(
                    ExceptionDescriptor._sizeConstraint,
                    Details.BadLength(val.Length));
            }

            int bits;
            bool copyvalue;

            if (IsAligned)
            {
                bits = al.BitWidthAligned;
                copyvalue = al.EncodeValueAligned;
            }
            else
            {
                bits = al.BitWidthUnaligned;
                copyvalue = al.EncodeValueUnaligned;
            }

            if (len < int64K)
            {
                // For example, two 8-bit characters (16 bits) are not padded, while three are.
                if (IsAligned && bits * len > 16)
                {
                    _out.WritePadding();
                }
                if (copyvalue)
                {
                    EncodeCharsAsValues(val, 0, len, al, bits);
                }
                else
                {
                    EncodeCharsAsIndices(val, 0, len, al, bits);
                }
            }
            else
            {
                EncodeKMCString(val, al);
            }
            return _out.BitsWritten() - startOutPos;
        }

        /// <summary>
        /// Range-checked characters, fragmented by EncodeLength.
        /// </summary>
        public int EncodeKMCString(string val, int bits, int minChar, int maxChar)
        {
            int startOutPos = _out.BitsWritten();
            int length = val.Length;
            int start = 0, block_len = 0;

            if (IsAligned)
            {
                // Make 'bits' to the power of 2.
                int bl;
                // Aligned mode rounds the width up to a power of two; for example, 7 becomes 8, 3
                // becomes 4, and 1 stays 1.
                for (bl = 1; bl < bits;)
                    bl <<= 1;
                bits = bl;
            }

            do
            {
                block_len = EncodeLength(length);
                EncodeCharsAsValues(val, start, start + block_len, bits, minChar, maxChar);
                start += block_len;
                length -= block_len;
            } while (length > 0);

            if (block_len >= int16K && length == 0)
            {
                _out.Write8BitInt(0);
            }
            return _out.BitsWritten() - startOutPos;
        }

        /// <summary>
        /// Same shape as the metadata form, with the character range check instead of a table.
        /// </summary>
        public int EncodeKMCString(string val, int lb, int ub, int bits,
            int minChar, int maxChar)
        {
            int length = val.Length;
            int startOutPos = _out.BitsWritten();

            if (val.Length < lb ||
                val.Length > ub)
            {
                throw new Asn1ConstraintException(
                    ExceptionDescriptor._sizeConstraint,
                    Details.BadLength(val.Length));
            }

            if (ub < int64K)
            {
                if (IsAligned)
                {
                    // Make 'bits' to the power of 2.
                    int bl;
                    for (bl = 1; bl < bits;)
                        bl <<= 1;
                    bits = bl;
                }

                EncodeConstrainedLength(length, lb, ub);
                if (length == 0)
                {
                    return _out.BitsWritten() - startOutPos;
                }
                // Padding follows the rounded width times ub, as in the metadata form.
                if (IsAligned && bits * ub >= 16)
                {
                    _out.WritePadding();
                }

                EncodeCharsAsValues(val, 0, length, bits, minChar, maxChar);
            }
            else
            {
                EncodeKMCString(val, bits, minChar, maxChar);
            }

            return _out.BitsWritten() - startOutPos;
        }

        /// <summary>
        /// Fixed length, range-checked characters, no length field.
        /// </summary>
        public int EncodeKMCString(string val, int len, int bits, 
            int minChar, int maxChar)
        {
            if (val.Length != len)
            {
                throw new Asn1ConstraintException(
                    ExceptionDescriptor._sizeConstraint,
                    Details.BadLength(val.Length));
            }

            int startOutPos = _out.BitsWritten();

            if (len < int64K)
            {
                if (IsAligned)
                {
                    // Make 'bits' to the power of 2.
                    int bl;
                    for (bl = 1; bl < bits;)
                        bl <<= 1;
                    bits = bl;
                }

                if (IsAligned && bits * len > 16)
                {
                    _out.WritePadding();
                }

                EncodeCharsAsValues(val, 0, len, bits, minChar, maxChar);
            }
            else
            {
                EncodeKMCString(val, bits, minChar, maxChar);
            }

            return _out.BitsWritten() - startOutPos;
        }

        /// <summary>
        /// The 16-bit counterpart of EncodeCharsAsValues.
        /// </summary>
        protected void EncodeChars2AsValues(string data, int from, int to,
            int bits, int minChar, int maxChar)
        {
            for (int i = from; i < to; ++i)
            {
                int code = data[i];
                if (code < minChar || code > maxChar)
                    throw new Asn1InvalidDataException(
                        ExceptionDescriptor._oPA_constraint,
                        Details.BadCharacter(code));
                _out.WriteBits(code, bits);
            }
        }

        /// <summary>
        /// Alphabets described by a character tree are checked through it; otherwise the
        /// InverseTable, limited to codes up to 0x7F, is used.
        /// </summary>
        protected void EncodeChars2AsValues(string data, int from, int to,
            PerStringMetadata pa, int bits)
        {
            if (pa.CharTreeDataPresent)
            {
                TreeCharDataNode charData = pa.CharTreeData;
                for (int i = from; i < to; ++i)
                {
                    int code = data[i];
                    // Writes the code itself after the membership check.
                    if (charData.IsValidChar(code) == false)
                    {
                        throw new Asn1InvalidDataException(
                            ExceptionDescriptor._oPA_constraint,
                            Details.BadCharacter(code));
                    }
                    _out.WriteBits(code, bits);
                }
            }
            else
            {
                var table = pa.InverseTable;
                for (int i = from; i < to; ++i)
                {
                    int code = data[i];
                    int index;
                    if (code > '\x7f' || (index = table[code]) == 255)
                        throw new Asn1InvalidDataException(
                            ExceptionDescriptor._oPA_constraint,
                            Details.BadCharacter(code));
                    _out.WriteBits(code, bits);
                }
            }
        }

        /// <summary>
        /// The tree lookup gives the index, with -1 meaning the character is not in the alphabet.
        /// </summary>
        protected void EncodeChars2AsIndices(string data, int from, int to,
            PerStringMetadata pa, int bits)
        {
            if (pa.CharTreeDataPresent)
            {
                TreeCharDataNode charData = pa.CharTreeData;
                for (int i = from; i < to; ++i)
                {
                    int code = data[i];
                    int index = charData.CharToIndex(code);
                    if (index == -1)
                    {
                        throw new Asn1InvalidDataException(
                            ExceptionDescriptor._oPA_constraint,
                            Details.BadCharacter(code));
                    }

                    _out.WriteBits(index, bits);
                }
            }
            else
            {
                var table = pa.InverseTable;
                for (int i = from; i < to; ++i)
                {
                    int code = data[i];
                    int index;
                    if (code > '\x7f')
                    {
                        throw new Asn1InvalidDataException(
                            ExceptionDescriptor._oPA_constraint,
                            Details.BadCharacter(code));
                    }
                    else
                    {
                        index = table[code];
                        if (index == 255)
                        {
                            throw new Asn1InvalidDataException(
                                ExceptionDescriptor._oPA_constraint,
                                Details.BadCharacter(code));
                        }
                    }
                    _out.WriteBits(index, bits);
                }
            }
        }

        /// <summary>
        /// 16 bits per character, range-checked and fragmented by EncodeLength.
        /// </summary>
        public int Encode2ByteString(string val, int minChar, int maxChar)
        {
            int startOutPos = _out.BitsWritten();
            int length = val.Length;
            int start = 0, block_len;

            do
            {
                block_len = EncodeLength(length);
                EncodeChars2AsValues(val, start, start + block_len, 16, minChar, maxChar);
                start += block_len;
                length -= block_len;
            } while (length > 0);

            if (block_len >= int16K && length == 0)
            {
                _out.Write8BitInt(0);
            }
            return _out.BitsWritten() - startOutPos;
        }

        /// <summary>
        /// The size is checked before anything is written.
        /// </summary>
        public int Encode2ByteString(string val, int lb, int ub,
            int minChar, int maxChar)
        {
            if (val.Length < lb ||
                val.Length > ub)
                throw new Asn1ConstraintException(
                    ExceptionDescriptor._sizeConstraint,
                    Details.BadLength(val.Length));

            int length = val.Length;
            int startOutPos = _out.BitsWritten();

            if (ub < int64K)
            {
                EncodeConstrainedLength(length, lb, ub);
                if (length == 0)
                {
                    return _out.BitsWritten() - startOutPos;
                }
                // Non-empty strings are padded in aligned mode, since ub is positive whenever
                // length is.
                if (IsAligned && ub > 0)
                {
                    _out.WritePadding();
                }
                EncodeChars2AsValues(val, 0, length, 16, minChar, maxChar);
            }
            else
            {
                Encode2ByteString(val, minChar, maxChar);
            }

            return _out.BitsWritten() - startOutPos;
        }

        /// <summary>
        /// Fixed length, 16 bits per character.
        /// </summary>
        public int Encode2ByteString(string val, int len, int minChar, int maxChar)
        {
            if (val.Length != len)
            {
                throw new Asn1ConstraintException(
                    ExceptionDescriptor._sizeConstraint,
                    Details.BadLength(val.Length));
            }

            int startOutPos = _out.BitsWritten();

            if (len < int64K)
            {
                // A single 16-bit character is not padded; two or more are.
                if (IsAligned && len > 1)
                {
                    _out.WritePadding();
                }
                EncodeChars2AsValues(val, 0, len, 16, minChar, maxChar);
            }
            else
            {
                Encode2ByteString(val, minChar, maxChar);
            }

            return _out.BitsWritten() - startOutPos;

        }

        /// <summary>
        /// The metadata form of the 16-bit string, with the same fragment loop as the 1-byte form.
        /// </summary>
        public int Encode2ByteString(string val, PerStringMetadata pa)
        {
            int startOutPos = _out.BitsWritten();
            int length = val.Length;
            int start = 0, block_len = 0;
            int bits;
            bool copyvalue;

            if (IsAligned)
            {
                bits = pa.BitWidthAligned;
                copyvalue = pa.EncodeValueAligned;
            }
            else
            {
                bits = pa.BitWidthUnaligned;
                copyvalue = pa.EncodeValueUnaligned;
            }

            do
            {
                block_len = EncodeLength(length);
                if (copyvalue)
                {
                    EncodeChars2AsValues(val, start, start + block_len, pa,
                        bits);
                }
                else
                {
                    EncodeChars2AsIndices(val, start, start + block_len, pa,
                        bits);
                }
                start += block_len;
                length -= block_len;
            } while (length > 0);

            if (block_len >= int16K && length == 0)
            {
                _out.Write8BitInt(0);
            }
            return _out.BitsWritten() - startOutPos;
        }

        /// <summary>
        /// Constrained 16-bit string with metadata; padding follows bits times ub.
        /// </summary>
        public int Encode2ByteString(string val, int lb, int ub,
            PerStringMetadata pa)
        {
            int length = val.Length;
            int startOutPos = _out.BitsWritten();

            if (val.Length < lb ||
                val.Length > ub)
            {
                throw new Asn1ConstraintException(
                    ExceptionDescriptor._sizeConstraint,
                    Details.BadLength(val.Length));
            }

            int bits;
            bool copyvalue;

            if (IsAligned)
            {
                bits = pa.BitWidthAligned;
                copyvalue = pa.EncodeValueAligned;
            }
            else
            {
                bits = pa.BitWidthUnaligned;
                copyvalue = pa.EncodeValueUnaligned;
            }

            if (ub < int64K)
            {
                EncodeConstrainedLength(length, lb, ub);
                if (length == 0)
                    return _out.BitsWritten() - startOutPos;
                if (IsAligned && bits * ub >= 16)
                {
                    _out.WritePadding();
                }

                if (copyvalue)
                {
                    EncodeChars2AsValues(val, 0, length, pa, bits);
                }
                else
                {
                    EncodeChars2AsIndices(val, 0, length, pa, bits);
                }
            }
            else
            {
                Encode2ByteString(val, pa);
            }

            return _out.BitsWritten() - startOutPos;
        }

        /// <summary>
        /// Fixed-length 16-bit string with metadata; padding applies when the total exceeds 16
        /// bits.
        /// </summary>
        public int Encode2ByteString(string val, int length, PerStringMetadata pa)
        {
            int startOutPos = _out.BitsWritten();

            if (val.Length != length)
            {
                throw new Asn1ConstraintException(
                    ExceptionDescriptor._sizeConstraint,
                    Details.BadLength(val.Length));
            }

            int bits;
            bool copyvalue;

            if (IsAligned)
            {
                bits = pa.BitWidthAligned;
                copyvalue = pa.EncodeValueAligned;
            }
            else
            {
                bits = pa.BitWidthUnaligned;
                copyvalue = pa.EncodeValueUnaligned;
            }

            if (length < int64K)
            {
                if (IsAligned && bits * length > 16)
                {
                    _out.WritePadding();
                }

                if (copyvalue)
                {
                    EncodeChars2AsValues(val, 0, length, pa, bits);
                }
                else
                {
                    EncodeChars2AsIndices(val, 0, length, pa, bits);
                }
            }
            else
            {
                Encode2ByteString(val, pa);
            }

            return _out.BitsWritten() - startOutPos;
        }

        /// <summary>
        /// Compares 32-bit code points against long bounds and writes them in 'bits' bits.
        /// </summary>
        protected void EncodeChars4AsValues(
            int[] data, int from, int to, int bits, long minChar, long maxChar)
        {
            for (int i = from; i < to; ++i)
            {
                int code = data[i];
                if (code < minChar || code > maxChar)
                    throw new Asn1InvalidDataException(
                        ExceptionDescriptor._oPA_constraint,
                        Details.BadCharacter(code));
                _out.WriteBits(code, bits);
            }
        }

        /// <summary>
        /// Tree check for wide alphabets, else the ASCII InverseTable; the code itself is written.
        /// </summary>
        protected void EncodeChars4AsValues(int[] data, int from, int to,
            PerStringMetadata pa, int bits)
        {
            if (pa.CharTreeDataPresent)
            {
                TreeCharDataNode charData = pa.CharTreeData;
                for (int i = from; i < to; ++i)
                {
                    int code = data[i];
                    if (charData.IsValidChar(code) == false)
                    {
                        throw new Asn1InvalidDataException(
                            ExceptionDescriptor._oPA_constraint,
                            Details.BadCharacter(code));
                    }
                    _out.WriteBits(code, bits);
                }
            }
            else
            {
                var table = pa.InverseTable;
                for (int i = from; i < to; ++i)
                {
                    int code = data[i];
                    int index;
                    if (code > '\x7f' || (index = table[code]) == 255)
                        throw new Asn1InvalidDataException(
                            ExceptionDescriptor._oPA_constraint,
                            Details.BadCharacter(code));
                    _out.WriteBits(code, bits);
                }
            }
        }

        /// <summary>
        /// Writes alphabet indices from the tree or the table.
        /// </summary>
        protected void EncodeChars4AsIndices(int[] data, int from, int to,
            PerStringMetadata pa, int bits)
        {
            if (pa.CharTreeDataPresent)
            {
                TreeCharDataNode charData = pa.CharTreeData;
                for (int i = from; i < to; ++i)
                {
                    int code = data[i];
                    int index = charData.CharToIndex(code);
                    if (index == -1)
                    {
                        throw new Asn1InvalidDataException(
                            ExceptionDescriptor._oPA_constraint,
                            Details.BadCharacter(code));
                    }

                    _out.WriteBits(index, bits);
                }
            }
            else
            {
                var table = pa.InverseTable;
                for (int i = from; i < to; ++i)
                {
                    int code = data[i];
                    int index;
                    if (code > '\x7f')
                    {
                        throw new Asn1InvalidDataException(
                            ExceptionDescriptor._oPA_constraint,
                            Details.BadCharacter(code));
                    }
                    else
                    {
                        index = table[code];
                        if (index == 255)
                        {
                            throw new Asn1InvalidDataException(
                                ExceptionDescriptor._oPA_constraint,
                                Details.BadCharacter(code));
                        }
                    }
                    _out.WriteBits(index, bits);
                }
            }
        }

        /// <summary>
        /// 32 bits per code point, fragmented by EncodeLength.
        /// </summary>
        public int Encode4ByteString(int[] val, long minChar, long maxChar)
        {
            int startOutPos = _out.BitsWritten();
            int length = val.Length;
            int start = 0, block_len;

            do
            {
                block_len = EncodeLength(length);
                EncodeChars4AsValues(val, start, start + block_len, 32, minChar, maxChar);
                start += block_len;
                length -= block_len;
            } while (length > 0);

            if (block_len >= int16K && length == 0)
            {
                _out.Write8BitInt(0);
            }
            return _out.BitsWritten() - startOutPos;
        }

        /// <summary>
        /// The size is checked, then a constrained length below 65536.
        /// </summary>
        public int Encode4ByteString(int[] val, int lb, int ub,
            long minChar, long maxChar)
        {
            if (val.Length < lb ||
                val.Length > ub)
                throw new Asn1ConstraintException(
                    ExceptionDescriptor._sizeConstraint,
                    Details.BadLength(val.Length));

            int length = val.Length;
            int startOutPos = _out.BitsWritten();

            if (ub < int64K)
            {
                EncodeConstrainedLength(length, lb, ub);
                // Non-empty values are padded in aligned mode.
                if (IsAligned && length > 0)
                {
                    _out.WritePadding();
                }
                EncodeChars4AsValues(val, 0, length, 32, minChar, maxChar);
            }
            else
            {
                Encode4ByteString(val, minChar, maxChar);
            }

            return _out.BitsWritten() - startOutPos;
        }

        /// <summary>
        /// Fixed length; in aligned mode, a non-empty value is padded.
        /// </summary>
        public int Encode4ByteString(int[] val, int len, long minChar, long maxChar)
        {
            if (val.Length != len)
            {
                throw new Asn1ConstraintException(
                    ExceptionDescriptor._sizeConstraint,
                    Details.BadLength(val.Length));
            }

            int startOutPos = _out.BitsWritten();

            if (len < int64K)
            {
                if (IsAligned && len > 0)
                {
                    _out.WritePadding();
                }
                EncodeChars4AsValues(val, 0, len, 32, minChar, maxChar);
            }
            else
            {
                Encode4ByteString(val, minChar, maxChar);
            }

            return _out.BitsWritten() - startOutPos;
        }

        /// <summary>
        /// Metadata form of the 4-byte string, with the same fragment loop.
        /// </summary>
        public int Encode4ByteString(int[] val, PerStringMetadata pa)
        {
            int startOutPos = _out.BitsWritten();
            int length = val.Length;
            int start = 0, block_len = 0;
            int bits;
            bool copyvalue;

            if (IsAligned)
            {
                bits = pa.BitWidthAligned;
                copyvalue = pa.EncodeValueAligned;
            }
            else
            {
                bits = pa.BitWidthUnaligned;
                copyvalue = pa.EncodeValueUnaligned;
            }

            do
            {
                block_len = EncodeLength(length);
                if (copyvalue)
                {
                    EncodeChars4AsValues(val, start, start + block_len, pa,
                        bits);
                }
                else
                {
                    EncodeChars4AsIndices(val, start, start + block_len, pa,
                        bits);
                }
                start += block_len;
                length -= block_len;
            } while (length > 0);

            if (block_len >= int16K && length == 0)
            {
                _out.Write8BitInt(0);
            }
            return _out.BitsWritten() - startOutPos;
        }

        /// <summary>
        /// Constrained 4-byte string with metadata; padding follows bits times ub.
        /// </summary>
        public int Encode4ByteString(int[] val, int lb, int ub,
            PerStringMetadata pa)
        {
            int length = val.Length;
            int startOutPos = _out.BitsWritten();

            if (val.Length < lb ||
                val.Length > ub)
            {
                throw new Asn1ConstraintException(
                    ExceptionDescriptor._sizeConstraint,
                    Details.BadLength(val.Length));
            }

            int bits;
            bool copyvalue;

            if (IsAligned)
            {
                bits = pa.BitWidthAligned;
                copyvalue = pa.EncodeValueAligned;
            }
            else
            {
                bits = pa.BitWidthUnaligned;
                copyvalue = pa.EncodeValueUnaligned;
            }

            if (ub < int64K)
            {
                EncodeConstrainedLength(length, lb, ub);
                if (length == 0)
                    return _out.BitsWritten() - startOutPos;
                if (IsAligned && bits * ub >= 16)
                {
                    _out.WritePadding();
                }

                if (copyvalue)
                {
                    EncodeChars4AsValues(val, 0, length, pa, bits);
                }
                else
                {
                    EncodeChars4AsIndices(val, 0, length, pa, bits);
                }
            }
            else
            {
                Encode4ByteString(val, pa);
            }

            return _out.BitsWritten() - startOutPos;
        }

        /// <summary>
        /// Fixed-length 4-byte string with metadata.
        /// </summary>
        public int Encode4ByteString(int[] val, int length, PerStringMetadata pa)
        {
            int startOutPos = _out.BitsWritten();

            if (val.Length != length)
            {
                throw new Asn1ConstraintException(
                    ExceptionDescriptor._sizeConstraint,
                    Details.BadLength(val.Length));
            }

            int bits;
            bool copyvalue;

            if (IsAligned)
            {
                bits = pa.BitWidthAligned;
                copyvalue = pa.EncodeValueAligned;
            }
            else
            {
                bits = pa.BitWidthUnaligned;
                copyvalue = pa.EncodeValueUnaligned;
            }

            if (length < int64K)
            {
                if (IsAligned && bits * length > 16)
                {
                    _out.WritePadding();
                }

                if (copyvalue)
                {
                    EncodeChars4AsValues(val, 0, length, pa, bits);
                }
                else
                {
                    EncodeChars4AsIndices(val, 0, length, pa, bits);
                }
            }
            else
            {
                Encode4ByteString(val, pa);
            }

            return _out.BitsWritten() - startOutPos;
        }

        /// <summary>
        /// Sends the UTF-8 bytes as a length-prefixed octet string.
        /// </summary>
        public int EncodeUtf8String(string val)
        {
            return EncodeOctetString(_utf8Encoding.GetBytes(val));
        }


        /// <summary>
        /// UTF8Util's byte count sizes the buffer before WriteBytes fills it; the bytes then go out
        /// as an octet string.
        /// </summary>
        public int Encode2ByteUTF8String(string val)
        {
            byte[] bytes = new byte[UTF8Util.CountBytesToWrite(val)];
            UTF8Util.WriteBytes(val, bytes, 0);

            return EncodeOctetString(bytes);
        }

        /// <summary>
        /// Same for an int[] of code points.
        /// </summary>
        public int Encode4ByteUTF8String(int[] val)
        {
            byte[] bytes = new byte[UTF8Util.CountBytesToWrite(val)];
            UTF8Util.WriteBytes(val, bytes, 0);

            return EncodeOctetString(bytes);
        }

        /// <summary>
        /// Ends a complete encoding. An empty output gets one zero octet, since a complete PER
        /// encoding holds at least one octet; otherwise the output is padded to the next boundary
        /// and that padding count is returned.
        /// </summary>
        public int CompleteEncoding()
        {
            int nbits;
            if (_out.BitsWritten() == 0)
            {
                _out.Write8BitInt(0);
                nbits = 8;
            }
            else
            {
                nbits = _out.WritePadding();
            }

            return nbits;
        }

        /// <summary>
        /// Counts the bits needed to hold a non-negative value: 0 gives 0, 5 gives 3, 255 gives 8.
        /// Negative values count as the full 32.
        /// </summary>
        public int BitCount(int value)
        {
            if (value < 0)
                return 32;
            int i = 0;
            while (value > 0)
            {
                value >>= 1;
                ++i;
            }
            return i;
        }

        /// <summary>
        /// 64-bit version; negative values count as 64.
        /// </summary>
        public int BitCount(long value)
        {
			if (value < 0)
				return 64;
            int i = 0;
			while (value > 0)
			{
				value >>= 1;
				++i;
			}
            return i;
        }

        /// <summary>
        /// A value above long.MaxValue counts as the full 64 bits, as a negative long does.
        /// </summary>
        public int BitCount(ulong value)
        {
            return BitCount(unchecked((long)value));
        }

        /// <summary>
        /// Encodes a contained PDU to bytes with validation off. The flag is restored in the
        /// finally block even when encoding throws. EncodePdu replaces Output.
        /// </summary>
        public byte[] EncodeCCPdu(BasePdu pdu)
        {
            bool oldCoding = _codingContained;
            try
            {
                _codingContained = true;
                return EncodePdu(pdu);
            }
            finally
            {
                _codingContained = oldCoding;
            }
        }

        /// <summary>
        /// Same as EncodeCCPdu, but returns a BitString sized to the exact bit length.
        /// </summary>
        public BitString EncodeBSCCPdu(BasePdu pdu)
        {
            BitString bstr = new BitString(0);
            bool oldCoding = _codingContained;
            try
            {
                _codingContained = true;
                EncodePdu(pdu, bstr);
            }
            finally
            {
                _codingContained = oldCoding;
            }
            return bstr;
        }

#endregion  // Members required for encodng unbound values
    }
}

using System;
using System.Text;

namespace Lanviria.Asn1.Internal
{
    /// <summary>
    /// Helper methods to parse and format ISO 8601 time values
    /// </summary>
    internal static class ISO8601Utils
    {
        //
        // Methods to parse and format ISO 8601 Duration
        //
        const int T_NUMBER = 0;     // [0-9]+
        /// <summary>
        /// Token kinds returned by nextDurationToken, which is the only classifier the parser uses.
        /// </summary>
        const int T_YMWDHS = 1;     // Y/M/W/D/H/S
        const int T_T = 2;          // T
        const int T_DOT = 3;        // . or ,
        const int T_EOF = 4;        // end of the string
        /// <summary>
        /// Any character outside the digits and the letters or punctuation listed above is classed
        /// as unknown, including lowercase unit letters and signs.
        /// </summary>
        const int T_UNKNOWN = 5;    // unexpected character

        /// <summary>
        /// Parser states. A designator is always preceded by S_INTEGER or S_FRACTION, never by
        /// S_INIT.
        /// </summary>
        const int S_INIT = 0;       // expecting number
        const int S_INTEGER = 1;    // processing integer digits
        const int S_FRACTION = 2;   // processing fractional digits

        // Tokenize the value by known characters and identifying tokens
        private static int nextDurationToken(string str, int pos, int length)
        {
            // Reading past the end is reported as T_EOF instead of throwing, so callers may look
            // ahead by one position.
            if (pos >= length)
                return T_EOF;
            char c = str[pos];
            if (c >= '0' && c <= '9') return T_NUMBER;
            // Both '.' and ',' are accepted as the decimal mark here.
            if (c == '.' || c == ',') return T_DOT;
            if (c == 'T') return T_T;
            // 'M' means months or minutes. The parser decides which by whether 'T' has been seen.
            if (c == 'D' || c == 'H' || c == 'M' || c == 'S' || c == 'W' || c == 'Y')
                return T_YMWDHS;
            return T_UNKNOWN;
        }

        // This is a parser based on the state machine algorithm of converting a string of characters to a list of tokens.
        // Generated tokens are bound to attribute variables. Those variables are eventually passed to the duration delegate
        // Components of Duration are expected to be ordered in the same order as they appear in ISO8601 standard

        // Post-condition: The value is correctly parsed into Duration components. Each component may be null

        /// <summary>
        /// Parses the time duration
        /// </summary>
        /// <param name="value">ISO 8601 time duration value</param>
        /// <param name="duration">Delegate</param>
        public static void ParseDuration(String value, Duration duration)
        {
            // A null field was never written. A zero field was filled in implicitly, so that the
            // formatter knows which fields come before a written one.
            int? years = null, months = null, days = null,
                hours = null, minutes = null, seconds = null, weeks = null;
            // The number is kept in int and is not checked for overflow, so very long digit runs
            // wrap silently.
            int? number = null; //integral part of the current designation
            int? fraction = null; //fraction without leading '0.', multiple by 10^frdigits
            int frdigits = 0;
            // frfound is set once the time separator 'T' has been read, and it selects the H/M/S
            // designators.
            bool frfound = false;
            bool terminate = false;
            string errmsg = null;
            // This is true only for the first digit of an integral part, which is the only digit
            // allowed to be '0'. A second digit that leaves the value at 0 is an error.
            bool first = true;

            // Iterator
            int state = S_INIT;
            int pos = 0;
            // An empty value throws IndexOutOfRangeException on the next read, not the format
            // error. A null value throws before that.
            int length = value.Length;

            // Skip the leading P value
            if (value[pos++] != 'P')
                throw new Asn1InvalidDataException(ExceptionDescriptor._time_invalid_format,
                    Details.BadTime(value, "Duration should start with P character"));

            // Process remaining value characters
            if (pos == length)
                errmsg = "unexpected end of value";

            // Errors are collected in errmsg and thrown once at the bottom of each pass, so the
            // first error found in a pass is the one reported.
            while (!terminate)
            {
                switch (nextDurationToken(value, pos, length))
                {
                    case T_NUMBER:
                        switch (state)
                        {
                            case S_INIT:
                                state = S_INTEGER;
                                number = 0;
                                first = true;
                                // The first digit falls through into S_INTEGER, so it is
                                // accumulated in the same pass.
                                goto case S_INTEGER;
                            case S_INTEGER:
                                // As an example, "12" gives 0*10+1 = 1, then 1*10+2 = 12.
                                number = number * 10 + value[pos] - '0';
                                // This catches "00" and "01"-style runs of leading zeros. A single
                                // "0" is allowed.
                                if (!first && number == 0)
                                    errmsg = "the integral part of a designation shall not contain leading zeros";
                                first = false;
                                break;
                            case S_FRACTION:
                                // fraction holds the digits as an integer and frdigits counts
                                // them, so ".05" gives fraction 5 with frdigits 2.
                                fraction = fraction * 10 + value[pos] - '0';
                                frdigits++;
                                break;
                            default:
                                errmsg = "malformed duration value";
                                break;
                        }
                        break;
                    case T_YMWDHS:
                        switch (state)
                        {
                            case S_INTEGER:
                            case S_FRACTION:
                                // Date designators (Y, M, W, D) are accepted only before 'T'. Time
                                // designators are accepted only after it.
                                if (!frfound)
                                {
                                    switch (value[pos])
                                    {
                                        case 'D':
                                            if (days == null)
                                            {
                                                days = number;
                                                // Writing days fills any missing months and years
                                                // with 0. A later Y or M then finds a non-null field
                                                // and is rejected, which enforces the order years,
                                                // months, days.
                                                if (months == null) months = 0;
                                                if (years == null) years = 0;
                                            }
                                            else
                                                errmsg = "unexpected duration field";
                                            break;
                                        case 'M':
                                            if (months == null)
                                            {
                                                months = number;
                                                // Filling years with 0 here is what rejects "P1M2Y".
                                                if (years == null) years = 0;
                                            }
                                            else
                                                errmsg = "unexpected duration field";
                                            break;
                                        case 'W':
                                            // Weeks are accepted only as the sole component.
                                            // Termination then rejects anything after 'W'.
                                            if (years == null)
                                            {
                                                weeks = number;
                                                terminate = true;
                                            }
                                            // Once years is set, a 'W' is rejected.
                                            else
                                                errmsg = "unexpected duration field";
                                            break;
                                        case 'Y':
                                            if (years == null)
                                                years = number;
                                            else
                                                errmsg = "unexpected duration field";
                                            break;
                                        default:
                                            errmsg = "unexpected duration field";
                                            break;
                                    }
                                }
                                else
                                {
                                    switch (value[pos])
                                    {
                                        case 'H':
                                            if (hours == null)
                                                hours = number;
                                            else
                                                errmsg = "unexpected duration field";
                                            break;
                                        case 'M':
                                            if (minutes == null)
                                            {
                                                minutes = number;
                                                // Hours are filled so that a later 'H' is rejected,
                                                // which enforces the order hours, minutes, seconds.
                                                if (hours == null) hours = 0;
                                            }
                                            else
                                                errmsg = "unexpected duration field";
                                            break;
                                        case 'S':
                                            if (seconds == null)
                                            {
                                                seconds = number;
                                                if (minutes == null) minutes = 0;
                                                if (hours == null) hours = 0;
                                                // Seconds are the last possible designator, so
                                                // parsing stops and anything after them is treated
                                                // as extra characters.
                                                terminate = true;
                                            }
                                            else
                                                errmsg = "unexpected duration field";
                                            break;
                                        default:
                                            errmsg = "unexpected duration field";
                                            break;
                                    }
                                }
                                // Only the final designator may carry a fraction, so any
                                // designator that ends a fraction also ends the value.
                                if (state == S_FRACTION) // Terminate the iteration after fraction was found
                                {
                                    terminate = true;
                                    // This rejects a dot that has no digits after it, such as
                                    // "P1.Y".
                                    if (frdigits == 0)
                                        errmsg = "no digits in fractional part";

                                }
                                // After a designator, the next token must begin a new number.
                                state = S_INIT;
                                break;
                            default:
                                errmsg = "malformed duration value";
                                break;
                        }
                        break;
                    case T_T:
                        switch (state)
                        {
                            case S_INIT:
                                // 'T' may appear only once and only between designators, never in
                                // the middle of a number.
                                if (frfound) // Already found once, unexpected T character
                                    errmsg = "unexpected T separator";
                                else if (nextDurationToken(value, pos + 1, length) == T_EOF)
                                    errmsg = "expected digits"; // If no digits follow T character
                                else if (years == null)
                                {
                                    // Entering the time part marks every missing date field as
                                    // zero, so the date designators can no longer be used.
                                    years = months = days = 0;
                                }
                                else if (months == null)
                                {
                                    months = days = 0;
                                }
                                else if (days == null)
                                {
                                    days = 0;
                                }
                                frfound = true;
                                break;
                            default:
                                errmsg = "unexpected T separator";
                                break;
                        }
                        break;
                    // The dot is accepted only directly after integral digits, so a leading dot
                    // such as "P.5S" is rejected.
                    case T_DOT:
                        switch (state)
                        {
                            case S_INTEGER:
                                state = S_FRACTION;
                                fraction = 0;
                                frdigits = 0;
                                break;
                            default:
                                errmsg = "unexpected dot or comma found";
                                break;
                        }
                        break;
                    // The end of input is valid only right after a designator. A trailing number
                    // without a unit is rejected.
                    case T_EOF:
                        switch (state)
                        {
                            case S_INIT:
                                // A bare "P" reaches this point with errmsg already set, so it
                                // still fails even though the state is S_INIT.
                                terminate = true;
                                break;
                            default:
                                errmsg = "unexpected end of value";
                                break;
                        }
                        break;
                    case T_UNKNOWN:
                        errmsg = "invalid character in duration value";
                        break;
                }
                // pos is moved past the terminating designator so that any leftover input is
                // reported as extra characters.
                if (errmsg == null && terminate)
                {
                    ++pos;
                    if (nextDurationToken(value, pos, length) != T_EOF)
                        errmsg = "extra characters at the end of duration value: " + value[pos];
                }
                if (errmsg != null)
                    throw new Asn1InvalidDataException(ExceptionDescriptor._time_invalid_format,
                        Details.BadTime(value, errmsg));
                // This also steps over the character that was just classified. When terminating,
                // pos has already moved past the designator.
                pos++;
            }
            // The delegate is called only when the whole value parsed without error. fraction and
            // frdigits describe only the last field.
            duration(years, weeks, months, days, hours, minutes, seconds, fraction, frdigits);
        }

        /// <summary>
        /// Formats time duration
        /// </summary>
        /// <param name="years">years</param>
        /// <param name="weeks">weeks</param>
        /// <param name="months">months</param>
        /// <param name="days">days</param>
        /// <param name="hours">hours</param>
        /// <param name="minutes">minutes</param>
        /// <param name="seconds">seconds</param>
        /// <param name="fraction">fraction</param>
        /// <param name="frdigits">frdigits</param>
        /// <returns>formatted duration</returns>
        public static string FormatDuration(int? years, int? weeks, int? months, int? days,
            int? hours, int? minutes, int? seconds, int? fraction, int frdigits)
        {
            // hasValue means a number has been written whose unit letter is still pending. unit
            // holds that pending letter.
            bool hasValue = false, hasTime = false;

            StringBuilder value = new StringBuilder();
            char unit = 'Y';                //Expecting years if field is available

            // Each field appends its number now and its unit letter only when the next field is
            // reached, which lets a zero field drop out. For example, years 1, months 0 and days 2
            // give "P1Y2D".
            value.Append('P');

            // Weeks exclude every other field, matching what ParseDuration produces.
            if (weeks != null)
            {
                value.Append(weeks);
                unit = 'W';
                hasValue = true;
            }
            else
            {
                if (years != null)
                {
                    unit = 'Y';                 //Expect months after years if field is available
                    if (years != 0)             //Zero fields are not printed;
                    {
                        value.Append(years);
                        hasValue = true;
                    }
                }

                if (months != null)
                {
                    if (hasValue)            //Mark the previous field as present
                        value.Append(unit);

                    unit = 'M';             //Then, expect month after this, if it exists
                    if (months != 0)
                    {
                        value.Append(months);
                        hasValue = true;
                    }
                    else hasValue = false;  //Ignore previous field : 0 months if duration.years != 0
                }

                if (days != null)
                {
                    if (hasValue)            //Mark the previous field as present
                        value.Append(unit);

                    unit = 'D';             //Then, expect days after this, if it exists
                    if (days != 0)
                    {
                        value.Append(days);
                        hasValue = true;
                    }
                    else hasValue = false;  //Ignore previous field: 0 days if duration.months != 0 or duration.years != 0
                }

                if (hours != null)
                {
                    if (hasValue)            //Mark the previous field as present
                        value.Append(unit);

                    unit = 'H';             //Then, expect hours after this, if it exists
                    // 'T' is written once, before the first time field, even when the hours value
                    // is zero and not printed.
                    value.Append('T');
                    hasTime = true;
                    if (hours != 0)
                    {
                        value.Append(hours);
                        hasValue = true;
                    }
                    else hasValue = false;  //Ignore previous field: 0 hours if duration.days != 0, etc
                }

                if (minutes != null)
                {
                    if (hasValue)            //Mark the previous field as present
                        value.Append(unit);

                    unit = 'M';             //Then, expect minutes after this, if it exists
                    if (!hasTime)
                    {
                        value.Append('T');
                        hasTime = true;
                    }
                    if (minutes != 0)
                    {
                        value.Append(minutes);
                        hasValue = true;
                    }
                    else hasValue = false;  //Ignore previous field: 0 minutes if duration.hours != 0, etc
                }

                if (seconds != null)
                {
                    if (hasValue)            //Mark the previous field as present
                        value.Append(unit);

                    unit = 'S';             //Then, expect seconds after this, if it exists
                    // hasTime is not updated here because seconds are the last field.
                    if (!hasTime)
                    {
                        value.Append('T');
                    }
                    // Zero seconds are still printed when a fraction follows, so "PT0.5S" keeps
                    // its "0".
                    if (seconds != 0 || fraction != null)
                    {
                        value.Append(seconds);
                        hasValue = true;
                    }
                    else hasValue = false; //Ignore previous field : 0 seconds if duration.minutes != 0, etc
                }
            }

            // If every field was zero, a single "0" is written before the last unit. For example,
            // all-zero years, months and days give "P0D".
            if (!hasValue)
                value.Append('0');

            if (fraction != null)
            {
                value.Append('.');
                string ss = fraction.ToString();
                // Leading zeros are restored from frdigits, so fraction 5 with frdigits 2 prints
                // ".05". Trailing zeros are never added or removed.
                for (int i = ss.Length; i < frdigits; i++)  //Add leading zeros
                    value.Append('0');
                value.Append(ss);
            }
            // The unit of the last field is always written, even when that field printed as "0".
            value.Append(unit);
            return value.ToString();
        }

        /// <summary>
        /// Formats the canonical ISO 8601 string
        /// </summary>
        /// <param name="value">time value</param>
        /// <returns>formatted value</returns>
        internal static string ToCanonicalISO8601String(string value)
        {
            string str = value;                     //Original string
            int t1from = 0;                         //Start of time point #1

            int t2from = -1;                        //Start of time point #2 (or duration #2)
            int t2to = str.Length;                  //End of time point #2 (or duration #2)

            string t1_value = null, t2_value = null; //Converted Time point #1, time point #2

            bool isInstant = true;                  //First component defines result type

            string repeating = "";                  //Repeating RR/NN value, if exists

            // ',' is replaced by '.' across the whole string, so a comma used as a decimal mark
            // becomes a dot in instants as well as durations.
            string utstr = str.Replace(',', '.'); //Replace ',' with '.' in case this is a fractional duration value

            // A recurrence prefix such as "R5/" is copied unchanged, including its slash. If there
            // is no slash, IndexOf gives -1 and t1from becomes 0.
            if (utstr[0] == 'R')
            {
                t1from = utstr.IndexOf('/') + 1;
                repeating = utstr.Substring(0, t1from);
            }

            // The search starts after the recurrence prefix, so that prefix's slash is not treated
            // as the interval separator.
            int p = utstr.IndexOf('/', t1from);   //first char where the second time point begins
            int t1to;
            // A slash at index 0 is not treated as a separator, so the whole string is taken as
            // one point or duration.
            if (p > 0)
            {
                //There is a time period
                t1to = p;
                t2from = p + 1;
                t2to = utstr.Length;
            }
            else
                //This is a point in time
                t1to = utstr.Length;        //First time point ends at the end of line


            // An empty first part throws here, because indexing past the end fails before any
            // parsing.
            if (utstr[t1from] == 'P') //check on the first digit to define whether this is a duration
            {                        //DURATION
                ParseDuration(utstr.Substring(t1from, t1to - t1from),
                    delegate (int? years, int? weeks, int? months, int? days, int? hours, int? minutes, int? seconds, int? fraction, int frdigits)
                    {
                        t1_value = FormatDuration(years, weeks, months, days, hours, minutes, seconds, fraction, frdigits);
                    });
                // isInstant remains true only when the first part is a time point. Only then can a
                // shared offset be removed from the second part.
                isInstant = false;
            }
            else
            {                                                   //INSTANT
                // Instants are only stripped of a zero ":00" minute offset. Nothing else about
                // them is checked.
                t1_value = FormatCanonicalTimeInstant(utstr.Substring(t1from, t1to - t1from));
            }

            if (t2from < 0)
            {
                //No second duration or point in time
                return repeating + t1_value;
            }

            if (utstr[t2from] == 'P')  //check on the first digit to define whether this is a duration
            {                     //DURATION
                ParseDuration(utstr.Substring(t2from, t2to - t2from),
                    delegate (int? years, int? weeks, int? months, int? days, int? hours, int? minutes, int? seconds, int? fraction, int frdigits)
                    {
                        t2_value = FormatDuration(years, weeks, months, days, hours, minutes, seconds, fraction, frdigits);
                    }
                    );
            }
            else
            {                                                   //INSTANT
                t2_value = FormatCanonicalTimeInstant(utstr.Substring(t2from, t2to - t2from));

                //Now, handle common offset for canonical notation for exchange
                int len1 = t1_value.Length, len2 = t2_value.Length;
                // The shared offset is removed only when both instants format to the same length,
                // since only then do the offset fields line up from the right.
                if (isInstant && len1 == len2 && len1 > 4)
                {
                    // ps = 3 is the position of the sign in an hour-only offset such as "+05".
                    int ps = 3;                       //position of offset-sign counting from the right of string 
                    int ch = t1_value[len1 - ps];
                    if (ch == '-')
                    {
                        // A '-' three places from the end in a value with no ':' or '.' is more
                        // likely part of a date than an offset, so it is cancelled.
                        if (t1_value.IndexOf(':') < 0 &&
                            t1_value.IndexOf('.') < 0 && 
                            len1 > 6)
                            ch = 0;
                    }
                    else if (ch == ':' && len1 > 7)
                    {
                        // A ':' three places from the end means an "hh:mm" offset, so the sign is
                        // six places from the end, as in "+05:30".
                        ps = 6;                       //position of offset-sign counting from the right of string 
                        ch = t1_value[len1 - ps];
                    }
                    if (ch == '-' || ch == '+')
                    {
                        // The second instant drops its offset only when it is the same text as the
                        // first one's. For example, "…+05/…+05" becomes "…+05/…".
                        if (t1_value.Substring(len1 - ps, ps)
                            .Equals(t2_value.Substring(len2 - ps, ps)))
                            t2_value = t2_value.Substring(0, len2 - ps);
                    }
                }
            }
            return repeating + t1_value + "/" + t2_value;
        }

        private static string FormatCanonicalTimeInstant(string value)
        {
            int n = value.Length;
            // Values of seven characters or fewer are too short to hold an hh:mm offset and are
            // returned unchanged.
            if (n > 7)
            {
                int offsetSign = value[n - 6];
                bool zeroOffset =
                    value[n - 1] == '0' &&
                    value[n - 2] == '0' &&
                    value[n - 3] == ':';
                // Only the minutes are removed, so an offset of "+05:00" becomes "+05", while
                // "+05:30" is kept as it is.
                if (zeroOffset &&
                    (offsetSign == '+' || offsetSign == '-'))
                    return value.Substring(0, n - 3);
            }
            return value;
        }

        /// <summary>
        /// Delegate object used by the ParseDuration method to process duration attributes
        /// </summary>
        internal delegate void Duration(int? years, int? weeks, int? months, int? days,
            int? hours, int? minutes, int? seconds, int? fraction, int frdigits);
    }
}

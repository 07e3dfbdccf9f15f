/*
 * Converts between DateTime values and the GeneralizedTime and UTCTime text forms. Those forms are
 * a run of date and time digits, an optional fraction (GeneralizedTime only), then Z, a signed
 * hour-minute offset, or nothing. Parsing walks the string with a position index, using nextToken
 * to classify the next character, readNumber to take fixed-width digit fields and readTimeOffset
 * to consume an offset. Library format and range errors raised by these steps are rethrown as
 * Asn1InvalidDataException. ToUniversalTime then applies a parsed offset to get a UTC instant.
 */
using System;
using System.Globalization;
using System.Text;

namespace Lanviria.Asn1.Internal
{
	internal static class Asn1DateTimeUtil
	{
		private static int T_DIGIT = 1;

		private static int T_SIGN = 2;

		private static int T_DELIMITER = 3;

		private static int T_Z = 4;

		private static int T_EOL = 5;

		private static int T_UNKNOWN = 6;

		/// <summary>
		/// Classifies the character at pos. Positions past the end give T_EOL, so callers can probe
		/// ahead without bounds checks.
		/// </summary>
		private static int nextToken(string str, int pos)
		{
			if (pos >= str.Length)
			{
				return T_EOL;
			}
			char c = str[pos];
			if (char.IsDigit(c))
			{
				return T_DIGIT;
			}
			if (c.Equals('+') || c.Equals('-'))
			{
				return T_SIGN;
			}
			if (c.Equals(',') || c.Equals('.'))
			{
				return T_DELIMITER;
			}
			if (c.Equals('Z'))
			{
				return T_Z;
			}
			return T_UNKNOWN;
		}

		/// <summary>
		/// Reads exactly width characters as an int; a short string or a non-number throws, and the
		/// public parsers convert that exception.
		/// </summary>
		private static int readNumber(string str, int pos, int width)
		{
			return Convert.ToInt32(str.Substring(pos, width));
		}

		/// <summary>
		/// Appends the offset as a sign and four digits, so -5:30 gives -0530. Days and seconds are
		/// ignored, and a zero hour and minute append nothing.
		/// </summary>
		private static void appendTimeOffset(TimeSpan offset, StringBuilder sb)
		{
			if (offset.Equals(TimeSpan.Zero) || (offset.Hours == 0 && offset.Minutes == 0))
			{
				return;
			}
			// Offsets under an hour take their sign from Minutes, so -0:30 gives -0030.
			if (offset.Hours > 0 || (offset.Hours == 0 && offset.Minutes > 0))
			{
				sb.AppendFormat("+{0:00}", offset.Hours);
			}
			else if (offset.Hours < 0 || (offset.Hours == 0 && offset.Minutes < 0))
			{
				sb.AppendFormat("-{0:00}", -offset.Hours);
			}
			sb.AppendFormat("{0:00}", Math.Abs(offset.Minutes));
		}

		/// <summary>
		/// Expects pos at the sign. Reads two hour digits and, if present, two minute digits,
		/// applies the sign to both and leaves pos after them, so +0530 gives 5 h 30 min. Minutes
		/// are mandatory for UTCTime.
		/// </summary>
		private static TimeSpan readTimeOffset(string str, ref int pos, bool isUtcTime)
		{
			int minutes = 0;
			int token;
			int sign = ((str[pos] != '-') ? 1 : (-1));
			pos++;
			int hourField = Convert.ToInt32(str.Substring(pos, 2));
			if (hourField > 23)
			{
				throw new Asn1InvalidDataException(ExceptionDescriptor._time_invalid_format, string.Format("The hour differential in time value \"{0}\" must be between 00 and 23.", str));
			}
			int hours = hourField * sign;
			pos += 2;
			token = nextToken(str, pos);
			if (token == T_DIGIT)
			{
				int minuteField = Convert.ToInt32(str.Substring(pos, 2));
				if (minuteField > 59)
				{
					throw new Asn1InvalidDataException(ExceptionDescriptor._time_invalid_format, string.Format("The minute differential in time value \"{0}\" must be between 00 and 59.", str));
				}
				minutes = minuteField * sign;
				pos += 2;
			}
			else if (token != T_EOL)
			{
				throw new Asn1InvalidDataException(ExceptionDescriptor._time_invalid_format, $"Unexpected symbol {str[pos]} at position {pos}");
			}
			if (token == T_EOL && isUtcTime)
			{
				throw new Asn1InvalidDataException(ExceptionDescriptor._time_invalid_format, "Unexpected End Of Line: minutes component of UTC offset is absent in the UTCTime string");
			}
			return new TimeSpan(hours, minutes, 0);
		}

		public static string ToGeneralizedTimeString(DateTime dateTime, TimeSpan timeSpan, bool isUTC)
		{
			// The F specifiers drop trailing fractional zeros, and a zero fraction also drops the
			// point, so whole seconds print as fourteen digits.
			StringBuilder stringBuilder = new StringBuilder(dateTime.ToString("yyyyMMddHHmmss.FFFFFFF", CultureInfo.InvariantCulture));
			if (isUTC)
			{
				stringBuilder.Append("Z");
			}
			else
			{
				// A zero offset appends nothing, which reads back as a time with no zone.
				appendTimeOffset(timeSpan, stringBuilder);
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Accepts YYYYMMDD, optional hh, mm and ss, an optional fraction after '.' or ',', then Z,
		/// a signed offset or the end; the whole string must be consumed.
		/// </summary>
		public static void fromGeneralizedTimeString(string str, out DateTime dateTime, out TimeSpan timeSpan, out bool isUTC)
		{
			timeSpan = TimeSpan.Zero;
			isUTC = false;
			int hour = 0;
			int minute = 0;
			int second = 0;
			long num = 0L;
			try
			{
				int year = readNumber(str, 0, 4);
				int month = readNumber(str, 4, 2);
				int day = readNumber(str, 6, 2);
				int pos = 8;
				int num2 = nextToken(str, pos);
				if (num2 == T_DIGIT)
				{
					hour = readNumber(str, pos, 2);
					pos += 2;
					num2 = nextToken(str, pos);
					if (num2 == T_DIGIT)
					{
						minute = readNumber(str, pos, 2);
						pos += 2;
						num2 = nextToken(str, pos);
						if (num2 == T_DIGIT)
						{
							second = readNumber(str, pos, 2);
							pos += 2;
							num2 = nextToken(str, pos);
						}
					}
				}
				if (num2 == T_DELIMITER)
				{
					int i;
					// Scans the fraction digits; pos marks the first digit and i the position just
					// past the last.
					for (pos = (i = pos + 1); nextToken(str, i) == T_DIGIT; i++)
					{
					}
					// A point with no digits leaves num2 as T_DELIMITER, so it is rejected below
					// as an unexpected character.
					if (i - pos > 0)
					{
						int num3;
						long num4;
						// The fraction belongs to the last unit read, found from where it starts:
						// 11 after hours, 13 after minutes, otherwise seconds. num3 is the number
						// of digits kept and num4 the seconds per unit.
						switch (pos)
						{
						case 11:
							num3 = 11;
							num4 = 3600L;
							break;
						case 13:
							num3 = 9;
							num4 = 60L;
							break;
						default:
							num3 = 8;
							num4 = 1L;
							break;
						}
						int num5 = i - pos;
						if (num5 > num3)
						{
							num5 = num3;
						}
						// Digits are truncated or zero-padded to num3 places; multiplying by the
						// unit's seconds and dividing by 10^(num3 - 7) gives 100 ns ticks. For
						// example, .5 after hours gives 5×10^10 × 3600 / 10^4 = 1.8×10^10 ticks
						// (30 minutes), and .25 after seconds gives 2.5×10^7 / 10 = 2.5×10^6
						// ticks.
						long num6 = Convert.ToInt64(str.Substring(pos, num5)) * (long)Math.Pow(10.0, num3 - num5);
						int num7 = num3;
						num = num6 * num4 / (long)Math.Pow(10.0, num7 - 7);
						pos = i;
						num2 = nextToken(str, pos);
					}
				}
				if (num2 == T_Z)
				{
					isUTC = true;
					pos++;
				}
				else if (num2 == T_SIGN)
				{
					timeSpan = readTimeOffset(str, ref pos, isUtcTime: false);
				}
				else if (num2 != T_EOL)
				{
					throw new Asn1InvalidDataException(ExceptionDescriptor._time_invalid_format, "position " + pos + ": unexpected character '" + str[pos] + "'");
				}
				if (pos != str.Length)
				{
					throw new Asn1InvalidDataException(ExceptionDescriptor._time_invalid_format, "position " + str.Length + ": unexpected extra characters");
				}
				// Kind is Utc whatever the suffix; the offset is returned separately in timeSpan
				// and is not applied to these fields.
				dateTime = new DateTime(year, month, day, hour, minute, second, DateTimeKind.Utc).AddTicks(num);
			}
			catch (FormatException ex)
			{
				throw new Asn1InvalidDataException(ExceptionDescriptor._time_invalid_format, ex.Message);
			}
			catch (ArgumentOutOfRangeException ex2)
			{
				throw new Asn1InvalidDataException(ExceptionDescriptor._time_invalid_format, ex2.Message);
			}
		}

		public static string ToUtcTimeString(DateTime dateTime, TimeSpan timeSpan)
		{
			StringBuilder stringBuilder = new StringBuilder(dateTime.ToString("yyMMddHHmmss", CultureInfo.InvariantCulture));
			// Z is written only for an exactly zero offset.
			if (timeSpan.Equals(TimeSpan.Zero))
			{
				stringBuilder.Append("Z");
			}
			else
			{
				appendTimeOffset(timeSpan, stringBuilder);
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Requires YYMMDDhhmm, optional ss, then Z or a signed offset that includes minutes.
		/// Unlike GeneralizedTime, it allows no fraction, and the zone cannot be omitted.
		/// </summary>
		public static void fromUtcTimeString(string str, out DateTime dateTime, out TimeSpan timeSpan)
		{
			int num = 0;
			int length = str.Length;
			try
			{
				int year = readNumber(str, num, 2);
				int month = readNumber(str, num + 2, 2);
				int day = readNumber(str, num + 4, 2);
				int pos = num + 6;
				int hour = readNumber(str, pos, 2);
				int pos2 = pos + 2;
				int minute = readNumber(str, pos2, 2);
				pos2 += 2;
				int num2 = nextToken(str, pos2);
				int second;
				if (num2 == T_DIGIT)
				{
					second = readNumber(str, pos2, 2);
					pos2 += 2;
					num2 = nextToken(str, pos2);
				}
				else
				{
					second = 0;
				}
				if (num2 == T_Z)
				{
					timeSpan = TimeSpan.Zero;
					pos2++;
				}
				else if (num2 == T_SIGN)
				{
					timeSpan = readTimeOffset(str, ref pos2, isUtcTime: true);
				}
				else
				{
					if (num2 == T_EOL)
					{
						throw new Asn1InvalidDataException(ExceptionDescriptor._time_invalid_format, "position " + pos2 + ": unexpected end of string");
					}
					throw new Asn1InvalidDataException(ExceptionDescriptor._time_invalid_format, "position " + pos2 + ": unexpected character '" + str[pos2] + "'");
				}
				if (pos2 != length)
				{
					throw new Asn1InvalidDataException(ExceptionDescriptor._time_invalid_format, "position " + length + ": unexpected extra characters");
				}
				// The two-digit year is widened by the invariant culture calendar's
				// ToFourDigitYear.
				dateTime = new DateTime(new CultureInfo(string.Empty).Calendar.ToFourDigitYear(year), month, day, hour, minute, second);
			}
			catch (FormatException ex)
			{
				throw new Asn1InvalidDataException(ExceptionDescriptor._time_invalid_format, ex.Message);
			}
			catch (ArgumentOutOfRangeException ex2)
			{
				throw new Asn1InvalidDataException(ExceptionDescriptor._time_invalid_format, ex2.Message);
			}
			catch (Exception ex3)
			{
				throw new Asn1InvalidDataException(ExceptionDescriptor._time_invalid_format, ex3.Message);
			}
		}

		/// <summary>
		/// Treats dateTime as clock time at the given offset and returns the same instant in UTC.
		/// Whole days are subtracted first and seconds dropped. Because DateTimeOffset accepts at
		/// most 14 hours of offset, any larger hour part is moved into the clock in 14-hour steps.
		/// </summary>
		public static DateTimeOffset ToUniversalTime(DateTime dateTime, TimeSpan timeSpan)
		{
			DateTimeOffset dateTimeOffset = new DateTimeOffset(dateTime, TimeSpan.Zero);
			dateTimeOffset = dateTimeOffset.AddDays(-timeSpan.Days);
			timeSpan = new TimeSpan(timeSpan.Hours, timeSpan.Minutes, 0);
			TimeSpan timeSpan2 = timeSpan;
			TimeSpan timeSpan3 = new TimeSpan(Math.Sign(timeSpan2.Hours) * -14, 0, 0);
			// For example, at +15 h, ToOffset(-14 h) moves the clock back 14 h and leaves 1 h of
			// offset, so the result is the clock minus 15 h.
			while (Math.Abs(timeSpan2.Hours) >= 14)
			{
				dateTimeOffset = dateTimeOffset.ToOffset(timeSpan3);
				timeSpan2 = timeSpan2.Add(timeSpan3);
				dateTimeOffset = new DateTimeOffset(dateTimeOffset.DateTime, TimeSpan.Zero);
			}
			return new DateTimeOffset(dateTimeOffset.DateTime, timeSpan2).ToUniversalTime();
		}
	}
}

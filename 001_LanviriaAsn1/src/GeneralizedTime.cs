// GeneralizedTime.cs
using System;
using System.Text;
using System.Runtime.Serialization;
using System.Globalization;
using Lanviria.Asn1.Internal;

namespace Lanviria.Asn1
{
    /// <summary>
    /// A type-wrapper for ASN.1 GeneralizedTime values.
    /// There are three related ways to encode time as a string: 
    /// 1) canonical: "yyyyMMddHHmmss.ffffff" where yyyy = year (4 chars) 
    ///     MM = month (2 chars), dd = day (2 chars), HH = hour (2 chars),
    ///     mm = minutes (2 chars), ss = seconds (2 chars), and 
    ///     ffffff = fractional seconds (6 chars). No timezone or UTC
    ///     specifier. No separators. Fields for missing data are included
    ///     as zero values.
    /// 2) basic: "yyyyMMddHHmmss.ffffffzzzzzz". Same as canonical form, but
    ///     with the addition of a timezone specifier with format '+|-' followed
    ///     by six digits. '+' means time is ahead by specified values.
    ///     Canonical form can be converted to this form by changing the specifier
    ///     to 'UTC'. Note also that fractional microseconds and zeros are trimmed
    ///     in the en-coded form.
    /// 3) extended: "YYYY-MM-DDTHH:mm:ss,ffffff zzzzzz" where YYYY = year, 
    ///     MM = month, DD = day of month, T = literal T, HH = hour, mm = minutes,
    ///     ss = seconds, ffffff is microseconds as above, apon optional space,
    ///     and zone djustment as above.
    ///     
    /// Generally use of the extended form is only appropriate in XER. ASN supports
    /// all three forms for reading, but only canonical or basic forms are supported
    /// for encoding by default. The canonical form is the default, and it is the
    /// choice for use in all currently defined schemas. The other forms can be
    /// selected by the codec options properties when a codec is constructed.
    /// </summary>
    [DataContract(Name = "GeneralizedTime", Namespace = "ASN.1")]
    [Serializable]
    public class GeneralizedTime : AbstractAsn1DateTime
    {
        /// <summary>
        /// Constructor starting with a string value
        /// </summary>
        /// <param name="value">Some valid string format for ASN.1 GeneralizedTime</param>
        public GeneralizedTime(string value) : base(value) { }

        /// <summary>
        /// Constructor starting with a DateTimeOffset and a boolean indicator if UTC.
        /// </summary>
        /// <param name="dateTimeOffset">The DateTimeOffset value.</param>
        /// <param name="isUTC">Indicates the time is UTC</param>
        /// <exception cref="ArgumentException">If isUTC is true and the offset is non-zero.</exception>
        public GeneralizedTime(DateTimeOffset dateTimeOffset, bool isUTC)
            : base(dateTimeOffset.DateTime, dateTimeOffset.Offset, isUTC) { }

        /// <summary>
        /// Constructor starting with a DateTime, a TimeSpan, and a
        /// boolean indicating if the time is UTC.
        /// </summary>
        /// <param name="dateTime">A DateTime value</param>
        /// <param name="timeSpan">A TimeSpan value</param>
        /// <param name="isUTC">Indicates the time is UTC</param>
        /// <exception cref="ArgumentException">If isUTC is true and the timeSpan is non-zero.</exception>
        public GeneralizedTime(DateTime dateTime, TimeSpan timeSpan, bool isUTC) : base(dateTime, timeSpan, isUTC) { }

        /// <summary>
        /// StringValue is intended for internal uses only. When getting, 
        /// it returns a string representation of the ASN.1 GeneralizedTime
        /// value. It always uses the canonical form. When setting, it causes
        /// this class instance to use the string as its value and actively
        /// suppresses validation because this property is for internal use only.
        /// </summary>
        [DataMember(Name = "Value")]
        public string StringValue
        {
            get
            {
                // The string is built lazily from the date fields and cached until a field setter
                // marks it out of date.
                if (!_isStringValueActual)
                {
                    _stringValue = Asn1DateTimeUtil.ToGeneralizedTimeString(
                        _dateTime, _timeSpan, _isUTC);
                    _isStringValueActual = true;
                }
                return _stringValue;
            }
            set
            {
                // The string is stored without parsing, so a bad value only shows up when a date
                // field is read or Validate runs.
                _stringValue = value;
                _isStringValueActual = true;
                // Marks the date fields out of date; the next field getter parses them back from
                // this string.
                _isDateTimeFieldsActual = false;
            }
        }

        /// <summary>
        /// Get/set the DateTime component of the object's value.
        /// </summary>
        public override DateTime DateTime
        {
            get
            {
                // The same lazy parse runs in each field getter and in Validate and
                // ToCanonicalString, so any of them can be first to touch a string-set value.
                if (_isStringValueActual && !_isDateTimeFieldsActual)
                {
                    Asn1DateTimeUtil.fromGeneralizedTimeString
                        (_stringValue, out _dateTime, out _timeSpan, out _isUTC);
                    _isDateTimeFieldsActual = true;
                }
                return _dateTime;
            }
            set
            {
                if (_isStringValueActual && !_isDateTimeFieldsActual)
                    Asn1DateTimeUtil.fromGeneralizedTimeString
                        (_stringValue, out _dateTime, out _timeSpan, out _isUTC);
                _dateTime = value;
                // Changing one field makes the cached string out of date; it is rebuilt on the
                // next StringValue read.
                _isStringValueActual = false;
                _isDateTimeFieldsActual = true;
            }
        }

        /// <summary>
        /// Get/set the TimeSpan component of the object's value.
        /// </summary>
        public override TimeSpan TimeSpan
        {
            get
            {
                if (_isStringValueActual && !_isDateTimeFieldsActual)
                {
                    Asn1DateTimeUtil.fromGeneralizedTimeString
                        (_stringValue, out _dateTime, out _timeSpan, out _isUTC);
                    _isDateTimeFieldsActual = true;
                }
                return _timeSpan;
            }
            set
            {
                if (_isStringValueActual && !_isDateTimeFieldsActual)
                    Asn1DateTimeUtil.fromGeneralizedTimeString
                        (_stringValue, out _dateTime, out _timeSpan, out _isUTC);
                _timeSpan = value;
                _isStringValueActual = false;
                _isDateTimeFieldsActual = true;
            }
        }

        /// <summary>
        /// Get/set the UTC indicator component of the object's value.
        /// </summary>
        public bool IsUTC
        {
            get
            {
                if (_isStringValueActual && !_isDateTimeFieldsActual)
                {
                    Asn1DateTimeUtil.fromGeneralizedTimeString
                        (_stringValue, out _dateTime, out _timeSpan, out _isUTC);
                    _isDateTimeFieldsActual = true;
                }
                return _isUTC;
            }
            set
            {
                _isUTC = value;
                // A UTC time cannot have an offset, so setting the flag also clears the offset.
                if (_isUTC)
                {
                    _timeSpan = TimeSpan.Zero;
                }
                _isStringValueActual = false;
                _isDateTimeFieldsActual = true;
            }
        }

        /// <summary>
        /// Make an independent copy of this value. 
        /// </summary>
        /// <returns>A copy of this value</returns>
        public override object Copy()
        {
            // The copy goes through the string form, so a value set through its fields is
            // formatted once and parsed again in the copy.
            return new GeneralizedTime(this.StringValue);
        }

        /// <summary>
        /// An unchecked comparison assuming right is a GeneralizedTime with values computed in the
        /// same way as this.
        /// </summary>
        /// <param name="right"></param>
        /// <returns></returns>
        protected override bool LiterallyEquals(object right)
        {
            GeneralizedTime r = right as GeneralizedTime;
            // The StringValue getter formats both sides if needed, so field-set and string-set
            // values can still compare equal.
            return r != null && StringValue == r.StringValue;
        }

        /// <summary>
        /// Compares this instance to the specified GeneralizedTime.
        /// </summary>
        /// <param name="that">Time value to compare with this instance.</param>
        /// <returns>Less than zero if this is earlier than that, 
        /// greater than zero if this is later than that, 
        /// otherwise zero if they are equal</returns>
        public int Compare(GeneralizedTime that)
        {

            // Both sides are moved to UTC first so equal instants in different zones compare as 0.
            DateTimeOffset dto1 = ToUniversalTime();
            DateTimeOffset dto2 = that.ToUniversalTime();
            return DateTimeOffset.Compare(dto1, dto2);
        }

        /// <summary>
        /// Checks the GeneralizedTime instance for validity.
        /// 
        /// If isCanonical then throws if:
        ///     IsUTC is false
        ///     Seconds are omitted
        ///     Fractional seconds are represented with trailing '0's
        ///     Midnight is represented as 240000
        ///     The string contains '+' or '-' or ','
        ///     
        /// Always throws if:
        ///     the conversion to universal time fails
        /// </summary>
        /// <param name="isCanonical"></param>
        /// <exception cref="Asn1InvalidDataException">
        /// Thrown if the GeneralizedTime value is invalid</exception>
        public void Validate(bool isCanonical)
        {
            // Parsing first means a value set only by string is checked by the conversion below.
            if (_isStringValueActual && !_isDateTimeFieldsActual)
            {
                Asn1DateTimeUtil.fromGeneralizedTimeString(_stringValue, out _dateTime, out _timeSpan, out _isUTC);
                _isDateTimeFieldsActual = true;
            }

            // Check that it can be converted to universal time.
            Asn1DateTimeUtil.ToUniversalTime(_dateTime, _timeSpan);

            if (isCanonical)
            {
                _stringValue = StringValue;
                // Runs on the stored string, so any '-' or '+' fails, which includes an offset
                // written as a zone.
                if (_stringValue.IndexOfAny(new char[] { ',', '+', '-' }) > -1)
                    throw new Asn1InvalidDataException(ExceptionDescriptor._time_invalid_format,
                        "Unexpected symbol ',', '+' or '-' in canonical form.");

                if (!_isUTC)
                    throw new Asn1InvalidDataException(ExceptionDescriptor._time_invalid_format,
                        "The encoding shall terminate with a 'Z', as described in the ITU-T Rec. X.680 | ISO/IEC 8824-1 clause on.");

                // 15 characters is the shortest string with seconds and a zone letter, as in
                // "YYYYMMDDHHMMSSZ".
                if (_stringValue.Length < 15)
                    throw new Asn1InvalidDataException(ExceptionDescriptor._time_invalid_format,
                        "The seconds element shall always be present.");

                int dotIndex = _stringValue.IndexOf('.');
                if (dotIndex > -1)
                {
                    // The dot must come after the 14 digits of date and time to seconds.
                    if (dotIndex < 14)
                        throw new Asn1InvalidDataException(ExceptionDescriptor._time_invalid_format,
                            "The seconds element shall always be present.");
                    // The character before the final 'Z' is the last fraction digit; a '0' there
                    // means a trailing zero.
                    if (_stringValue[_stringValue.Length - 2] == '0')
                    {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._time_invalid_format,
                            "The fractional-seconds elements shall omit all trailing zeros.");
                    }
                }

                // Offset 8 is where the hour starts after the eight date digits, so this finds a
                // midnight written as 24.
                if (_stringValue.IndexOf("240000") == 8)
                    throw new Asn1InvalidDataException(ExceptionDescriptor._time_invalid_format,
                        "Midnight (GMT) shall be represented in the form: \"YYYYMMDD000000Z\".");
            }
        }

        /// <summary>
        /// Converts the DateTimeOffset to UTC, and formats a string using canonical DER form.
        /// It prints at most 7 decimal places of second; any trailing zeros are removed.
        /// There are no separators. There is no trailing space.
        /// The trailing zone specifier is always 'Z'
        /// Example: "20000102034855.235412Z"
        /// </summary>
        /// <returns>An ASN.1 GeneralizedTime ToString canonical des representation of the underlying DateTimeOffset.</returns>
        public string ToCanonicalString()
        {
            if (_isStringValueActual && !_isDateTimeFieldsActual)
            {
                Asn1DateTimeUtil.fromGeneralizedTimeString(_stringValue, out _dateTime, out _timeSpan, out _isUTC);
                _isDateTimeFieldsActual = true;
            }

            // The "F" specifiers drop trailing zeros, and the dot too when the fraction is zero,
            // giving for example "20000102034855Z".
            StringBuilder sb = new StringBuilder(Asn1DateTimeUtil.ToUniversalTime(_dateTime, _timeSpan).DateTime.ToString("yyyyMMddHHmmss.FFFFFFF", CultureInfo.InvariantCulture));
            sb.Append("Z");
            return sb.ToString();
        }
    }
}

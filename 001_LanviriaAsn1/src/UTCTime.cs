/*
 * Holds an ASN.1 UTCTime in one of two forms: a string, or a DateTime with an offset. Flags record
 * which form is current, and the other form is derived lazily through Asn1DateTimeUtil. Setting
 * the string marks the date fields stale, and setting a date field marks the string stale. Each
 * getter first rebuilds the stale form it needs. Validate and ToCanonicalString check and emit the
 * canonical "YYMMDDhhmmssZ" shape.
 */
using System;
using System.Runtime.Serialization;
using System.Globalization;

namespace Lanviria.Asn1
{
    /// <summary>
    /// This class represents a string-based implementation of ASN.1 UTCTime.
    /// <br/><br/>
    /// According to ITU-T Recommendation X.680 (Annex B)<br/>
    /// An encoding of a UTCTime value shall take one of the four following forms:
    /// <list type="bullet">
    /// <item>YYMMDDhhmmZ</item>
    /// <item>YYMMDDhhmmssZ</item>
    /// <item>YYMMDDhhmm+hhmm</item>
    /// <item>YYMMDDhhmm-hhmm</item>
    /// <item>YYMMDDhhmmss+hhmm</item>
    /// <item>YYMMDDhhmmss-hhmm</item>
    /// </list>
    /// This defines local midnight for UTCTime fields as "YYMMDD000000 +ZZZZ", different from previous versions (1994 specifications) where
    /// midnight is defined as "(YYMMDD-1)240000Z and the last minute of a day having the LDI field values of "YYMMDD235960Z", meaning that
    /// the leap seconds are a part of a local day where they take place.
    /// </summary>
    [Serializable]
    [DataContract(Name = "UTCTime", Namespace = "ASN.1")]
    public class UTCTime : AbstractAsn1DateTime
    {

        public UTCTime(string str) : base(str)
        {
        }

        /// <summary>
        /// The DateTimeOffset is split into its clock time and its offset, which become the two
        /// stored fields.
        /// </summary>
        public UTCTime(DateTimeOffset dateTimeOffset) : base(dateTimeOffset.DateTime, dateTimeOffset.Offset)
        {
        }

        public UTCTime(DateTime dateTime, TimeSpan timeSpan) : base(dateTime, timeSpan)
        {
        }

        #region
        /// <summary>
        /// Accepts the standard input format of a value's stringified form, e.g. "101209000000Z" becomes Dec 9 2010
        ///  00:00:00 UTC time.
        /// </summary>
        [DataMember(Name = "Value")]
        public string StringValue
        {
            get
            {
                // The string is rebuilt from the date fields only when a date setter has made it
                // stale. It is then cached until the next change.
                if (!_isStringValueActual)
                {
                    _stringValue = Internal.Asn1DateTimeUtil.ToUtcTimeString(_dateTime, _timeSpan);
                    _isStringValueActual = true;
                }
                return _stringValue;
            }

            set
            {
                // Parsing is deferred. The text is checked only when a date getter, Validate or
                // ToCanonicalString next needs the fields.
                _stringValue = value;
                _isStringValueActual = true;
                _isDateTimeFieldsActual = false;
            }
        }
        #endregion

        #region Methods

        //default properties
        public override DateTime DateTime
        {
            get
            {
                if (_isStringValueActual && !_isDateTimeFieldsActual)
                {
                    Internal.Asn1DateTimeUtil.fromUtcTimeString(_stringValue, out _dateTime, out _timeSpan);
                    _isDateTimeFieldsActual = true;
                }
                return _dateTime;
            }

            set
            {
                // A pending string is parsed first so that _timeSpan gets the string's offset.
                // Without this, only _dateTime would be overwritten and the offset would keep a
                // stale value.
                if (_isStringValueActual && !_isDateTimeFieldsActual)
                    Internal.Asn1DateTimeUtil.fromUtcTimeString(_stringValue, out _dateTime, out _timeSpan);
                _dateTime = value;
                _isStringValueActual = false;
                _isDateTimeFieldsActual = true;
            }
        }

        public override TimeSpan TimeSpan
        {
            get
            {
                if (_isStringValueActual && !_isDateTimeFieldsActual)
                {
                    Internal.Asn1DateTimeUtil.fromUtcTimeString(_stringValue, out _dateTime, out _timeSpan);
                    _isDateTimeFieldsActual = true;
                }

                return _timeSpan;
            }

            set
            {
                // Parsed first for the same reason, so that _dateTime keeps the string's date
                // while only the offset is replaced.
                if (_isStringValueActual && !_isDateTimeFieldsActual)
                    Internal.Asn1DateTimeUtil.fromUtcTimeString(_stringValue, out _dateTime, out _timeSpan);
                _timeSpan = value;
                _isStringValueActual = false;
                _isDateTimeFieldsActual = true;
            }
        }

        public bool IsUTC
        {
            get
            {
                if (_isStringValueActual && !_isDateTimeFieldsActual)
                {
                    Internal.Asn1DateTimeUtil.fromUtcTimeString(_stringValue, out _dateTime, out _timeSpan);
                    _isDateTimeFieldsActual = true;
                }
                // UTC here means a zero offset, so "101209000000Z" counts as UTC and
                // "1012090000+0100" does not.
                _isUTC = _timeSpan == TimeSpan.Zero;
                return _isUTC;
            }

            set
            {
                _isUTC = value;
                if (_isUTC)
                {
                    // Setting false leaves the current offset unchanged. Only true forces it to
                    // zero.
                    _timeSpan = TimeSpan.Zero;
                }
                _isStringValueActual = false;
                _isDateTimeFieldsActual = true;
            }
        }

        public override Object Copy()
        {
            // The copy goes through the string form, so it starts with only the string current and
            // parses again on demand.
            return new UTCTime(StringValue);
        }

        protected override bool LiterallyEquals(Object right)
        {
            UTCTime that = right as UTCTime;
            // Compares text, not instants, so two values for the same moment written with
            // different offsets are not equal.
            return (that != null && StringValue == that.StringValue);
        }

        public int Compare(UTCTime that)
        {
            // Ordering is by instant: both sides are converted to universal time before they are
            // compared.
            return DateTimeOffset.Compare(ToUniversalTime(), that.ToUniversalTime());
        }

        //method to validate UTC time
        public void Validate(bool isCanonical)
        {
            if (_isStringValueActual && !_isDateTimeFieldsActual)
            {
                Internal.Asn1DateTimeUtil.fromUtcTimeString(_stringValue, out _dateTime, out _timeSpan);
                _isDateTimeFieldsActual = true;
            }
            Internal.Asn1DateTimeUtil.ToUniversalTime(_dateTime, _timeSpan);

            if (isCanonical)
            {
                // Reading the property rebuilds the string if it is stale, so the checks below see
                // the current value.
                _stringValue = StringValue;
                if (_stringValue.IndexOfAny(new char[] { '+', '-' }) > -1)
                {
                    throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._time_invalid_format,
                                                      "Unexpected symbol '+' or '-' in canonical form.");
                }

                if (_stringValue.Length < 13)
                {
                    throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._time_invalid_format,
                                          "The seconds element shall always be present.");
                }

                // Index 12 is just after the 12 digits YYMMDDhhmmss. For example, "101209000000Z"
                // passes.
                if (_stringValue[12] != 'Z')
                {
                    throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._time_invalid_format,
                                          "The encoding shall terminate with a 'Z', as described in the " +
                                          "ITU-T Rec. X.680 | ISO/IEC 8824-1 clause on.");
                }

                // "240000" at index 6 means hh, mm and ss read 24:00:00. Canonical form requires
                // the next day's 000000 instead.
                if (_stringValue.IndexOf("240000") == 6)
                {
                    throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._time_invalid_format,
                          "Midnight (GMT) shall be represented in the form: \"YYMMDD000000Z\".");
                }
            }

        }

        public String ToCanonicalString()
        {
            if (_isStringValueActual && !_isDateTimeFieldsActual)
            {
                Internal.Asn1DateTimeUtil.fromUtcTimeString(_stringValue, out _dateTime, out _timeSpan);
                _isDateTimeFieldsActual = true;
            }

            // The value is first passed through ToUniversalTime, then formatted with two-digit
            // year and 24-hour clock, and "Z" is always appended. For example, a UTC value of 9
            // Dec 2010 00:00:00 gives "101209000000Z".
            System.Text.StringBuilder s = new System.Text.StringBuilder(
                    Internal.Asn1DateTimeUtil.ToUniversalTime(_dateTime, _timeSpan).DateTime.ToString("yyMMddHHmmss", CultureInfo.InvariantCulture));
            s.Append("Z");
            return s.ToString();
        }

        #endregion
    }
}

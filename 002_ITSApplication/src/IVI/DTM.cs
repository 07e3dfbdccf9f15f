/*
 * Describes when something applies as an ASN.1 SEQUENCE of six optional parts. Three of the parts
 * are start-and-end pairs held in nested classes and coded inline by DTM itself. Each operation
 * walks the parts in declaration order and skips nulls: Validate checks the present parts, Copy
 * rebuilds the nested pairs, and the printers and coders write a part only when it is set. PER
 * starts with a 6-bit presence bitmap and codes years as extensible integers, while XER wraps each
 * part in its field tag. Both decoders clear every part before reading, so absent parts end up
 * null.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Runtime.Serialization;
namespace ITS_Application.IVI
{
    /// <summary>
    /// DTM ::= SEQUENCE {
    ///     year SEQUENCE { syr INTEGER(2000..2127,...), eyr INTEGER(2000..2127,...) } OPTIONAL,
    ///     month-day SEQUENCE { smd MonthDay, emd MonthDay } OPTIONAL,
    ///     pmd PMD OPTIONAL,
    ///     hourMinutes SEQUENCE { shm HoursMinutes, ehm HoursMinutes } OPTIONAL,
    ///     dayOfWeek DayOfWeek OPTIONAL,
    ///     period HoursMinutes OPTIONAL
    /// }
    /// Date, time and period of validity. Every field is optional: null means absent. The inner
    /// SEQUENCEs have neither optional fields nor an extension marker, so their fields are encoded
    /// in place by this type.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = @"IVI", Name = @"DTM")]
    public class DTM : Lanviria.Asn1.BasePdu
    {
        /// <summary>
        /// Plain ints, so Copy duplicates a year pair by value, and Validate applies no range check
        /// to it.
        /// </summary>
        [Serializable]
        [DataContract(Namespace = @"IVI", Name = @"yearType")]
        public class yearType
        {
            /// <summary>Start year, 2000 to 2127 in the root; other years are extensions.</summary>
            [DataMember(Name = @"syr", IsRequired = true)]
            public int syr { get; set; }

            /// <summary>End year, 2000 to 2127 in the root; other years are extensions.</summary>
            [DataMember(Name = @"eyr", IsRequired = true)]
            public int eyr { get; set; }

            /// <summary>
            /// The as cast turns null or a foreign object into a false result instead of an
            /// exception, and the GetType check stops a subclass from matching.
            /// </summary>
            public override bool Equals(object right)
            {
                yearType r = right as yearType;
                return r != null && GetType() == r.GetType() && syr == r.syr && eyr == r.eyr;
            }

            public override int GetHashCode()
            {
                // Shifting eyr means that swapping the start and end years does not always give
                // the same hash, as a plain xor would.
                return GetType().GetHashCode() ^ syr.GetHashCode() ^ (eyr.GetHashCode() << 1);
            }
        }

        [Serializable]
        [DataContract(Namespace = @"IVI", Name = @"month-dayType")]
        public class month_dayType
        {
            [DataMember(Name = @"smd", IsRequired = true)]
            public MonthDay smd { get; set; }

            [DataMember(Name = @"emd", IsRequired = true)]
            public MonthDay emd { get; set; }

            /// <summary>
            /// object.Equals handles a null smd or emd on either side.
            /// </summary>
            public override bool Equals(object right)
            {
                month_dayType r = right as month_dayType;
                return r != null && GetType() == r.GetType() && Equals(smd, r.smd) && Equals(emd, r.emd);
            }

            public override int GetHashCode()
            {
                // A null end adds 0, so a pair with both ends null hashes to the type hash alone.
                return GetType().GetHashCode() ^ (smd == null ? 0 : smd.GetHashCode()) ^ (emd == null ? 0 : emd.GetHashCode() << 1);
            }
        }

        [Serializable]
        [DataContract(Namespace = @"IVI", Name = @"hourMinutesType")]
        public class hourMinutesType
        {
            [DataMember(Name = @"shm", IsRequired = true)]
            public HoursMinutes shm { get; set; }

            [DataMember(Name = @"ehm", IsRequired = true)]
            public HoursMinutes ehm { get; set; }

            public override bool Equals(object right)
            {
                hourMinutesType r = right as hourMinutesType;
                return r != null && GetType() == r.GetType() && Equals(shm, r.shm) && Equals(ehm, r.ehm);
            }

            public override int GetHashCode()
            {
                return GetType().GetHashCode() ^ (shm == null ? 0 : shm.GetHashCode()) ^ (ehm == null ? 0 : ehm.GetHashCode() << 1);
            }
        }

        /// <summary>
        /// Null leaves the year out of every encoding and clears bit 0x80 of the PER presence
        /// bitmap.
        /// </summary>
        [DataMember(Name = @"year", IsRequired = false)]
        public yearType year { get; set; }

        [DataMember(Name = @"month-day", IsRequired = false)]
        public month_dayType month_day { get; set; }

        [DataMember(Name = @"pmd", IsRequired = false)]
        public PMD pmd { get; set; }

        [DataMember(Name = @"hourMinutes", IsRequired = false)]
        public hourMinutesType hourMinutes { get; set; }

        /// <summary>
        /// The DayOfWeek used here resolves to a BaseType-derived type, since it is passed to
        /// ValidatePart and DecodePart&lt;T&gt;, so null means absent.
        /// </summary>
        [DataMember(Name = @"dayOfWeek", IsRequired = false)]
        public DayOfWeek dayOfWeek { get; set; }

        [DataMember(Name = @"period", IsRequired = false)]
        public HoursMinutes period { get; set; }

        public override bool Equals(object right)
        {
            if (right == null)
                return false;
            if (ReferenceEquals(this, right))
                return true;
            if (GetType() != right.GetType())
                return false;
            DTM rightValue = (DTM)right;
            // The nested pair classes override Equals, so object.Equals compares the year,
            // month-day and hour-minute pairs by content, and two absent parts count as equal.
            return Equals(year, rightValue.year) && Equals(month_day, rightValue.month_day)
                && Equals(pmd, rightValue.pmd) && Equals(hourMinutes, rightValue.hourMinutes)
                && Equals(dayOfWeek, rightValue.dayOfWeek) && Equals(period, rightValue.period);
        }

        public override int GetHashCode()
        {
            // Plain xor of the present parts. An absent part adds nothing, and the result still
            // agrees with Equals because equal values contribute equal hashes.
            int __hash_code__ = GetType().GetHashCode();
            if (year != null)
                __hash_code__ ^= year.GetHashCode();
            if (month_day != null)
                __hash_code__ ^= month_day.GetHashCode();
            if (pmd != null)
                __hash_code__ ^= pmd.GetHashCode();
            if (hourMinutes != null)
                __hash_code__ ^= hourMinutes.GetHashCode();
            if (dayOfWeek != null)
                __hash_code__ ^= dayOfWeek.GetHashCode();
            if (period != null)
                __hash_code__ ^= period.GetHashCode();
            return __hash_code__;
        }

        public override string GetAsn1TypeName()
        {
            return @"DTM";
        }

        /// <summary>
        /// Called only for parts known to be present, or for the required ends of a present pair,
        /// so null here is always an error.
        /// </summary>
        private static void ValidatePart(BaseType value, string name, string type)
        {
            try
            {
                if (value == null)
                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                value.Validate();
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, name, type, name, type, false);
                throw;
            }
        }

        public override void Validate()
        {
            try
            {
                // The year range is extensible, so no year value is out of range.
                if (month_day != null)
                {
                    // Inside a present pair both ends are required. For example, a month-day with
                    // a null smd fails and is reported under the name month_day.smd.
                    ValidatePart(month_day.smd, "month_day.smd", "MonthDay");
                    ValidatePart(month_day.emd, "month_day.emd", "MonthDay");
                }
                if (pmd != null)
                    ValidatePart(pmd, "pmd", "PMD");
                if (hourMinutes != null)
                {
                    ValidatePart(hourMinutes.shm, "hourMinutes.shm", "HoursMinutes");
                    ValidatePart(hourMinutes.ehm, "hourMinutes.ehm", "HoursMinutes");
                }
                if (dayOfWeek != null)
                    ValidatePart(dayOfWeek, "dayOfWeek", "DayOfWeek");
                if (period != null)
                    ValidatePart(period, "period", "HoursMinutes");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "DTM", null, "DTM", false);
                throw;
            }
        }

        public override object Copy()
        {
            // Single-value parts go through CopyUtil.CopyType. Each pair gets a new nested object,
            // so the copy never shares a pair instance with this one.
            DTM copy = new DTM
            {
                pmd = CopyUtil.CopyType(pmd),
                dayOfWeek = CopyUtil.CopyType(dayOfWeek),
                period = CopyUtil.CopyType(period),
            };
            if (year != null)
                copy.year = new yearType { syr = year.syr, eyr = year.eyr };
            if (month_day != null)
                copy.month_day = new month_dayType { smd = CopyUtil.CopyType(month_day.smd), emd = CopyUtil.CopyType(month_day.emd) };
            if (hourMinutes != null)
                copy.hourMinutes = new hourMinutesType { shm = CopyUtil.CopyType(hourMinutes.shm), ehm = CopyUtil.CopyType(hourMinutes.ehm) };
            return copy;
        }

        /// <summary>
        /// A null part inside a pair prints a marker rather than failing.
        /// </summary>
        private static void PrintPart(ValueNotationHelper prt, string name, BaseType value)
        {
            prt.Write(name + " ");
            if (value == null)
                prt.Write("<<<NULL>>>");
            else
                prt.PrintContent(value);
        }

        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                // The separator is empty for the first printed part and a comma afterwards, so
                // commas appear only between present parts. For example, with only pmd and period
                // set, it prints pmd, then a comma, then period.
                string separator = "";
                prt.BeginConstructedValue();
                if (year != null)
                {
                    prt.WriteLine(separator);
                    separator = ",";
                    prt.Write(@"year ");
                    prt.BeginConstructedValue();
                    prt.WriteLine();
                    prt.Write(@"syr " + year.syr);
                    prt.WriteLine(",");
                    prt.Write(@"eyr " + year.eyr);
                    prt.EndConstructedValue();
                }
                if (month_day != null)
                {
                    prt.WriteLine(separator);
                    separator = ",";
                    prt.Write(@"month-day ");
                    prt.BeginConstructedValue();
                    prt.WriteLine();
                    PrintPart(prt, @"smd", month_day.smd);
                    prt.WriteLine(",");
                    PrintPart(prt, @"emd", month_day.emd);
                    prt.EndConstructedValue();
                }
                if (pmd != null)
                {
                    prt.WriteLine(separator);
                    separator = ",";
                    PrintPart(prt, @"pmd", pmd);
                }
                if (hourMinutes != null)
                {
                    prt.WriteLine(separator);
                    separator = ",";
                    prt.Write(@"hourMinutes ");
                    prt.BeginConstructedValue();
                    prt.WriteLine();
                    PrintPart(prt, @"shm", hourMinutes.shm);
                    prt.WriteLine(",");
                    PrintPart(prt, @"ehm", hourMinutes.ehm);
                    prt.EndConstructedValue();
                }
                if (dayOfWeek != null)
                {
                    prt.WriteLine(separator);
                    separator = ",";
                    PrintPart(prt, @"dayOfWeek", dayOfWeek);
                }
                if (period != null)
                {
                    // No separator update follows period, because it is the last part.
                    prt.WriteLine(separator);
                    PrintPart(prt, @"period", period);
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// INTEGER(2000..2127,...): an extension bit, then the year less 2000 in 7 bits, or for a
        /// year outside the root an unconstrained integer.
        /// </summary>
        private static void EncodeYear(PerEncoder enc, int value, string name)
        {
            try
            {
                // For example, 2024 lies in the root, giving a 0 bit and then 24 in 7 bits, while
                // 2127 gives 127, the largest 7-bit value. Years such as 1999 or 2200 set the bit
                // and are written as unconstrained integers.
                bool extended = (value < 2000) || (value > 2127);
                enc.EncodeBool(extended);
                if (extended)
                    enc.EncodeUnconstrainedInteger(value);
                else
                    enc.EncodeConstrainedInteger(value - 2000, 7);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, name, "int", name, "INTEGER", false);
                throw;
            }
        }

        private static int DecodeYear(PerDecoder dec, string name)
        {
            try
            {
                // Mirrors EncodeYear: the bit chooses between an unconstrained integer and a 7-bit
                // value with 2000 as its lower bound.
                if (dec.DecodeBool())
                    return dec.DecodeUnconstrainedInteger();
                return dec.DecodeConstrainedInteger(7, 2000);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, name, "int", name, "INTEGER", false);
                throw;
            }
        }

        private static void EncodePart(PerEncoder enc, BaseType value, string name, string type)
        {
            try
            {
                enc.EncodeType(value);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, name, type, name, type, false);
                throw;
            }
        }

        private static T DecodePart<T>(PerDecoder dec, string name, string type) where T : BaseType, new()
        {
            try
            {
                T value = new T();
                dec.DecodeType(value);
                return value;
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, name, type, name, type, false);
                throw;
            }
        }

        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                // No extension marker. Presence bitmap in declaration order: year 0x80, month-day
                // 0x40, pmd 0x20, hourMinutes 0x10, dayOfWeek 0x08, period 0x04.
                byte[] extensibilityBits = new byte[1];
                extensibilityBits[0] |= (year != null) ? (byte)0x80 : (byte)0;
                extensibilityBits[0] |= (month_day != null) ? (byte)0x40 : (byte)0;
                extensibilityBits[0] |= (pmd != null) ? (byte)0x20 : (byte)0;
                extensibilityBits[0] |= (hourMinutes != null) ? (byte)0x10 : (byte)0;
                extensibilityBits[0] |= (dayOfWeek != null) ? (byte)0x08 : (byte)0;
                extensibilityBits[0] |= (period != null) ? (byte)0x04 : (byte)0;
                // The six flags occupy 0x80 down to 0x04, and 6 bits are written. For example,
                // year and period present give 0x84, or bits 100001.
                enc.Output.WriteBits(extensibilityBits, 0, 6);
                // Part contents follow in the same order as the bitmap, and DecodePer depends on
                // that order.
                if (year != null)
                {
                    EncodeYear(enc, year.syr, "year.syr");
                    EncodeYear(enc, year.eyr, "year.eyr");
                }
                if (month_day != null)
                {
                    EncodePart(enc, month_day.smd, "month_day.smd", "MonthDay");
                    EncodePart(enc, month_day.emd, "month_day.emd", "MonthDay");
                }
                if (pmd != null)
                    EncodePart(enc, pmd, "pmd", "PMD");
                if (hourMinutes != null)
                {
                    EncodePart(enc, hourMinutes.shm, "hourMinutes.shm", "HoursMinutes");
                    EncodePart(enc, hourMinutes.ehm, "hourMinutes.ehm", "HoursMinutes");
                }
                if (dayOfWeek != null)
                    EncodePart(enc, dayOfWeek, "dayOfWeek", "DayOfWeek");
                if (period != null)
                    EncodePart(enc, period, "period", "HoursMinutes");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "DTM", null, "DTM", false);
                throw;
            }
        }

        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                byte[] extensibilityBits = new byte[1];
                // Reads the 6 flag bits back into the byte, so the masks below match those set in
                // EncodePer.
                dec.Input.ReadBits(extensibilityBits, 6);
                // Each part is cleared before its bit is tested, so decoding into a reused
                // instance leaves no old value in an absent part.
                year = null;
                if ((extensibilityBits[0] & 0x80) != 0)
                    year = new yearType { syr = DecodeYear(dec, "year.syr"), eyr = DecodeYear(dec, "year.eyr") };
                month_day = null;
                if ((extensibilityBits[0] & 0x40) != 0)
                    month_day = new month_dayType
                    {
                        smd = DecodePart<MonthDay>(dec, "month_day.smd", "MonthDay"),
                        emd = DecodePart<MonthDay>(dec, "month_day.emd", "MonthDay"),
                    };
                pmd = ((extensibilityBits[0] & 0x20) != 0) ? DecodePart<PMD>(dec, "pmd", "PMD") : null;
                hourMinutes = null;
                if ((extensibilityBits[0] & 0x10) != 0)
                    hourMinutes = new hourMinutesType
                    {
                        shm = DecodePart<HoursMinutes>(dec, "hourMinutes.shm", "HoursMinutes"),
                        ehm = DecodePart<HoursMinutes>(dec, "hourMinutes.ehm", "HoursMinutes"),
                    };
                dayOfWeek = ((extensibilityBits[0] & 0x08) != 0) ? DecodePart<DayOfWeek>(dec, "dayOfWeek", "DayOfWeek") : null;
                period = ((extensibilityBits[0] & 0x04) != 0) ? DecodePart<HoursMinutes>(dec, "period", "HoursMinutes") : null;
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "DTM", null, "DTM", false);
                throw;
            }
        }

        /// <summary>
        /// tag is the XML element name, while name is the dotted path used as error context; for
        /// example, tag smd goes with name month_day.smd.
        /// </summary>
        private static void EncodeXerPart(XerEncoder enc, BaseType value, string tag, string name, string type)
        {
            try
            {
                enc.StartTag(tag);
                enc.EncodeType(value, true);
                enc.EndTag(tag);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, name, type, name, type, false);
                throw;
            }
        }

        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                    enc.StartTag(@"DTM");
                // Years are written as plain integers with no range coding, so years outside
                // 2000..2127 need no special case in XER.
                if (year != null)
                {
                    enc.StartTag(@"year");
                    enc.StartTag(@"syr");
                    enc.EncodeInteger(year.syr);
                    enc.EndTag(@"syr");
                    enc.StartTag(@"eyr");
                    enc.EncodeInteger(year.eyr);
                    enc.EndTag(@"eyr");
                    enc.EndTag(@"year");
                }
                if (month_day != null)
                {
                    // The pair tag wraps two field elements, each holding the content of one end.
                    enc.StartTag(@"month-day");
                    EncodeXerPart(enc, month_day.smd, @"smd", "month_day.smd", "MonthDay");
                    EncodeXerPart(enc, month_day.emd, @"emd", "month_day.emd", "MonthDay");
                    enc.EndTag(@"month-day");
                }
                if (pmd != null)
                    EncodeXerPart(enc, pmd, @"pmd", "pmd", "PMD");
                if (hourMinutes != null)
                {
                    enc.StartTag(@"hourMinutes");
                    EncodeXerPart(enc, hourMinutes.shm, @"shm", "hourMinutes.shm", "HoursMinutes");
                    EncodeXerPart(enc, hourMinutes.ehm, @"ehm", "hourMinutes.ehm", "HoursMinutes");
                    enc.EndTag(@"hourMinutes");
                }
                if (dayOfWeek != null)
                    EncodeXerPart(enc, dayOfWeek, @"dayOfWeek", "dayOfWeek", "DayOfWeek");
                if (period != null)
                    EncodeXerPart(enc, period, @"period", "period", "HoursMinutes");
                // The closing DTM tag is written only when this method wrote the opening one.
                if (!encodeContentOnly)
                    enc.EndTag(@"DTM");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "DTM", null, "DTM", false);
                throw;
            }
        }

        private static T DecodeXerPart<T>(XerDecoder dec, string tag, string name, string type) where T : BaseType, new()
        {
            try
            {
                T value = new T();
                dec.StartTag(tag);
                dec.DecodeType(value, true);
                dec.EndTag(tag);
                return value;
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, name, type, name, type, false);
                throw;
            }
        }

        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag(@"DTM");
                year = null;
                // With false, the year start tag is not read again: syr is read right away, and
                // year is closed by EndTag. The true calls below are followed by DecodeXerPart,
                // which reads the start tag itself.
                if (dec.HasStartTag(@"year", false))
                {
                    yearType y = new yearType();
                    dec.StartTag(@"syr");
                    // No range check is made on the decoded year here.
                    y.syr = dec.DecodeInt();
                    dec.EndTag(@"syr");
                    dec.StartTag(@"eyr");
                    y.eyr = dec.DecodeInt();
                    dec.EndTag(@"eyr");
                    dec.EndTag(@"year");
                    year = y;
                }
                month_day = null;
                if (dec.HasStartTag(@"month-day", false))
                {
                    // Initializer order makes smd be read before emd, matching the order EncodeXer
                    // writes them.
                    month_dayType md = new month_dayType
                    {
                        smd = DecodeXerPart<MonthDay>(dec, @"smd", "month_day.smd", "MonthDay"),
                        emd = DecodeXerPart<MonthDay>(dec, @"emd", "month_day.emd", "MonthDay"),
                    };
                    dec.EndTag(@"month-day");
                    month_day = md;
                }
                // An absent optional part becomes null.
                pmd = dec.HasStartTag(@"pmd", true) ? DecodeXerPart<PMD>(dec, @"pmd", "pmd", "PMD") : null;
                hourMinutes = null;
                if (dec.HasStartTag(@"hourMinutes", false))
                {
                    hourMinutesType hm = new hourMinutesType
                    {
                        shm = DecodeXerPart<HoursMinutes>(dec, @"shm", "hourMinutes.shm", "HoursMinutes"),
                        ehm = DecodeXerPart<HoursMinutes>(dec, @"ehm", "hourMinutes.ehm", "HoursMinutes"),
                    };
                    dec.EndTag(@"hourMinutes");
                    hourMinutes = hm;
                }
                dayOfWeek = dec.HasStartTag(@"dayOfWeek", true) ? DecodeXerPart<DayOfWeek>(dec, @"dayOfWeek", "dayOfWeek", "DayOfWeek") : null;
                period = dec.HasStartTag(@"period", true) ? DecodeXerPart<HoursMinutes>(dec, @"period", "period", "HoursMinutes") : null;
                // The closing DTM tag is read only when this method read the opening one.
                if (!decodeContentOnly)
                    dec.EndTag(@"DTM");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "DTM", null, "DTM", false);
                throw;
            }
        }
    }
}

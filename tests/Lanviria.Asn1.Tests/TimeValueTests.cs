/*
 * Checks that GeneralizedTime and UTCTime compare and hash by instant rather than by zone. It also
 * checks that they keep their zone offset when DateTime is set, and that they pass canonical
 * validation when built from a DateTime.
 */
using System;
using Lanviria.Asn1;

namespace Lanviria.Asn1.Tests
{
    public class TimeValueTests
    {
        // Ten o'clock two hours east of UTC is eight o'clock UTC.
        [Fact]
        public void SameInstantInAnotherZoneIsEqual()
        {
            var east = new GeneralizedTime("20200101100000+0200");
            Assert.Equal(new GeneralizedTime("20200101080000Z"), east);
            Assert.Equal(new GeneralizedTime("20200101080000Z").GetHashCode(), east.GetHashCode());
            Assert.NotEqual(new GeneralizedTime("20200101120000Z"), east);
        }

        [Fact]
        public void FieldSetValueKeepsItsZoneAndValidatesCanonical()
        {
            var t = new GeneralizedTime("20200101100000+0200");
            // The offset stays two hours; only the date and time change.
            t.DateTime = new DateTime(2020, 1, 1, 11, 0, 0);
            Assert.Equal(TimeSpan.FromHours(2), t.TimeSpan);
            new GeneralizedTime(new DateTime(2020, 1, 1, 8, 0, 0), TimeSpan.Zero, true).Validate(true);
        }

        [Fact]
        public void UtcTimeFromDateValidatesCanonical()
        {
            var time = new UTCTime(new DateTime(2010, 12, 9, 0, 0, 0), TimeSpan.Zero);
            time.Validate(true);
            // Two-digit year 10, month 12, day 09, midnight, and Z for the zero offset.
            Assert.Equal("101209000000Z", time.StringValue);
        }

        [Fact]
        public void UtcTimeFieldSetValueKeepsItsZone()
        {
            var time = new UTCTime("2001011000+0200");
            time.DateTime = new DateTime(2020, 1, 1, 11, 0, 0);
            Assert.Equal(TimeSpan.FromHours(2), time.TimeSpan);
        }
    }
}

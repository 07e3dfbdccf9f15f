using System;
using Lanviria.Asn1;

namespace Lanviria.Asn1.Tests
{
    /// <summary>
    /// UTCTime validation and object identifier splitting on values built in code.
    /// </summary>
    public class TimeAndOidValueTests
    {
        [Fact]
        public void UtcTimeFromDateValidatesCanonical()
        {
            var time = new UTCTime(new DateTime(2010, 12, 9, 0, 0, 0), TimeSpan.Zero);
            time.Validate(true);
            Assert.Equal("101209000000Z", time.StringValue);
        }

        [Fact]
        public void UtcTimeFieldSetValueKeepsItsZone()
        {
            var time = new UTCTime("2001011000+0200");
            time.DateTime = new DateTime(2020, 1, 1, 11, 0, 0);
            Assert.Equal(TimeSpan.FromHours(2), time.TimeSpan);
        }

        // Arcs count from 1, and the first subidentifier holds arcs 1 and 2.
        [Fact]
        public void RelativeOidStartsAtTheGivenArc()
        {
            Assert.Equal(new RelativeOid("3.2.7"), new ObjectIdentifier("1.5.6.3.2.7").GetRelativeOid(4));
        }
    }
}

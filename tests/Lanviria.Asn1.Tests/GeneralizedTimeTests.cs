using System;
using Lanviria.Asn1;

namespace Lanviria.Asn1.Tests
{
    public class GeneralizedTimeTests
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
            t.DateTime = new DateTime(2020, 1, 1, 11, 0, 0);
            Assert.Equal(TimeSpan.FromHours(2), t.TimeSpan);
            new GeneralizedTime(new DateTime(2020, 1, 1, 8, 0, 0), TimeSpan.Zero, true).Validate(true);
        }
    }
}

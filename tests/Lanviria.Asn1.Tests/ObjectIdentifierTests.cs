using System;
using Lanviria.Asn1;

namespace Lanviria.Asn1.Tests
{
    /// <summary>
    /// Object identifier splitting on values built in code.
    /// </summary>
    public class ObjectIdentifierTests
    {
        // Arcs count from 1, and the first subidentifier holds arcs 1 and 2.
        [Fact]
        public void RelativeOidStartsAtTheGivenArc()
        {
            Assert.Equal(new RelativeOid("3.2.7"), new ObjectIdentifier("1.5.6.3.2.7").GetRelativeOid(4));
        }
    }
}

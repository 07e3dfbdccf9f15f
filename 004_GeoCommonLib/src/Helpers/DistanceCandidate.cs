/*
 * Groups inline and cross-line distances in meters with a lane node, an integer position and a
 * fraction.
 */
using ITS_Application.DSRC;

namespace Geo.Common.Lib.Helpers
{
    public class DistanceCandidate
    {
        public double InlineMeters { get; set; }
        public double CrosslineMeters { get; set; }
        public NodeInformation Node { get; set; }
        public int Position { get; set; }
        public double Fraction { get; set; }
    }
}

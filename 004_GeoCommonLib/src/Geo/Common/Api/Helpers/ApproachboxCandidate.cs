/*
 * Pairs an approach box with an integer remaining route distance.
 */
using Geo.Common.Lib;

namespace Geo.Common.Api.Helpers
{
    public class ApproachboxCandidate
    {
        public int RemainingRouteDistance { get; set; }
        public ApproachBox ApproachBox { get; set; }
    }
}

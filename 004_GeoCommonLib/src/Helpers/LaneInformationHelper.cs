namespace Geo.Common.Lib.Helpers
{
    public static class LaneInformationHelper
    {
        /// <summary>
        /// <para>Calculates the distance from the route start to the <paramref name="laneSegments"/> origin. It is assumed that route distance is measured from the beginning.</para>
        /// </summary>
        /// <param name="remainingRouteSegments">All segments of the route in order from start to finish</param>
        /// <param name="laneSegments">All segments of a lane</param>
        /// <param name="toleranceInMeters">How far away can <paramref name="remainingRouteSegments"/> be from the border segments to still be considered the same</param>
        /// <returns>The distance between the route start and the start of <paramref name="laneSegments"/>. Returns <c>null</c> when input parameters are invalid or no matching segment is found. </returns>
        public static double? GetDistanceToStopLineInMeters(List<NodeSegment> remainingRouteSegments,
                                                            List<NodeSegment> laneSegments,
                                                            double toleranceInMeters = 15)
        {
            if (remainingRouteSegments.IsEmpty() || laneSegments.IsEmpty())
                return null;

            var egress = new GeoPoint(laneSegments.First().P1.Longitude, laneSegments.First().P1.Latitude,
                                      laneSegments.First().Heading);
            (int matchingRoutIndex, double remainingLength, _, _) =
                NodeHelper.GetMatchingNodeSegmentForGeoPoint(egress, remainingRouteSegments, toleranceInMeters);
            if (matchingRoutIndex < 0)
                return null;
            // A match on the first segment means the distance is only the offset along it.
            if (matchingRoutIndex < 1)
                return remainingLength;

            // Sums the segments before the match.
            return remainingRouteSegments.GetRange(0, matchingRoutIndex)
                                         .Sum(segment => segment.LengthInMeters)
                   + remainingLength;
        }

        /// <summary>
        /// <para>Calculates the distance in meters to the end of the given <paramref name="laneSegments"/></para>
        /// </summary>
        /// <param name="remainingRouteSegments">The entire route to be traveled with all segments</param>
        /// <param name="laneSegments">Lane segments within <paramref name="remainingRouteSegments"/> to end at</param>
        /// <param name="referenceLocation">Reference point; no distance is calculated when it is null</param>
        /// <param name="toleranceInMeters"></param>
        /// <returns>The distance between the route start and the end of <paramref name="laneSegments"/>. Returns null on invalid input arguments and 0 when no matching segment is found</returns>
        public static double? GetDistanceToStartSegmentInMeters(List<NodeSegment> remainingRouteSegments,
            List<NodeSegment> laneSegments,
            GeoPoint referenceLocation,
            double toleranceInMeters = 15)
        {
            if (remainingRouteSegments.IsEmpty() || laneSegments.IsEmpty())
                return null;
            if (referenceLocation == null)
                return null;

            var egress = new GeoPoint(laneSegments.Last().P2.Longitude, laneSegments.Last().P2.Latitude,
                                      laneSegments.Last().Heading);
            (int matchingRoutIndex, double remainingLength, _, _) =
                NodeHelper.GetMatchingNodeSegmentForGeoPoint(egress, remainingRouteSegments, toleranceInMeters);
            // No match yields 0 rather than null, as stated in the summary.
            if (matchingRoutIndex < 0)
                return 0;
            if (matchingRoutIndex < 1)
                return remainingLength;

            return remainingRouteSegments.GetRange(0, matchingRoutIndex)
                                         .Sum(segment => segment.LengthInMeters)
                   + remainingLength;
        }
    }
}

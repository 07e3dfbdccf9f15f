using ITS_Application.DSRC;

namespace Geo.Common.Lib.Helpers
{
    public static class NodeHelper
    {
        #region Find
        /// <summary>
        /// Returns the segment with the smallest distance to the reference point, or null when the
        /// list is empty. On ties the first segment wins, because only a strictly smaller distance
        /// replaces the current best.
        /// </summary>
        public static NodeSegment GetNearestNodeSegment(GeoPoint referencePoint, List<NodeSegment> nodeSegments)
        {
            double distance = double.MaxValue;
            NodeSegment result = null;
            foreach (NodeSegment segment in nodeSegments)
            {
                double currentDistance = GeoHelper.GetDistanceToSegmentInCentimeters(referencePoint, segment.P1, segment.P2);
                if (currentDistance >= distance)
                    continue;
                distance = currentDistance;
                result = segment;
            }

            return result;
        }

        /// <summary>
        /// Returns the nearest node, or null for an empty list. On ties the earlier node wins.
        /// </summary>
        public static NodeInformation GetNearestNode(GeoPoint referencePoint, List<NodeInformation> nodes)
        {
            double distance = double.MaxValue;
            NodeInformation result = null;
            foreach (NodeInformation node in nodes)
            {
                double currentDistance = GeoHelper.GetDistance(referencePoint, node.NodePosition);
                if (currentDistance >= distance)
                    continue;
                distance = currentDistance;
                result = node;
            }

            return result;
        }

        /// <summary>
        /// <para>Provides all node segments of all possible approach boxes. Contains duplicates.</para>
        /// <para>Optionally filters the lane information by vehicle type. Because somewhere those might not be set correctly (ApproachBoxes - MovementGroup - LaneInformation - Lane Information - locks - VehicleType)</para>
        /// </summary>
        /// <param name="possibleApproachBoxes"></param>
        /// <param name="vehicleType">Only provide node segments matching this vehicle type. Default VehicleType.ALL provides all segments of all lanes</param>
        /// <returns></returns>
        public static List<NodeSegment> GetNodeSegments(List<ApproachBox> possibleApproachBoxes, VehicleType vehicleType)
        {
            List<NodeSegment> result = new List<NodeSegment>();
            if (possibleApproachBoxes is null || !possibleApproachBoxes.Any())
                return result;
            foreach (ApproachBox approchBox in possibleApproachBoxes)
            {
                foreach (LaneInformation laneInformation in approchBox.LaneInformation.Values)
                {
                    // VehicleType.all skips the type filter, so every lane with segments is
                    // included.
                    if (!laneInformation.VehicleTypes.Contains(vehicleType) && vehicleType != VehicleType.all)
                        continue; // Lanes type does not contain vehicle type, therefore skip lane
                    if (laneInformation.NodeSegments.IsEmpty())
                    {
                        continue; // Lane has no segments , therefore skip lane
                    }
                    result.AddRange(laneInformation.NodeSegments);
                }
            }

            return result;
        }

        /// <summary>
        /// Steps neighborDistance positions away from current and clamps the index to the list
        /// bounds. Returns null only when current is not in the list.
        /// </summary>
        private static NodeSegment GetNeighborNodeSegment(List<NodeSegment> all, NodeSegment current,
            int neighborDistance)
        {
            if (neighborDistance == 0)
                return current;
            int lineNumber = all.IndexOf(current);
            if (lineNumber < 0)
                return null;

            lineNumber += neighborDistance;
            if (lineNumber < 0)
                lineNumber = 0;
            if (lineNumber >= all.Count)
                lineNumber = all.Count - 1;

            return all[lineNumber];
        }

        public static NodeSegment GetMatchingNodeSegmentForGeoPoint(
            GeoPoint position,
            List<NodeSegment> segments,
            double? toleranceInMeters)
        {
            // Defaults to a 30 m tolerance. A -1 index from the overload below maps to null.
            var (index, _, _, _) = GetMatchingNodeSegmentForGeoPoint(position, segments, toleranceInMeters ?? 30);
            return index >= 0 && index < segments.Count ? segments[index] : null;
        }

        /// <summary>
        /// Returns the segment which is matching the geo point the best.
        /// Takes heading into account to estimate lane direction. This can be be as an approximation of lane segments as well
        /// </summary>
        /// <param name="position">Location on north/east plane - but in GeoPoint. Heading is required</param>
        /// <param name="segments">List of lane border segments. In meters</param>
        /// <param name="toleranceInMeters">Distance to center-line of lane in meters</param>
        /// <returns>Index of the best fitting segment, distance along it and to its center-line in meters, and the relative position on it</returns>
        public static (int, double, double, double) GetMatchingNodeSegmentForGeoPoint(
            GeoPoint position, List<NodeSegment> segments, double toleranceInMeters)
        {
            // Without a heading the lane direction cannot be checked, so this reports no match.
            // The 0.5 relative position is the neutral default used by every no-match return.
            if (!position.Heading.HasValue)
            {
                return (-1, 0, 0, 0.5);
            }

            NodeSegment matchingSegment = null;
            double minDistance = double.MaxValue;
            double matchingLatDistCm = 0;
            double addressableSegmentLengthCm = 0;
            int neighborDistance = 0;
            int lineNumber = -1;
            int matchingIdx = -1;
            double rPos = 0.5;
            foreach (NodeSegment segment in segments)
            {
                lineNumber++;
                (double lonDistCm, double latDistCm, double relativePosition) = GeoHelper.GetDistancesToSegmentInCentimeters(position, segment.P1, segment.P2);

                // Rejects a segment when the lateral offset exceeds the tolerance plus half the
                // lane width. Example: with 30 m tolerance and 1.5 m half width, anything beyond
                // 3150 cm is dropped.
                if (latDistCm > (toleranceInMeters + segment.HalfSegmentWidthMeters) * 100)
                    continue; // this segment cannot be the correct one, we are too far away from center-line

                double distanceCenterLinetoPointCm;
                // Outside the segment span, ranking uses the straight distance to the nearer
                // endpoint. Without this, a far-off point level with the centre-line would look
                // like a perfect match.
                if (relativePosition < 0) // point is before the segment alignment line
                {
                    distanceCenterLinetoPointCm = Math.Sqrt(lonDistCm * lonDistCm + latDistCm * latDistCm);
                }
                else if (relativePosition > 1) // point is behind the segment alignment line
                {
                    var alongDist = lonDistCm - segment.LengthInMeters * 100;
                    distanceCenterLinetoPointCm = Math.Sqrt(alongDist * alongDist + latDistCm * latDistCm);
                }
                else
                {
                    distanceCenterLinetoPointCm = latDistCm;
                }

                // Segments are ranked by the endpoint-aware distance, which minDistance stores so
                // later segments are compared against the same measure.
                if (distanceCenterLinetoPointCm >= minDistance)
                    continue; // this is not the best matching segment based on distance and heading

                minDistance = distanceCenterLinetoPointCm;
                matchingLatDistCm = latDistCm;
                addressableSegmentLengthCm = lonDistCm;
                rPos = relativePosition;
                matchingIdx = lineNumber;
                matchingSegment = segment;
                // In the far half of the segment, the step is to the next segment when the
                // remaining length is within tolerance. In the near half, the step is to the
                // previous one.
                if (relativePosition >= 0.5)
                {
                    // Derives the remaining length from lonDist and the relative position.
                    // Example: lonDist 800 cm at r = 0.8 gives 800 * 0.2 / 0.8 = 200 cm.
                    double before = lonDistCm * (1 - relativePosition) / relativePosition;
                    neighborDistance = before < toleranceInMeters * 100 ? 1 : 0;
                }
                else
                {
                    neighborDistance = lonDistCm < toleranceInMeters * 100 ? -1 : 0;
                }
            }

            if (matchingSegment == null)
            {
                return (-1, 0, 0, 0.5);
            }

            // Get neighbor based on matchindSegment and neighborDistance (avoid null value)
            // Single segment is too short and noisy to estimate the direction
            // Neighbor can be used to estimate the direction more precisly
            var matchingSegmentNeighbor =
                GetNeighborNodeSegment(segments, matchingSegment, neighborDistance) ?? matchingSegment;
            var (headingDiff, maxHeadingDiff) = GeoHelper.GetReferenceHeading(
                matchingSegment.Heading, matchingSegmentNeighbor.Heading);

            // Check heading
            if (!GeoHelper.IsWithinFieldOfView(headingDiff, position.Heading.Value, Math.Max(maxHeadingDiff + 20, 50)))
            {
                return (-1, 0, 0, 0.5);
            }

            // Converts the along-segment and lateral distances from centimetres to metres.
            return (matchingIdx, addressableSegmentLengthCm / 100, matchingLatDistCm / 100, rPos);
        }

        /// <summary>
        /// Removes, in place, segments whose heading is outside the field of view. Iterates
        /// backwards so RemoveAt does not shift unvisited items. A null heading leaves the list
        /// unchanged.
        /// </summary>
        public static void RemoveSegmentsWhereHeadingIsOtherDirection(List<NodeSegment> nodeSegments, double? heading)
        {
			if (!heading.HasValue)
				return;
			for (int i = nodeSegments.Count - 1; i >= 0; i--)
			{
				if (GeoHelper.IsWithinFieldOfView(heading.Value, nodeSegments[i].Heading))
					continue;
                nodeSegments.RemoveAt(i);
			}
        }

        public static void RemoveSegmentsWhereDistanceIsTooFar(List<NodeSegment> nodeSegments,
            GeoPoint referencePoint, double gpsQuality)
        {
            // GPS quality is floored at 5 m, so a segment is kept when it lies within at least 5 m
            // plus half its width.
            gpsQuality = gpsQuality > 5 ? gpsQuality : 5;

            for (int i = nodeSegments.Count - 1; i >= 0; i--)
            {
                if (GeoHelper.GetDistanceToSegmentInMeters(referencePoint, nodeSegments[i].P1, nodeSegments[i].P2)
                    < gpsQuality + nodeSegments[i].HalfSegmentWidthMeters)
                    continue;
                nodeSegments.RemoveAt(i);
            }
        }

        #endregion

        #region Attributes
        public static bool isMergeOrDivergePoint(this NodeAttributeSetXY attributes)
        {
            if (attributes?.localNode == null)
                return false;

            return attributes.localNode.Any(a => a == NodeAttributeXY.mergePoint || a == NodeAttributeXY.divergePoint);
        }

        public static bool isStopLine(this NodeAttributeSetXY attributes)
        {
            if (attributes?.localNode == null)
                return false;

            return attributes.localNode.Any(a => a == NodeAttributeXY.stopLine);
        }
        #endregion
    }
}

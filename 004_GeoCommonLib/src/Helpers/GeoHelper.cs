/*
 * Converts between geographic coordinates and local offsets and measures distances, headings and
 * containment for lane geometry. GetDistance and the helpers built on it give great-circle
 * haversine values in centimeters, which the InMeters wrappers divide by 100; node offsets are in
 * centimeters with x east and y north. SetNodeCoordinate and GetNodeCoordinate encode and decode
 * DSRC node offsets, switching to absolute latitude and longitude for large offsets. Segment
 * distances project a point onto a locally flattened segment and let the projection overshoot the
 * ends by a margin tied to GPS quality. Headings are degrees clockwise from north.
 */
using ITS_Application.DSRC;

namespace Geo.Common.Lib.Helpers
{
    public static class GeoHelper
    {
        /// <summary>
        /// π/180 and 180/π for degree and radian conversion.
        /// </summary>
        private const double DegreesToRadians = 0.017453292519943295;
        private const double RadiansToDegrees = 57.29577951308232;
        /// <summary>
        /// Mean Earth radius in meters; the centimeter form feeds CalculateNewPosition, whose
        /// distance argument is in centimeters.
        /// </summary>
        private const double EarthRadius = 6371000;
        private const double EarthRadiusInCm = EarthRadius*100;
        /// <summary>
        /// Largest heading difference in degrees that IsWithinFieldOfView accepts when no value is
        /// passed.
        /// </summary>
        private const double FieldOfView = 60;
        /// <summary>
        /// Flat approximation for turning meters into degrees; one meter is about 0.00000898
        /// degrees of latitude.
        /// </summary>
        private const double metersPerDegreeOfLatitude = 111319.5;
        private const double OneMeterInLatitudeDegrees = 1/metersPerDegreeOfLatitude;

        //calculate the lat and lon increment that is equivalent to a distance in meters
        public static double ToLatitudeIncrement(double distanceYMeters) => distanceYMeters * OneMeterInLatitudeDegrees;
        /// <summary>
        /// Longitude degrees shrink with cos(latitude): 100 m at latitude 60 is about 0.000898 /
        /// 0.5 ≈ 0.0018 degrees, and near the poles the increment grows without bound.
        /// </summary>
        public static double ToLongitudeIncrement(double latitude, double distanceXMeters) => ToLatitudeIncrement(distanceXMeters) / Math.Cos(latitude * DegreesToRadians);

        //given a location and a distance in meters, calculate the min and max postions that are dictanceInMeters away from the posioint. This is useful when trying to generate requests 
        // for all the approach boxes within a specific distance from the given point.
        public static (GeoPoint TopLeft, GeoPoint BottomRight) CalculateMinMaxPositions(GeoPoint positionPoint, int distanceInMeters)
        {
            // Half-widths in degrees: 1000 m gives about 0.00898 degrees of latitude, and the same
            // in longitude at the equator.
            var latIncrement = ToLatitudeIncrement(distanceInMeters);
            var lonIncrement = ToLongitudeIncrement(positionPoint.Latitude, distanceInMeters);
            var minLat = positionPoint.Latitude - latIncrement;
            var maxLat = positionPoint.Latitude + latIncrement;
            var minLon = positionPoint.Longitude - lonIncrement;
            var maxLon = positionPoint.Longitude + lonIncrement;
          
            //correction for limits
            if (minLat < -90) minLat = 90 - (-90 - minLat);
            // A value past a pole or the antimeridian is moved in from the opposite limit, so
            // maxLat 91 becomes -89 and maxLon 181 becomes -179.
            if (maxLat > 90) maxLat = -90 + (maxLat - 90);
            if (minLon < -180) minLon = 180 - (-180 - minLon);
            if (maxLon > 180) maxLon = -180 + (maxLon - 180);

            // Top-left is the west and north corner and bottom-right the east and south corner,
            // the convention ReferencePointIsWithinBox tests against.
            return (new GeoPoint(minLon, maxLat), new GeoPoint(maxLon, minLat));
        }
        
        /// <summary>
        /// East-west distance in centimeters, measured along p2's latitude from p1's longitude to
        /// p2's; it is never negative, so callers add the sign themselves.
        /// </summary>
        public static double GetDistanceX(GeoPoint position1, GeoPoint position2) => GetDistance(new GeoPoint(position1.Longitude, position2.Latitude), new GeoPoint(position2.Longitude, position2.Latitude));
        /// <summary>
        /// North-south distance in centimeters along p1's longitude, also unsigned.
        /// </summary>
        public static double GetDistanceY(GeoPoint position1, GeoPoint position2) => GetDistance(new GeoPoint(position1.Longitude, position1.Latitude), new GeoPoint(position1.Longitude, position2.Latitude));

        /// <summary>
        /// Haversine great-circle distance, in centimeters because the meter radius is multiplied
        /// by 100; one degree of latitude comes out near 11,119,500 cm.
        /// </summary>
        public static double GetDistance(GeoPoint center, GeoPoint location)
        {
            var lat1 = center.Latitude * DegreesToRadians;
            var lat2 = location.Latitude * DegreesToRadians;
            var halfDLat = ((location.Latitude - center.Latitude) * DegreesToRadians) / 2;
            var halfDLon = ((location.Longitude - center.Longitude) * DegreesToRadians) / 2;

            var a = Math.Sin(halfDLat) * Math.Sin(halfDLat) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Sin(halfDLon) * Math.Sin(halfDLon);
            var c = 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
            return c * EarthRadius * 100;
        }

        public static double GetDistanceInMeters(GeoPoint center, GeoPoint location) => GetDistance(center, location) / 100;

        /// <summary>
        /// Picks the smallest NodeOffsetPointXY variant whose range holds both centimeter offsets,
        /// judged by the larger absolute value: x 300, y -600 gives 600, so node_XY2. Offsets of
        /// 32768 or more are stored as an absolute position computed from refPoint, which that case
        /// requires, throwing ArgumentNullException without it.
        /// </summary>
        public static NodeOffsetPointXY SetNodeCoordinate(long x, long y, GeoPoint refPoint = null)
        {
            var nodeOffset = new NodeOffsetPointXY();
            var max = Math.Abs(x) > Math.Abs(y) ? Math.Abs(x) : Math.Abs(y);
            if (max < 512L)
                nodeOffset.node_XY1 = new Node_XY_20b()
                {
                    x = x,
                    y = y
                };
            else if (max < 1024L)
                nodeOffset.node_XY2 = new Node_XY_22b()
                {
                    x = x,
                    y = y
                };
            else if (max < 2048L)
                nodeOffset.node_XY3 = new Node_XY_24b()
                {
                    x = x,
                    y = y
                };
            else if (max < 4096L)
                nodeOffset.node_XY4 = new Node_XY_26b()
                {
                    x = x,
                    y = y
                };
            else if (max < 8192L)
                nodeOffset.node_XY5 = new Node_XY_28b()
                {
                    x = x,
                    y = y
                };
            else if (max < 32768L)
            {
                nodeOffset.node_XY6 = new Node_XY_32b()
                {
                    x = x,
                    y = y
                };
            }
            else
            {
                if (refPoint == null) throw new ArgumentNullException(nameof(refPoint));
                var newPoint = CalculateNewPosition(refPoint, x, y);
                // Latitude and longitude are stored as integers in units of 1e-7 degree; the cast
                // truncates toward zero.
                nodeOffset.node_LatLon = new Node_LLmD_64b()
                {
                    lat = (long)(newPoint.Latitude * 10000000),
                    lon = (long)(newPoint.Longitude * 10000000)
                };
            }

            return nodeOffset;
        }
        

        /// <summary>
        /// Advances a running x, y in centimeters by one node: XY variants are treated as offsets
        /// from the previous node and added, so calling this over a lane's nodes in order yields
        /// each node's offset from the reference point. A node_LatLon node instead replaces x and y
        /// with its signed distance from intersectionFull.refPoint, which only this case reads; any
        /// other variant throws NotSupportedException.
        /// </summary>
        public static void GetNodeCoordinate(NodeOffsetPointXY node, IntersectionGeometry intersectionFull, ref long x, ref long y)
        {
            if (node.node_XY1 != null)
            {
                x = x + node.node_XY1.x;
                y = y + node.node_XY1.y;
            }
            else if (node.node_XY2 != null)
            {
                x = x + node.node_XY2.x;
                y = y + node.node_XY2.y;
            }
            else if (node.node_XY3 != null)
            {
                x = x + node.node_XY3.x;
                y = y + node.node_XY3.y;
            }
            else if (node.node_XY4 != null)
            {
                x = x + node.node_XY4.x;
                y = y + node.node_XY4.y;
            }
            else if (node.node_XY5 != null)
            {
                x = x + node.node_XY5.x;
                y = y + node.node_XY5.y;
            }
            else if (node.node_XY6 != null)
            {
                x = x + node.node_XY6.x;
                y = y + node.node_XY6.y;
            }
            else if (node.node_LatLon != null)
            {
                var latStart = intersectionFull.refPoint.lat / 10000000.0;
                var lonStart = intersectionFull.refPoint.longField / 10000000.0;
                var lat = node.node_LatLon.lat / 10000000.0;
                var lon = node.node_LatLon.lon / 10000000.0;
                // Distances are unsigned and truncated to whole centimeters; the next two lines
                // make x negative west of the reference and y negative south of it.
                x = (long)GetDistanceX(new GeoPoint(lonStart, latStart), new GeoPoint(lon, lat));
                y = (long)GetDistanceY(new GeoPoint(lonStart, latStart), new GeoPoint(lon, lat));
                if(lonStart > lon) x = -x;
                if(latStart > lat) y = -y;
            }
            else
            {
                throw new NotSupportedException($"NodeOffsetPoint other than XY,node.node_LatLon are not supported ({node})");
            }
        }

        /// <summary>
        /// Turns a centimeter offset into distance and heading: x 100, y 0 gives 100 cm at
        /// Atan2(100, 0) = 90 degrees, due east.
        /// </summary>
        public static GeoPoint CalculateNewPosition(GeoPoint startPoint, long x, long y) => CalculateNewPosition(startPoint, Math.Sqrt(x * x + y * y), Math.Atan2(x, y) * RadiansToDegrees);

        //dist in cm and heading in degrees
        public static GeoPoint CalculateNewPosition(GeoPoint startPoint, double dist, double heading)
        {
            var lat1 = startPoint.Latitude * DegreesToRadians;
            var lon1 = startPoint.Longitude * DegreesToRadians;
            // Angular distance in radians is arc length over radius, so both are in centimeters.
            var angularDistance = dist/EarthRadiusInCm;
            var currentHeading = (heading) * DegreesToRadians;

            // Spherical destination-point formula; π/2 minus acos equals asin of the same
            // expression.
            var lat2 = Math.PI / 2 - Math.Acos(Math.Sin(lat1) * Math.Cos(angularDistance) + Math.Cos(lat1) * Math.Sin(angularDistance) * Math.Cos(currentHeading));
            var cosDLon = (Math.Cos(angularDistance) - Math.Sin(lat1) * Math.Sin(lat2)) / (Math.Cos(lat1) * Math.Cos(lat2));
            var sinDLon = Math.Sin(currentHeading) * Math.Sin(angularDistance) / Math.Cos(lat2);
            var dLon = Math.Atan2(sinDLon, cosDLon);
            // Adding π, taking the remainder of 2π and subtracting π brings an eastward result
            // past 180 degrees back around to the western side.
            var lon2 = (lon1 + dLon + Math.PI) % (2 * Math.PI) - Math.PI;

            return new GeoPoint(lon2 * RadiansToDegrees, lat2 * RadiansToDegrees);
        }

        /// <summary>
        /// Returns a new list of the boxes whose corners, widened by the GPS tolerance, contain the
        /// point; a null list gives an empty result.
        /// </summary>
        public static List<ApproachBox> ReferencePointIsWithinBox(GeoPoint reference, List<ApproachBox> approachBoxes)
        {
            var approachBoxesInRange = new List<ApproachBox>();
            approachBoxes?.ForEach(box =>
            {
                if (ReferencePointIsWithinBox(reference, box.TopLeft, box.BottomRight))
                {
                    approachBoxesInRange.Add(box);
                }
            });
            return approachBoxesInRange;
        }

        /// <summary>
        /// Widens the box by the reference's GpsQuality in meters, 30 when unset and never below
        /// 15, then tests inclusive bounds. GpsQuality 10 becomes 15 m, roughly 0.000135 degrees of
        /// latitude on each side.
        /// </summary>
        public static bool ReferencePointIsWithinBox(GeoPoint reference, GeoPoint topLeft, GeoPoint bottomRight)
        {   
            var gpsQuality = reference.GpsQuality??30.0;
            if (gpsQuality <= 15) gpsQuality = 15;
     
            var latIncrement = ToLatitudeIncrement(gpsQuality);
            var lonIncrement = ToLongitudeIncrement(reference.Latitude, gpsQuality);
            return reference.Longitude >= topLeft.Longitude - lonIncrement && reference.Longitude <= bottomRight.Longitude + lonIncrement && reference.Latitude <= topLeft.Latitude + latIncrement && reference.Latitude >= bottomRight.Latitude - latIncrement;
        }

        /// <summary>
        /// Meters wrapper over the centimeter version.
        /// </summary>
        public static double GetDistanceToSegmentInMeters(GeoPoint reference, GeoPoint p1, GeoPoint p2) => GetDistanceToSegmentInCentimeters(reference, p1, p2) / 100;

        /// <summary>
        /// Inside the segment the result is the cross-line distance; at or beyond an end it
        /// combines that with the along-line distance measured from the nearer end, p1 when the
        /// clamped position is at most 0.5 and p2 otherwise.
        /// </summary>
        public static double GetDistanceToSegmentInCentimeters(GeoPoint reference, GeoPoint p1, GeoPoint p2)
        {
            var (parallel, crossLine, positionOnLine) = GetDistancesToSegmentInCentimeters(reference, p1, p2);
            // A 4000 cm segment at position 1.1 has parallel 4400, giving -400 here, whose sign
            // vanishes when squared.
            var parallelToCrossLine = positionOnLine <= 0.5 ? parallel : GetDistance(p1, p2) - parallel;
   
            if(positionOnLine <= 0 || positionOnLine >= 1)  
                //We use the pythagorean theorem to find the distance from the reference point to the closest node, 
                //as we know that the distance from the reference point to the asked node is equal to 
                //the sum of the hypotenuse of the triangle created by the parallel to, and crossline to, known nodes; as well as the crossline
                return Math.Sqrt(parallelToCrossLine*parallelToCrossLine + crossLine*crossLine);
            return crossLine;
        }

        public static (double parallel, double crossLine, double positionOnLine) GetDistancesToSegmentInCentimeters(GeoPoint reference, GeoPoint p1, GeoPoint p2)
        {
            // Endpoints under 0.1 cm apart are treated as a point: position 0 makes the caller's
            // hypotenuse, with a zero along-line part, equal this straight distance to p1.
            if (GetDistance(p1, p2) < 0.1)
            {
                return (0, GetDistance(reference, p1), 0);
            }
            //segment
            var segmentDistanceX = GetDistanceX(p1, p2);
            var segmentDistanceY = GetDistanceY(p1, p2);

            if (p1.Latitude < p2.Latitude) segmentDistanceY = -segmentDistanceY;
            if (p1.Longitude < p2.Longitude) segmentDistanceX = -segmentDistanceX;
            //reference point
            var referenceDistanceX = GetDistanceX(p1, reference);
            var referenceDistanceY = GetDistanceY(p1, reference);
            if (p1.Latitude < reference.Latitude) referenceDistanceY = -referenceDistanceY;
            if (p1.Longitude < reference.Longitude) referenceDistanceX = -referenceDistanceX;
            //calculaiton of distances
            var positionOnLine = ((referenceDistanceX * segmentDistanceX) +
                                (referenceDistanceY * segmentDistanceY)) /
                                (segmentDistanceX * segmentDistanceX + segmentDistanceY * segmentDistanceY);
            // The fraction above is 0 at p1 and 1 at p2. The overshoot margin is min(a quarter of
            // the length, GpsQuality in cm) over the length, floored at 1000 cm: a 4000 cm segment
            // with the default 30 m gives min(1000, 3000) / 4000 = 0.25, clamping to [-0.25,
            // 1.25], while a 100000 cm segment gives 0.03.
            var segmentMaxDistance = Math.Max(1000, Math.Sqrt(segmentDistanceX*segmentDistanceX + segmentDistanceY*segmentDistanceY));
            var gpsQuality = reference.GpsQuality??30.0; 
            // A zero or negative quality also falls back to the 30 m default.
            if (gpsQuality <= 0) gpsQuality = 30.0; 
            var timeInSegmentMax = Math.Min(segmentMaxDistance/4, gpsQuality*100)/segmentMaxDistance;
            var positionOnLineBounded = Math.Min(Math.Max(positionOnLine, -timeInSegmentMax), 1+timeInSegmentMax);

            // Point on the line at the clamped fraction; once clamped, the cross-line distance
            // runs to this point rather than square to the line.
            var parallelToX = segmentDistanceX * positionOnLineBounded;
            var parallelToY = segmentDistanceY * positionOnLineBounded;
            var distanceFromPointToNode1 = Math.Sqrt(parallelToX*parallelToX + parallelToY*parallelToY);
      
            var crossLineToX = referenceDistanceX - parallelToX;
            var crossLineToY = referenceDistanceY - parallelToY;
            var distanceFromPointToSegment = Math.Sqrt(crossLineToX*crossLineToX + crossLineToY*crossLineToY);
            // The along-line distance is negative when the clamped point lies before p1.
            if (positionOnLineBounded < 0) distanceFromPointToNode1 = -distanceFromPointToNode1;
            return (distanceFromPointToNode1, distanceFromPointToSegment, positionOnLineBounded);
        }
        
        /// <summary>
        /// Rhumb-line bearing from p1 to p2 in [0, 360): dPhi is the difference in
        /// Mercator-projected latitude and dLon is moved to the shorter way round when beyond 180
        /// degrees. Due north gives 0, due east 90, identical points 0.
        /// </summary>
        public static double GetHeading(GeoPoint p1, GeoPoint p2)
        {
            var dLon = ToRad(p2.Longitude - p1.Longitude);
            var dPhi = Math.Log(Math.Tan(ToRad(p2.Latitude) / 2 + Math.PI / 4) / Math.Tan(ToRad(p1.Latitude) / 2 + Math.PI / 4));
            if (Math.Abs(dLon) > Math.PI)
                dLon = dLon > 0 ? -(2 * Math.PI - dLon) : (2 * Math.PI + dLon);
            
            return ToBearing(Math.Atan2(dLon, dPhi));
        }

        private static double ToRad(double degrees)
        {
            return degrees * DegreesToRadians;
        }

        private static double ToDegrees(double radians)
        {
            return radians * 180 / Math.PI;
        }

        private static double ToBearing(double radians)
        {
            // Adding 360 before the remainder maps the (-180, 180] degrees from Atan2 onto [0,
            // 360).
            return (ToDegrees(radians) + 360) % 360;
        }
        

        /// <summary>
        /// For headings between 0 and 360, returns their bisector and absolute difference: the
        /// signed difference is taken modulo 360, moved into (-180, 180], and half of it is taken
        /// off ref1. For 350 and 10: (350 + 350) % 360 = 340, becoming -20, so the result is (0,
        /// 20).
        /// </summary>
        public static (double referenceHeading, double difference) GetReferenceHeading(double ref1, double ref2)
        {
            var difference = (ref1 + (360-ref2)) % 360;
            if (difference > 180)
            {
                difference = difference - 360;
            }
            var referenceHeading = (ref1 - difference/2) % 360;
            return(referenceHeading, Math.Abs(difference));
        }

        /// <summary>
        /// True when the headings differ by at most fieldOfView degrees, 60 by default, measured
        /// the short way round: 10 and 350 differ by 20 and pass.
        /// </summary>
        public static bool IsWithinFieldOfView(double referenceHeading, double heading, double? fieldOfView = null)
        {
            var (_, difference) = GetReferenceHeading(referenceHeading, heading);
            return Math.Abs(difference) <= (fieldOfView??FieldOfView); 
        }

        /// <summary>
        /// Multiplies by 0.02 and 3.6, then rounds to the nearest multiple of ten with halves going
        /// up: 694 gives 49.968, remainder 9.968, so 50; 300 gives 21.6, so 20; null stays null.
        /// </summary>
        public static int? ToKilometersPerHour(this int? value)
        {
            if (value == null) return null;
            var kmh = value.Value * 0.02 * 3.6;
            var remainder = kmh % 10;
            return (int?)(remainder >= 5? kmh - remainder + 10: kmh - remainder);
        }

        /// <summary>
        /// Smallest of the four distances in meters from each segment's endpoints to the other
        /// segment.
        /// </summary>
        public static double GetMinimumDistanceBetweenTwoLineSegments(GeoPoint line1P1, GeoPoint line1P2, GeoPoint line2P1, GeoPoint line2P2)
        {
            var dis1 = GetDistanceToSegmentInMeters(line1P1, line2P1, line2P2);
            var dis2 = GetDistanceToSegmentInMeters(line1P2, line2P1, line2P2);
            var dis3 = GetDistanceToSegmentInMeters(line2P1, line1P1, line1P2);
            var dis4 = GetDistanceToSegmentInMeters(line2P2, line1P1, line1P2);
            return Math.Min(dis1, Math.Min(dis2, Math.Min(dis3, dis4)));
        }

        //Get heading in the range from -180 to 180
        public static double ToSymmetricAngles(this double angle)
        {
            // 270 becomes -90 and 180 stays 180, so the result lies in (-180, 180].
            var heading = angle.ToPositiveAngles();
            if (heading > 180) heading -= 360;
            return heading;
        }

        //Get heading in the range from 0 to 360
        public static double ToPositiveAngles(this double angle)
        {
            // The C# remainder keeps the dividend's sign, so -30 stays -30 here and becomes 330 on
            // the next line; 720 gives 0.
            var heading = angle % 360;
            if (heading < 0) heading += 360;
            return heading;
        }
    }
}

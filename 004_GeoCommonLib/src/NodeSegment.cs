/*
 * A straight piece of lane between two node positions, with heading, ingress or egress type, half
 * width and the dotted node strings of both ends. Setting either endpoint recomputes
 * LengthInMeters once both are present.
 */
using Geo.Common.Lib.Helpers;
using ITS_Application.DSRC;
using Lanviria.Asn1;

namespace Geo.Common.Lib
{
    public class NodeSegment
    {
        private GeoPoint p1;
        private GeoPoint p2;
        public NodeSegment() { }
        /// <summary>
        /// Expects both endpoints set and copies them as new points keeping heading but not
        /// GpsQuality; HalfSegmentWidthMeters is not copied and stays 0, while the length is
        /// recomputed through the P1 and P2 setters.
        /// </summary>
        public NodeSegment(NodeSegment that)
        {
            IntersectionId = (IntersectionReferenceID)that.IntersectionId?.Copy();
            InformationP1 = that.InformationP1;
            P1 = new GeoPoint(that.p1.Longitude, that.p1.Latitude, that.p1.Heading);
            InformationP2 = that.InformationP2;
            P2 = new GeoPoint(that.p2.Longitude, that.p2.Latitude, that.p2.Heading);
            Heading = that.Heading;
            ApproachType = that.ApproachType;
        }

        public IntersectionReferenceID IntersectionId { get; set; }
        public string InformationP1 { get; set; }
        public GeoPoint P1
        {
            get => p1;
            set
            {
                p1 = value;
                SetLength();
            }
        }
        public string InformationP2 { get; set; }
        public GeoPoint P2
        {
            get => p2;
            set
            {
                p2 = value;
                SetLength();
            }
        }
        public double Heading { get; set; }
        public ApproachType ApproachType { get; set; }
        public double LengthInMeters { get; private set; }
        public double HalfSegmentWidthMeters { get; set; }

        private void SetLength()
        {
            // With an endpoint missing, the previous length, 0 at first, is kept.
            if (p1 == null || p2 == null) return;
            LengthInMeters = GeoHelper.GetDistance(p1, p2) / 100;
        }

        public override string ToString()
        {
            if(IntersectionId == null) return "";
            return $"{IntersectionId.region}.{IntersectionId.id}:{InformationP1}-{InformationP2}";
        }
    }
}

/*
 * Describes a rectangular area for an intersection approach, given by top-left and bottom-right
 * corners, with its intersection, optional ingress and egress approach numbers, its type and its
 * lanes keyed by id. The copy constructor gives the copy its own dictionary and corner points.
 */
using ITS_Application.DSRC;
using Lanviria.Asn1;

namespace Geo.Common.Lib
{
    public class ApproachBox
    {
        public ApproachBox()
        {
            LaneInformation = new Dictionary<int, LaneInformation>();
        }
        public ApproachBox(ApproachBox that)
        {
            // A null source leaves every property unset, LaneInformation included.
            if (that == null) return;
            TlcId = that.TlcId;
            IntersectionId = (IntersectionReferenceID)that.IntersectionId.Copy();
            IngressApproach = that.IngressApproach;
            EgressApproach = that.EgressApproach;
            LaneInformation = new Dictionary<int, LaneInformation>();
            // Only the dictionary is new; the LaneInformation values are shared with the source
            // box, so a change to a lane shows through both.
            foreach (KeyValuePair<int, LaneInformation> entry in that.LaneInformation)
            {
                LaneInformation.Add(entry.Key, entry.Value);
            }
            TopLeft = that.TopLeft.Copy();
            BottomRight = that.BottomRight.Copy();
            Type = that.Type;
        }
        public string TlcId { get; set; }
        public IntersectionReferenceID IntersectionId { get; set; }
        public int? IngressApproach { get; set; }
        public int? EgressApproach { get; set; }
        public Dictionary<int, LaneInformation> LaneInformation { get; set; }
        public GeoPoint TopLeft { get; set; }
        public GeoPoint BottomRight { get; set; }
        public ApproachType Type { get; set; }
    }
}

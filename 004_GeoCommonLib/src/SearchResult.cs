/*
 * Collects the outcome of a lookup: an approach box, ordered candidate boxes with their remaining
 * route distances, the active lane node, route segments and remaining distance, an optional
 * request id, location name, id and position, and the intersection's MAPEM message.
 */
using ITS_Application.DSRC;
using Geo.Common.Api.Helpers;
using ITS_Application.MAPEM_PDU_Descriptions;

namespace Geo.Common.Lib
{
    public class SearchResult
    {
        public int? RequestId { get; set; }
        /// <summary>
        /// Contains information about the intersection and position of then approach box.
        /// </summary>
        public ApproachBox ApproachBox { get; set; }
        public string LocationName { get; set; }
        public string LocationId { get; set; }
        public Position3D Location { get; set; }
        public List<ApproachboxCandidate> OrderedApproachBoxes { get; set; }
        public NodeInformation ActiveNode { get; set; }
        public List<NodeSegment> RouteSegments { get; set; }
        public double? RemainingRouteDistance { get; set; }
        public MAPEM Map { get; set; }
    }
}

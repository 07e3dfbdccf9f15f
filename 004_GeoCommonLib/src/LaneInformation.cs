/*
 * Holds one lane's nodes, signal group, vehicle types, exit turns and width, and turns its ordered
 * nodes into consecutive NodeSegments; the constructor starts every list and ExitTurns empty.
 */
using Geo.Common.Lib.Helpers;
using ITS_Application.DSRC;

namespace Geo.Common.Lib
{
    public class LaneInformation
    {
        public LaneInformation(int id)
        {
            LaneId = id;
            Nodes = new List<NodeInformation>();
            NodeSegments = new List<NodeSegment>();
            VehicleTypes = new List<VehicleType>();
            ExitTurns = new ExitTurns();
        }


        public int LaneId { get; set; }
        public int? SignalGroup { get; set; }
        public List<VehicleType> VehicleTypes { get; set; }
        public ExitTurns ExitTurns { get; set; }
        public List<NodeInformation> Nodes { get; set; }
        public List<NodeSegment> NodeSegments { get; private set; }
        /// <summary>
        /// Width in meters; GenerateNodeSegments copies half of it into each segment, so set it
        /// first.
        /// </summary>
        public double LaneWidth;

        /// <summary>
        /// Pairs each node with the next in list order, so n nodes give n - 1 segments and fewer
        /// than two give none. Segments are appended without clearing NodeSegments, and each node's
        /// NodePosition must be set first, because a null P1 marks a segment start.
        /// </summary>
        public void GenerateNodeSegments()
        {
            var nodeSegment = new NodeSegment();
            foreach (var node in Nodes)
            {
                var isApproachNode = node.Type == "IN";

                if (nodeSegment.P1 == null)
                {
                    nodeSegment.IntersectionId = new IntersectionReferenceID
                    {
                        region = node.Region,
                        id = node.IntersectionId
                    };
                    nodeSegment.P1 = node.NodePosition;
                    nodeSegment.InformationP1 = node.ToString();
                    continue;
                }
                nodeSegment.P2 = node.NodePosition;
                nodeSegment.InformationP2 = node.ToString();
                // The second node's Type decides: for an IN node the heading runs from P2 back to
                // P1 and the type is Ingress, otherwise P1 to P2 and Egress.
                nodeSegment.Heading = isApproachNode ? GeoHelper.GetHeading(nodeSegment.P2, nodeSegment.P1) : GeoHelper.GetHeading(nodeSegment.P1, nodeSegment.P2);
                nodeSegment.ApproachType = isApproachNode ? ApproachType.Ingress : ApproachType.Egress;
                nodeSegment.HalfSegmentWidthMeters = LaneWidth / 2;
                
                NodeSegments.Add(nodeSegment);
                
                // Each new segment starts at the current node, so consecutive segments share an
                // endpoint.
                nodeSegment = new NodeSegment
                    {
                        IntersectionId = new IntersectionReferenceID
                        {
                            region = node.Region,
                            id = node.IntersectionId
                        },
                        P1 = node.NodePosition,
                        InformationP1 = node.ToString()
                    };
            }
        }
    }
}

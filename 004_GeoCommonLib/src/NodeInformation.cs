/*
 * Identifies one lane node by seven parts, TlcId, region, intersection id, type, approach id, lane
 * id and node id, which ToString writes back in dotted form. It also carries the node's position,
 * its centimeter offset from the intersection reference point, its distance in meters from the
 * lane's first node, a speed limit and stop-line distances per signal group.
 */
namespace Geo.Common.Lib
{
    public class NodeInformation
    {
        public NodeInformation(string referenceString)
        {
            var parts = referenceString.Split('.');
            // A wrong part count leaves every field unset; otherwise parsing stops at the first
            // numeric part that fails, leaving it and later numeric fields 0 and later strings
            // null.
            if (parts.Length != 7) return;
            TlcId = parts[0];
            if (!int.TryParse(parts[1], out region)) return;
            if (!int.TryParse(parts[2], out intersectionId)) return;
            Type = parts[3];
            if (!int.TryParse(parts[4], out approachId)) return;
            if (!int.TryParse(parts[5], out laneId)) return;
            int.TryParse(parts[6], out nodeId);
        }

        public NodeInformation(string tlcId, int region, int intersectionId, string type, int approachId, int laneId, int nodeId)
        {
            TlcId = tlcId;
            this.region = region;
            this.intersectionId = intersectionId;
            Type = type;
            this.approachId = approachId;
            this.laneId = laneId;
            this.nodeId = nodeId;
        }

        public string TlcId { get; }
        public long DistanceXFromRefPointInCm;
        public long DistanceYFromRefPointInCm;
        public double DistanceToFirstNodePointMeters;
        private readonly int region;
        public int Region => region;
        private readonly int intersectionId;
        public int IntersectionId => intersectionId;
        public string Type { get; }
        private readonly int approachId;
        public int ApproachId => approachId;
        private readonly int laneId;
        public int LaneId => laneId;
        private readonly int nodeId;
        public int NodeId => nodeId;
        public GeoPoint NodePosition { get; private set; }
        public int? SpeedLimit { get; private set; }
        /// <summary>
        /// Keyed by signal group; GetDistanceToStopLine looks a null signal group up under key 255.
        /// </summary>
        public Dictionary<int, double?> DistanceToStopLine { get; } = new Dictionary<int, double?>();

        public void SetNodePosition(GeoPoint nodePosition)
        {
            NodePosition = nodePosition;
        }

        public void SetSpeedLimit(int? speedLimit)
        {
            SpeedLimit = speedLimit;
        }
        
        /// <summary>
        /// Stores the common distance plus each group's own offset, overwriting any earlier value:
        /// base 20 with {2: 3.5} stores 23.5 under 2.
        /// </summary>
        public void SetDistanceToStopLine(Dictionary<int, double> signalGroupsAndDistances, double distanceToStopLine)
        {
            foreach (var signalGroupAndDistance in signalGroupsAndDistances)
            {
                DistanceToStopLine[signalGroupAndDistance.Key] = distanceToStopLine + signalGroupAndDistance.Value;
            }
        }
        
        /// <summary>
        /// Empty gives null. A stored group gives its value rounded down, 23.5 giving 23; an
        /// unknown group falls back, unrounded, to the first value in dictionary order, and a null
        /// value becomes 0.
        /// </summary>
        public double? GetDistanceToStopLine(int? signalGroup)
        {
            if (!DistanceToStopLine.Any()) return null;
            if(!DistanceToStopLine.ContainsKey(signalGroup ?? 255)) return DistanceToStopLine.Values.First() ?? 0;
            return Math.Floor(DistanceToStopLine[signalGroup ?? 255]??0);
        }

        /// <summary>
        /// Builds the running distance along the lane, so nodes go in order with offsets already
        /// set: previous at (0, 0) cm with 0 m and this node at (300, 400) cm give 5 m. No previous
        /// node means 0.
        /// </summary>
        public void SetDistanceFromFirstNode(NodeInformation previousNode)
        {
            if (previousNode == null)
            {
                DistanceToFirstNodePointMeters = 0;
                return;
            }
            var distanceXFromLastPointInCm = DistanceXFromRefPointInCm - previousNode.DistanceXFromRefPointInCm;
            var distanceYFromLastPointInCm = DistanceYFromRefPointInCm - previousNode.DistanceYFromRefPointInCm;
            var lengthFromLastPointInMeters = Math.Sqrt(distanceXFromLastPointInCm*distanceXFromLastPointInCm+distanceYFromLastPointInCm*distanceYFromLastPointInCm)/100;

            DistanceToFirstNodePointMeters = previousNode.DistanceToFirstNodePointMeters + lengthFromLastPointInMeters;
        }

        public override string ToString() => $"{TlcId}.{Region}.{IntersectionId}.{Type}.{ApproachId}.{LaneId}.{NodeId}";
    }
}

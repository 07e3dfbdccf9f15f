/*
 * Display data for one restricted-access zone, partly filled by RestrictedAccessService: direction
 * strings, restriction class and id, plus GeoPoint locations and distances kept as strings.
 */
using Geo.Common.Lib;

namespace Priotalker.Model
{
    public class RestrictedAccessModel
    {
        public string Id { get; set; }
        public string restrictedDirection { get; set; }
        public string suggestedDirection { get; set; }
        public GeoPoint lastTurnLocation { get; set; }
        public GeoPoint entryLocation { get; set; }
        public string restrictionClass { get; set; }
        public string distanceToLastTurn { get; set; }
        public string distanceToRestrictedArea { get; set; }
    }
}

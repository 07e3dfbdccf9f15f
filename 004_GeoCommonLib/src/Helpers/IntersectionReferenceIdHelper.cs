using ITS_Application.DSRC;

namespace Geo.Common.Lib.Helpers
{
    public static class IntersectionReferenceIdHelper
    {
        public static string ToTlcId(this IntersectionReferenceID referenceId) => ToTlcId(referenceId.region, referenceId.id, false);

        /// <summary>
        /// The id is rounded down to a multiple of ten and both values are written as 4-digit hex.
        /// For example, region 1 and id 1234 give "000104CE".
        /// </summary>
        private static string ToTlcId(int? region, int id, bool lowerCase = true)
        {
            var roadRegulatorId = region??0;
            var intersectionId = Convert.ToInt32(Math.Floor(id / 10.0) * 10);
            var result = $"{roadRegulatorId:X4}{intersectionId:X4}";
            return lowerCase ? result.ToLower() : result;
        }
        
        /// <summary>
        /// Accepts "region.id"; any other shape is returned only lowercased.
        /// </summary>
        public static string IntersectionReferenceStringToTlcId(string intersectionReferenceString)
        {
            var intersectionIdString = intersectionReferenceString.ToLower();

            if (!intersectionIdString.Contains('.')) return intersectionIdString;
            var parts = intersectionIdString.Split('.');
            if (parts.Length != 2) return intersectionIdString;
            if (!int.TryParse(parts[0], out var roadRegulatorId)) return intersectionIdString;
            if (!int.TryParse(parts[1], out var intersectionId)) return intersectionIdString;

            return ToTlcId(roadRegulatorId,intersectionId);
        }
    }
}

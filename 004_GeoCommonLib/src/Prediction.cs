/*
 * Pairs a geographic point with a long timestamp.
 */
namespace Geo.Common.Lib
{
    public class Prediction
    {
        public long Timestamp;
        public GeoPoint GeoPoint;
    }
}

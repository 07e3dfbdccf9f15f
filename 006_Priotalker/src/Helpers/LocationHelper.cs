/*
 * Converts a protobuf Point into a GeoPoint, passing longitude as the first argument, and returns
 * null for a null point.
 */
using BelbeTra.Proto3;
using Geo.Common.Lib;

namespace Priotalker.Helpers
{
    static class LocationHelper
    {
        public static GeoPoint ToGeoPoint(this Point location)
        {
            if (location != null)
            {
                return new GeoPoint(location.Longitude, location.Latitude);
            }
            return null;
        }
    }
}

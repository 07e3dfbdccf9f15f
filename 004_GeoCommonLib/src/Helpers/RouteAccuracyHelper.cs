/*
 * Turns an optional location precision into a route precision of at least 18, defaulting to 20
 * when absent.
 */
namespace Geo.Common.Lib.Helpers
{
    public static class RouteAccuracyHelper
    {
        public const double MinimalRoutePrecision = 18.0;

        public static double ToRoutePrecision(this double? locationPrecision)
        {
            return Math.Max(MinimalRoutePrecision, locationPrecision ?? 20);
        }
    }
}

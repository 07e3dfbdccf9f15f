/*
 * Converts a Position3D to a GeoPoint by dividing longitude and latitude by 10^7, so 85000000
 * becomes 8.5 degrees.
 */
using ITS_Application.DSRC;

namespace Geo.Common.Lib.Helpers
{
	public static class PositionHelper
	{
		public static GeoPoint ToGeoPoint(this Position3D position)
		{
			return new GeoPoint(ConvertPositionSegment(position.longField), ConvertPositionSegment(position.lat));
		}

		private static double ConvertPositionSegment(long segment)
		{
			return segment / 10000000.0;
		}
	}
}

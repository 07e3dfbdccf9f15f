namespace Geo.Common.Lib.Tests;

/// <summary>
/// Points a number of metres east and north of an origin, on the 6371 km sphere the library measures on.
/// </summary>
internal static class Places
{
	public static readonly GeoPoint Origin = new(5, 52);
	private const double DegreesPerMeter = 180 / (Math.PI * 6371000);

	public static GeoPoint At(double metersEast, double metersNorth, double? heading = null) =>
		new(Origin.Longitude + metersEast * DegreesPerMeter / Math.Cos(Origin.Latitude * Math.PI / 180),
			Origin.Latitude + metersNorth * DegreesPerMeter, heading);
}

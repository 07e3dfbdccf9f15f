using Geo.Common.Lib.Helpers;
using ITS_Application.DSRC;
using static Geo.Common.Lib.Tests.Places;

namespace Geo.Common.Lib.Tests;

public class GeoHelperTests
{
	[Fact]
	public void DistanceOfOneDegreeOfLatitude()
	{
		// 6371 km * pi / 180
		Assert.Equal(111194.93, GeoHelper.GetDistanceInMeters(new GeoPoint(5, 52), new GeoPoint(5, 53)), 0.01);
	}

	[Theory]
	[InlineData(5, 52, 4, 52, 270)]
	[InlineData(179.5, 0, -179.5, 0, 90)] // the short way over the antimeridian
	public void HeadingIsACompassBearing(double lon1, double lat1, double lon2, double lat2, double heading)
	{
		Assert.Equal(heading, GeoHelper.GetHeading(new GeoPoint(lon1, lat1), new GeoPoint(lon2, lat2)), 1e-9);
	}

	[Fact]
	public void NewPositionFromOffsetsEastAndNorthInCentimetres()
	{
		// 300 m east and 400 m north: 500 m away (50000, so GetDistance is in centimetres) at
		// atan(3/4) = 36.87°.
		var moved = GeoHelper.CalculateNewPosition(Origin, 30000L, 40000L);

		Assert.Equal(50000, GeoHelper.GetDistance(Origin, moved), 0.5);
		Assert.Equal(36.87, GeoHelper.GetHeading(Origin, moved), 0.01);
	}

	[Theory]
	[InlineData(350, 10, null, true)] // 20° apart across north
	[InlineData(0, 60, null, true)] // 60° is the largest difference by default
	[InlineData(180, 0, null, false)]
	[InlineData(350, 10, 10.0, false)]
	public void FieldOfView(double reference, double heading, double? fieldOfView, bool within)
	{
		Assert.Equal(within, GeoHelper.IsWithinFieldOfView(reference, heading, fieldOfView));
	}

	/// <summary>
	/// 500 steps of 2 cm/s are 10 m/s = 36 km/h. The result is rounded to the nearest ten: 36 gives
	/// 40, 4.97 gives 0.
	/// </summary>
	[Theory]
	[InlineData(500, 40)] // 36 km/h
	[InlineData(69, 0)] // 4.97 km/h
	[InlineData(null, null)]
	public void SpeedInStepsOf2CmPerSecondToTensOfKilometresPerHour(int? steps, int? kmh)
	{
		Assert.Equal(kmh, steps.ToKilometersPerHour());
	}

	/// <summary>
	/// Each row is the first value that needs its form. The running point (100, -100) shows that
	/// offsets are added to it.
	/// </summary>
	[Theory]
	[InlineData(511, -3, 1)]
	[InlineData(512, 0, 2)]
	[InlineData(-1024, 0, 3)]
	[InlineData(2048, 0, 4)]
	[InlineData(0, 4096, 5)]
	[InlineData(8192, 0, 6)]
	public void NodeOffsetTakesTheSmallestFormAndIsReadBack(long x, long y, int form)
	{
		var node = GeoHelper.SetNodeCoordinate(x, y);
		long runningX = 100, runningY = -100;
		GeoHelper.GetNodeCoordinate(node, null, ref runningX, ref runningY);

		Assert.Equal(form, FormOf(node));
		Assert.Equal((100 + x, -100 + y), (runningX, runningY));
	}

	[Fact]
	public void FarNodeIsStoredAsLatLonAndReadBackFromTheReferencePoint()
	{
		var node = GeoHelper.SetNodeCoordinate(40000, -32768, Origin);
		// Tenths of a microdegree: latitude 52.0, longitude 5.0.
		var intersection = new IntersectionGeometry { refPoint = new Position3D { lat = 520000000, longField = 50000000 } };
		long x = 0, y = 0;
		GeoHelper.GetNodeCoordinate(node, intersection, ref x, ref y);

		Assert.Equal(7, FormOf(node));
		Assert.InRange(x, 39995, 40005);
		Assert.InRange(y, -32773, -32763);
		// Without a reference point an offset too large for the XY forms throws. 32768 already
		// needs it.
		Assert.Throws<ArgumentNullException>(() => GeoHelper.SetNodeCoordinate(32768, 0));
	}

	/// <summary>
	/// One plus the index of the first field that is set, so 0 when none is set.
	/// </summary>
	private static int FormOf(NodeOffsetPointXY n) =>
		Array.FindIndex(new object[] { n.node_XY1, n.node_XY2, n.node_XY3, n.node_XY4, n.node_XY5, n.node_XY6, n.node_LatLon }, f => f != null) + 1;

	[Theory]
	[InlineData(20, null, true)] // no quality counts as 30 m
	[InlineData(20, 25.0, true)]
	[InlineData(20, 10.0, false)] // 15 m at the least
	[InlineData(10, 0.0, true)]
	public void BoxIsWidenedByTheGpsQuality(double metersNorthOfBox, double? gpsQuality, bool inside)
	{
		var box = new ApproachBox { TopLeft = new GeoPoint(5, 52.001), BottomRight = new GeoPoint(5.001, 52) };
		var position = new GeoPoint(5.0005, 52.001 + GeoHelper.ToLatitudeIncrement(metersNorthOfBox), null, gpsQuality);

		Assert.Equal(inside, GeoHelper.ReferencePointIsWithinBox(position, new List<ApproachBox> { box }).Contains(box));
	}
}

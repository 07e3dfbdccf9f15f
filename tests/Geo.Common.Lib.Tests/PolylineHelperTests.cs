using Geo.Common.Lib;
using Geo.Common.Lib.Helpers;

namespace Geo.Common.Lib.Tests;

public class PolylineHelperTests
{
	[Fact]
	public void EncodesAndDecodesARoute()
	{
		// The published example of the polyline format: latitude first, 5 decimals.
		var route = new List<GeoPoint> { new(-120.2, 38.5), new(-120.95, 40.7), new(-126.453, 43.252) };

		var encoded = PolylineHelper.EncodeCoordinates(route);
		var decoded = PolylineHelper.DecodeCoordinates(encoded);

		Assert.Equal("_p~iF~ps|U_ulLnnqC_mqNvxq`@", encoded);
		Assert.Equal(route.Select(p => (p.Longitude, p.Latitude)), decoded.Select(p => (p.Longitude, p.Latitude)));
	}

	[Fact]
	public void ACoordinateJustBelowAWholeUnitRoundTrips()
	{
		// 4.35 * 1E5 is 434999.99999999994 as a double, which encodes as 435000.
		var decoded = PolylineHelper.DecodeCoordinates(PolylineHelper.EncodeCoordinates(new List<GeoPoint> { new(4.35, 52.1) }));

		Assert.Equal((4.35, 52.1), (decoded.Single().Longitude, decoded.Single().Latitude));
	}

	[Fact]
	public void BackslashIsDoubledAndRestored()
	{
		// A latitude step of 0.00464 encodes as "_\", whose backslash is doubled for storage.
		var route = new List<GeoPoint> { new(0, 0.00464) };

		var encoded = PolylineHelper.EncodeCoordinates(route);
		var decoded = PolylineHelper.DecodeCoordinates(encoded);

		// The C# literal is _\\? : the doubled backslash, then "?" for a longitude step of zero.
		Assert.Equal("_\\\\?", encoded);
		Assert.Equal((0.0, 0.00464), (decoded.Single().Longitude, decoded.Single().Latitude));
	}

	[Fact]
	public void DecodingDropsAnUnfinishedPointAndRefusesNothing()
	{
		// The second point has its latitude but no longitude.
		Assert.Single(PolylineHelper.DecodeCoordinates("_p~iF~ps|U_ulL"));
		// An empty string throws rather than giving an empty list.
		Assert.Throws<ArgumentNullException>(() => PolylineHelper.DecodeCoordinates(""));
	}

	/// <summary>
	/// "!&amp;;_;&amp;!" separates the id from the polyline. Without it the id is null.
	/// </summary>
	[Theory]
	[InlineData("route-7!&;_;&!_p~iF~ps|U", "route-7", "_p~iF~ps|U")]
	[InlineData("_p~iF~ps|U", null, "_p~iF~ps|U")]
	public void SplitsIdAndPolyline(string content, string id, string polyline)
	{
		Assert.Equal((id, polyline), PolylineHelper.ExtractIdAndPolyLine(content));
		Assert.Equal(id, content.ExtractId());
	}

	[Fact]
	public void FindsARouteByItsWholeId()
	{
		var routes = new List<string> { "r10!&;_;&!abc", "r1!&;_;&!def" };

		// The id must match whole: "r1" does not match "r10", and "r" matches nothing.
		Assert.Equal(1, routes.IndexOfRouteId("r1"));
		Assert.Equal(-1, routes.IndexOfRouteId("r"));
	}
}

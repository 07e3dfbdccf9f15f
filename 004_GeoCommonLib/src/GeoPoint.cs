/*
 * A Point whose X is longitude and Y latitude in degrees, with an optional heading set only at
 * construction and a settable GPS quality, which GeoHelper reads as a tolerance in meters.
 */
using Advanced.Algorithms.Geometry;

namespace Geo.Common.Lib;

public class GeoPoint : Point
{
    public double Longitude => X;
    public double Latitude => Y;
    public double? Heading { get; }
    public double? GpsQuality { get; set; }

    public GeoPoint(double longitude, double latitude) : base(longitude, latitude)
    {
    }

    public GeoPoint(double longitude, double latitude, double? heading) : base(longitude, latitude)
    {
        Heading = heading;
    }
    public GeoPoint(double longitude, double latitude, double? heading, double? gpsQuality) : base(longitude, latitude)
    {
        Heading = heading;
        GpsQuality = gpsQuality;
    }

    public GeoPoint Copy() => new(Longitude, Latitude, Heading, GpsQuality);

    /// <summary>
    /// Compares coordinates only, ignoring Heading and GpsQuality; the double.Epsilon tolerance
    /// makes this close to exact equality.
    /// </summary>
    public bool Equals(Point that)
    {
        if (Math.Abs(X - that.X) > double.Epsilon) return false;
        if (Math.Abs(Y - that.Y) > double.Epsilon) return false;
        return true;
    }
}

// Stands in for Advanced.Algorithms.Geometry.Point of the Advanced.Algorithms package (not served here):
// the members GeoPoint uses, a point with X and Y set by its constructor.
namespace Advanced.Algorithms.Geometry
{
    public class Point
    {
        public Point(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; private set; }
        public double Y { get; private set; }
    }
}

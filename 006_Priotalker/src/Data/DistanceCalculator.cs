/*
 * Computes the great-circle distance between two latitude/longitude pairs held in
 * DistanceCalculator objects. The DistanceTo extension applies the spherical law of cosines and
 * turns the central angle into statute miles. It then scales that by the chosen UnitOfLength,
 * which is kilometers by default.
 */
using System;

namespace Priotalker.Data
{
    public class DistanceCalculator
    {
        public double Latitude { get; private set; }

        public double Longitude { get; private set; }

        public DistanceCalculator(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }
    }
    public static class CoordinatesDistanceExtensions
    {
        public static double DistanceTo(this DistanceCalculator baseCoordinates, DistanceCalculator targetCoordinates)
        {
            return DistanceTo(baseCoordinates, targetCoordinates, UnitOfLength.Kilometers);
        }

        public static double DistanceTo(this DistanceCalculator baseCoordinates, DistanceCalculator targetCoordinates, UnitOfLength unitOfLength)
        {
            var baseRad = Math.PI * baseCoordinates.Latitude / 180;
            var targetRad = Math.PI * targetCoordinates.Latitude / 180;
            var theta = baseCoordinates.Longitude - targetCoordinates.Longitude;
            var thetaRad = Math.PI * theta / 180;

            double dist =
                Math.Sin(baseRad) * Math.Sin(targetRad) + Math.Cos(baseRad) *
                Math.Cos(targetRad) * Math.Cos(thetaRad);
            // Rounding can push the cosine slightly outside [-1, 1] for identical or antipodal
            // points, and clamping keeps Acos from returning NaN.
            dist = Math.Min(1, Math.Max(-1, dist));
            dist = Math.Acos(dist);

            dist = dist * 180 / Math.PI;
            // Degrees times 60 gives arc minutes, counted as nautical miles, and times 1.1515
            // gives statute miles; for example, 1 degree gives 69.09 miles, which is about 111.19
            // km.
            dist = dist * 60 * 1.1515;

            return unitOfLength.ConvertFromMiles(dist);
        }
    }

    public class UnitOfLength
    {
        public static UnitOfLength Kilometers = new UnitOfLength(1.609344);
        public static UnitOfLength NauticalMiles = new UnitOfLength(0.8684);
        public static UnitOfLength Miles = new UnitOfLength(1);

        /// <summary>
        /// Multiplier from statute miles to this unit; the private constructor means units can only
        /// be created inside this class.
        /// </summary>
        private readonly double _fromMilesFactor;

        private UnitOfLength(double fromMilesFactor)
        {
            _fromMilesFactor = fromMilesFactor;
        }

        public double ConvertFromMiles(double input)
        {
            return input * _fromMilesFactor;
        }
    }
}

using System;
using Geo.Common.Lib;
using Geo.Common.Lib.Helpers;
using Microsoft.Maui.Devices.Sensors;
using Priotalker.Data;
using Priotalker.Model;

namespace Priotalker.Shared
{
    /// <summary>
    /// The phone's last GPS fix and compass heading, for the location updates and the display.
    /// </summary>
    public class LocationService
    {
        private readonly HeadingService headingService = new HeadingService();

        public double Latitude { get; private set; }
        public double Longitude { get; private set; }
        /// <summary>
        /// km/h; Android reports one speed, so SpeedIos is the same value.
        /// </summary>
        public int Speed { get; private set; }
        public int SpeedIos { get; private set; }
        public int Heading => (int)headingService.data;
        /// <summary>
        /// Accuracy of the last fix in metres.
        /// </summary>
        public double Quality { get; private set; }

        public async void StartGpsService()
        {
            Geolocation.Default.LocationChanged += Geolocation_LocationChanged;
            if (!Geolocation.Default.IsListeningForeground)
            {
                await Geolocation.Default.StartListeningForegroundAsync(new GeolocationListeningRequest(GeolocationAccuracy.Best));
            }
        }

        public void StartCompass()
        {
            headingService.StartCompass();
        }

        void Geolocation_LocationChanged(object sender, GeolocationLocationChangedEventArgs e)
        {
            Latitude = e.Location.Latitude;
            Longitude = e.Location.Longitude;
            Speed = (int)Math.Round((e.Location.Speed ?? 0) * 3.6);
            SpeedIos = Speed;
            Quality = e.Location.Accuracy ?? 0;
        }

        /// <summary>
        /// Metres from the given position to the location; negative when it lies outside the 60° field of view ahead.
        /// </summary>
        public double? DistanceToLocation(GeoPoint desiredLocation, LocationData locationData)
        {
            if (desiredLocation == null)
                return null;

            var currentLocation = new GeoPoint(locationData.Longitude, locationData.Latitude, locationData.Heading);
            double distance = GeoHelper.GetDistanceInMeters(currentLocation, desiredLocation);

            var lookupHeading = GeoHelper.GetHeading(currentLocation, desiredLocation);

            if (!(GeoHelper.IsWithinFieldOfView(lookupHeading, locationData.Heading, 60)))
                distance *= -1;

            return distance;
        }
    }
}

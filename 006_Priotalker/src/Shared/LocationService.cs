using System;
using Microsoft.Maui.Devices.Sensors;
using Priotalker.Data;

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
        public int SpeedIos => Speed;
        public int Heading => (int)headingService.heading;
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
            Quality = e.Location.Accuracy ?? 0;
        }
    }
}

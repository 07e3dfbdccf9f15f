using Microsoft.Maui.Devices.Sensors;

namespace Priotalker.Data
{
    public class HeadingService
    {
        public double heading;

        /// <summary>
        /// Starting twice is avoided by the IsMonitoring check, so the handler is attached only
        /// once.
        /// </summary>
        public void StartCompass()
        {
            // Supported: Android, iOS/MacCatalyst, UWP
            // Not supported: Windows (msbuild), Tizen
            if (Microsoft.Maui.Devices.Sensors.Compass.Default.IsSupported)
            {
                // Turn on compass
                if (!Microsoft.Maui.Devices.Sensors.Compass.IsMonitoring)
                {
                    // Register for reading changes, be sure to unsubscribe when finished
                    Microsoft.Maui.Devices.Sensors.Compass.Default.ReadingChanged += Compass_ReadingChanged;
                    // The second argument applies the platform's low-pass smoothing to readings.
                    Microsoft.Maui.Devices.Sensors.Compass.Start(Microsoft.Maui.Devices.Sensors.SensorSpeed.Default, true);
                }
            }
        }

        void Compass_ReadingChanged(object sender, CompassChangedEventArgs e)
        {
            // A reading of exactly 0 is ignored, so heading keeps the last nonzero reading, and due
            // north is never stored.
            if (e.Reading.HeadingMagneticNorth != 0)
            {
                heading = e.Reading.HeadingMagneticNorth;
            }
        }
    }
}

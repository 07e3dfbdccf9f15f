/*
 * Wraps one location reading of a vehicle into an FmsItsMessage of type LocationUpdate; the
 * constructor builds the whole message and the read-only property hands it out.
 */
using System;
using BelbeTra.Proto3;
using Google.Protobuf.WellKnownTypes;

namespace Priotalker.Shared
{
    public class UpdateLocationMessage
    {
        public FmsItsMessage LocationMessage { get; }

        /// <summary>
        /// A location update of the vehicle: speed in km/h, heading in degrees, quality as the GPS accuracy.
        /// </summary>
        public UpdateLocationMessage(string vehicleId, double latitude, double longitude, int speed, int heading, double quality)
        {
            // Read once so that CreationDate and DeviceDate carry the same instant;
            // Timestamp.FromDateTime accepts only UTC values, which UtcNow supplies.
            var now = Timestamp.FromDateTime(DateTime.UtcNow);
            // Each message gets a new Guid as its event Id, so two built from the same reading
            // still differ; quality is narrowed to float for GpsQuality.
            LocationMessage = new FmsItsMessage
            {
                MessageType = MessageType.LocationUpdate,
                VehicleId = vehicleId,
                Container = new FmsItsContainer
                {
                    LocationUpdate = new LocationUpdateEvent
                    {
                        Id = Guid.NewGuid().ToString(),
                        CreationDate = now,
                        GeoReference = new LocationUpdateEvent.Types.GeoReference
                        {
                            Lat = latitude,
                            Lon = longitude,
                            Type = LocationUpdateEvent.Types.GeoReferenceType.LatLonPointGeoReference
                        },
                        Speed = new MeasurementType { Value = speed, Unit = MeasurementUnit.KilometersPerHour },
                        Heading = new MeasurementType { Value = heading, Unit = MeasurementUnit.Degrees },
                        Lifecycle = LocationUpdateEvent.Types.LifeCycle.Actual,
                        DeviceDate = now,
                        GpsQuality = (float)quality
                    }
                }
            };
        }
    }
}

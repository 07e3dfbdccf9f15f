// Stands in for MAUI Essentials' Geolocation (Microsoft.Maui.Devices.Sensors), the phone's GPS: listening
// replays the track file (see TrackReplay), a LocationChanged a second. Only the members the app calls.
using System;
using System.Threading.Tasks;

namespace Microsoft.Maui.Devices.Sensors;

public enum GeolocationAccuracy
{
    Default,
    Lowest,
    Low,
    Medium,
    High,
    Best
}

public class GeolocationListeningRequest
{
    // The replayed track has one accuracy per fix; the one asked for changes nothing.
    public GeolocationListeningRequest(GeolocationAccuracy accuracy)
    {
    }
}

public class Location
{
    public double Latitude { get; set; }
    public double Longitude { get; set; }
    /// <summary>Metres per second.</summary>
    public double? Speed { get; set; }
    /// <summary>Metres.</summary>
    public double? Accuracy { get; set; }
}

public class GeolocationLocationChangedEventArgs : EventArgs
{
    public GeolocationLocationChangedEventArgs(Location location)
    {
        Location = location;
    }

    public Location Location { get; }
}

public interface IGeolocation
{
    bool IsListeningForeground { get; }
    event EventHandler<GeolocationLocationChangedEventArgs> LocationChanged;
    Task<bool> StartListeningForegroundAsync(GeolocationListeningRequest request);
}

public static class Geolocation
{
    public static IGeolocation Default { get; } = new TrackGeolocation();
}

class TrackGeolocation : IGeolocation
{
    public bool IsListeningForeground { get; private set; }

    public event EventHandler<GeolocationLocationChangedEventArgs> LocationChanged;

    public Task<bool> StartListeningForegroundAsync(GeolocationListeningRequest request)
    {
        if (IsListeningForeground)
            return Task.FromResult(true);
        if (!TrackReplay.Available)
            return Task.FromResult(false);
        IsListeningForeground = true;
        new TrackReplay(fix => LocationChanged?.Invoke(this, new GeolocationLocationChangedEventArgs(
            new Location { Latitude = fix.Latitude, Longitude = fix.Longitude, Speed = fix.Speed, Accuracy = fix.Accuracy }))).Start();
        return Task.FromResult(true);
    }
}

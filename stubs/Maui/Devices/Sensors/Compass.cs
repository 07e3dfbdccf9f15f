// Stands in for MAUI Essentials' Compass (Microsoft.Maui.Devices.Sensors), the phone's magnetometer: a
// machine has none, so it is supported only when a track file is set, and monitoring replays the track's
// course (see TrackReplay) as the heading, a reading a second. Only the members the app calls.
using System;

namespace Microsoft.Maui.Devices.Sensors;

public enum SensorSpeed
{
    Default,
    UI,
    Game,
    Fastest
}

public readonly struct CompassData
{
    public CompassData(double headingMagneticNorth)
    {
        HeadingMagneticNorth = headingMagneticNorth;
    }

    public double HeadingMagneticNorth { get; }
}

public class CompassChangedEventArgs : EventArgs
{
    public CompassChangedEventArgs(CompassData reading)
    {
        Reading = reading;
    }

    public CompassData Reading { get; }
}

public interface ICompass
{
    bool IsSupported { get; }
    bool IsMonitoring { get; }
    event EventHandler<CompassChangedEventArgs> ReadingChanged;
    void Start(SensorSpeed sensorSpeed, bool applyLowPassFilter);
}

public static class Compass
{
    public static ICompass Default { get; } = new TrackCompass();

    public static bool IsMonitoring => Default.IsMonitoring;

    public static void Start(SensorSpeed sensorSpeed, bool applyLowPassFilter) => Default.Start(sensorSpeed, applyLowPassFilter);
}

class TrackCompass : ICompass
{
    public bool IsSupported => TrackReplay.Available;

    public bool IsMonitoring { get; private set; }

    public event EventHandler<CompassChangedEventArgs> ReadingChanged;

    // Readings are whole track fixes a second apart; there is no noise to filter.
    public void Start(SensorSpeed sensorSpeed, bool applyLowPassFilter)
    {
        if (IsMonitoring)
            return;
        if (!IsSupported)
            throw new InvalidOperationException("No compass: PRIOTALKER_TRACK names no track file.");
        IsMonitoring = true;
        new TrackReplay(fix => ReadingChanged?.Invoke(this, new CompassChangedEventArgs(new CompassData(fix.Course)))).Start();
    }
}

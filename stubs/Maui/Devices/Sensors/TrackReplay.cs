// Stands in for the phone's GPS receiver and compass behind Geolocation and Compass: replays the track file
// named by the environment variable PRIOTALKER_TRACK, one fix a second. A line holds
// "lat, lon, speed, course, accuracy" (degrees, m/s, degrees from north, metres; '.' as decimal point);
// blank lines and lines starting with # are skipped. After the last fix the phone stands still.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;

namespace Microsoft.Maui.Devices.Sensors;

class TrackReplay
{
    public record Fix(double Latitude, double Longitude, double Speed, double Course, double Accuracy);

    static string TrackFile => Environment.GetEnvironmentVariable("PRIOTALKER_TRACK");

    public static bool Available => !string.IsNullOrEmpty(TrackFile) && File.Exists(TrackFile);

    readonly List<Fix> _fixes;
    readonly Action<Fix> _onFix;
    int _next;
    Timer _timer;

    public TrackReplay(Action<Fix> onFix)
    {
        _onFix = onFix;
        _fixes = File.ReadLines(TrackFile)
            .Select(l => l.Trim())
            .Where(l => l.Length > 0 && !l.StartsWith('#'))
            .Select(l => l.Split(',').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray())
            .Select(v => new Fix(v[0], v[1], v[2], v[3], v[4]))
            .ToList();
    }

    public void Start() => _timer = new Timer(_ => Tick(), null, TimeSpan.Zero, TimeSpan.FromSeconds(1));

    void Tick()
    {
        if (_next >= _fixes.Count)
        {
            _timer.Dispose();
            return;
        }
        _onFix(_fixes[_next++]);
    }
}

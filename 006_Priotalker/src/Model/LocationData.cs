/*
 * Data holder for a vehicle position snapshot: coordinates, speed with a separate iOS speed field,
 * heading, the ITS event code with speed limits and lane configuration, message text and an
 * interval.
 */
using System;
using BelbeTra.Proto3;

namespace Priotalker.Model
{
    public class LocationData
    {
        public int Speed { get; set; }
        public int speedIOS { get; set; }
        public int Heading { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public ItsEventCode itsEventCode { get; set; }
        public int MaximumSpeed { get; set; }
        public int AdvisorySpeed { get; set; }
        public int LaneConfiguration { get; set; }
        public string MessageText { get; set; }
        public TimeSpan Interval { get; set; }
    }
}

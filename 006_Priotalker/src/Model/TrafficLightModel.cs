/*
 * Gathers traffic light data for one intersection: state, maneuvers and timing, each in a
 * SortedDictionary keyed by string so enumeration follows sorted key order. It also holds a
 * location, an identifier, the protobuf light information and a device distance.
 * frontendTrafficLightModel is a flat view with an image URL, a time, its type and a signal group
 * name.
 */
using BelbeTra.Proto3;
using Google.Protobuf.Collections;
using System.Collections.Generic;

namespace Priotalker.Model
{
    public class TrafficLightModel
    {
        public int AmountTrafficLights { get; set; }
        public SortedDictionary<string, TrafficLightStateInformation> LightStatus = new SortedDictionary<string, TrafficLightStateInformation>();
        public SortedDictionary<string, RepeatedField<Maneuver>> Maneuvers = new SortedDictionary<string, RepeatedField<Maneuver>>();
        public Location Location { get; set; }
        public SortedDictionary<string, TrafficLightTimingInformation> TimingInfo = new SortedDictionary<string, TrafficLightTimingInformation>();
        public string VRIID { get; set; }
        public TrafficLightInformation TrafficLightInformation { get; set; }
        public DistanceDeviceModel DistanceDevice { get; set; }
    }
    public class frontendTrafficLightModel
    {
        public string imageUrl;
        public int time;
        public string timeType;
        public string signalgroupName;
    }
}

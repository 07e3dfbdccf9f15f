using System;
using System.Collections.Generic;
using System.Linq;
using BelbeTra.Proto3;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;

namespace BelbeTra.Proto3.Tests;

public class ProtocolTests
{
    /// <summary>
    /// Flattens depth first, with each message ahead of its own nested types.
    /// </summary>
    static IEnumerable<MessageDescriptor> AllMessages(IEnumerable<MessageDescriptor> ms) =>
        ms.SelectMany(m => AllMessages(m.NestedTypes).Prepend(m));

    [Fact]
    public void EveryMessageOfTheDescriptorBindsToItsClass()
    {
        // 32 counts top-level and nested messages at every depth. Adding or removing a message in
        // the schema changes it.
        var all = AllMessages(FMSITSInterfaceSpecificationReflection.Descriptor.MessageTypes).ToList();
        Assert.Equal(32, all.Count);
        Assert.All(all, m => Assert.NotNull(m.ClrType));
        // A null ClrType or a differing name means the descriptor is not bound to its generated
        // class.
        Assert.All(all, m => Assert.Equal(m.Name, m.ClrType.Name));
    }

    /// <summary>
    /// Fixed instants keep every run comparing the same values. Seconds must stay within 0 to 59,
    /// or DateTime throws.
    /// </summary>
    static Timestamp At(int seconds) => Timestamp.FromDateTime(new DateTime(2026, 12, 13, 12, 0, seconds, DateTimeKind.Utc));

    static MeasurementType KilometersPerHour(int v) => new() { Value = v, Unit = MeasurementUnit.KilometersPerHour };

    /// <summary>
    /// Each value picks one branch of Build. Any string but "event" builds the location update.
    /// </summary>
    public static TheoryData<string> Kinds => new() { "event", "location" };

    /// <summary>
    /// The event message fills nested messages, repeated fields and timestamps, so both round trips
    /// cover them.
    /// </summary>
    static FmsItsMessage Build(string kind) => kind == "event"
        ? new FmsItsMessage
        {
            MessageType = MessageType.EventMessage,
            VehicleId = "truck-7",
            Container = new FmsItsContainer
            {
                InfoContainer = new InfoContainer { Author = "ivri", EventId = "e1", MessageType = InfoContainer.Types.MessageType.New, EventVersion = 2, CreationTime = At(1) },
                ContentContainer = new ContentContainer
                {
                    ItsEventCode = ItsEventCode.TrafficLightTiming,
                    EventInfo = new EventInfo
                    {
                        EventText = "green soon",
                        Location = new Location { CoordinatesType = Location.Types.CoordinatesType.Point, Coordinates = { new Point { Latitude = 52.1f, Longitude = 5.2f } } },
                        DynamicEventMetadata = new DynamicEventMetadata { EventSpeed = KilometersPerHour(30) },
                        StaticEventMetadata = new StaticEventMetadata
                        {
                            SpeedInfo = new SpeedInfo { MaximumSpeedLimit = 50, OptimalSpeed = 42, SpeedLimitUnit = MeasurementUnit.KilometersPerHour },
                            LaneInfo = new LaneInfo
                            {
                                MaxLaneId = 3, LaneId = 2,
                                Maneuvers = { new Maneuver { Direction = { Maneuver.Types.Direction.Straight, Maneuver.Types.Direction.Left }, AlwaysYield = true } },
                            },
                            IvriContainer = new IvriContainer
                            {
                                TrafficLightStateInformation = new TrafficLightStateInformation
                                {
                                    CurrentState = TrafficLightStateInformation.Types.CurrentState.Red,
                                    Arrow = TrafficLightStateInformation.Types.Arrow.Left,
                                    Type = TrafficLightStateInformation.Types.LightType.NormalTrafficLight,
                                    LightName = "K12",
                                },
                                TrafficLightTimingInformation = new TrafficLightTimingInformation { MinEndTime = At(10), MaxEndTime = At(30), LikelyTime = At(20) },
                                TrafficLightInfo = new TrafficLightInformation { WhyWait = TrafficLightInformation.Types.WhyWait.TruckPriority },
                            },
                        },
                    },
                },
            },
        }
        : new FmsItsMessage
        {
            MessageType = MessageType.LocationUpdate,
            VehicleId = "truck-7",
            Container = new FmsItsContainer
            {
                LocationUpdate = new LocationUpdateEvent
                {
                    Id = "truck-7",
                    CreationDate = At(2),
                    DeviceDate = At(1),
                    GeoReference = new LocationUpdateEvent.Types.GeoReference { Lat = 52.0907, Lon = 5.1214, Type = LocationUpdateEvent.Types.GeoReferenceType.LatLonPointGeoReference },
                    Speed = KilometersPerHour(48),
                    Heading = new MeasurementType { Value = 270, Unit = MeasurementUnit.Degrees },
                    Lifecycle = LocationUpdateEvent.Types.LifeCycle.Actual,
                    GpsQuality = 0.8f,
                },
            },
        };

    [Theory]
    [MemberData(nameof(Kinds))]
    public void MessageRoundTripsThroughBytesAndJson(string kind)
    {
        var sent = Build(kind);

        var bytes = sent.ToByteArray();
        // Generated messages compare field by field, so this checks content, not reference.
        Assert.Equal(sent, FmsItsMessage.Parser.ParseFrom(bytes));

        // The JSON form leaves out fields at their default value, and parsing restores them as
        // defaults, so equality still holds.
        var json = JsonFormatter.Default.Format(sent);
        Assert.Equal(sent, JsonParser.Default.Parse<FmsItsMessage>(json));
    }
}

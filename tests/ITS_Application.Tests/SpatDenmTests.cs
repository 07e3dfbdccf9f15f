/*
 * Builds one SPAT and one DENM in code, checks that each passes Validate, and checks that each
 * comes back equal from Codec.RoundTrip under UPER, APER and XER. It also checks that Validate
 * throws Asn1ConstraintException once a single field is pushed past its range. The value notation
 * from ToString is checked on the SPAT. The two JSON converters are checked on a polygon area and
 * a named-bit string, each serialized and read back with the same settings.
 */
using ASNCoderDecoder._JsonConverters;
using ITS_Application.DENM_PDU_Descriptions;
using ITS_Application.DSRC;
using ITS_Application.ITS_Container;
using ITS_Application.ParkingData;
using Lanviria.Asn1;
using Newtonsoft.Json;
using static ITS_Application.Tests.Codec;

namespace ITS_Application.Tests;

/// <summary>
/// SPAT and DENM behind the licence check, their validation and printing, and the JSON
/// converters.
/// </summary>
public class SpatDenmTests
{
    /// <summary>
    /// Returns a new SPAT on each call, with one intersection holding one movement of two events;
    /// only signalGroup varies, so a caller can pick a valid value such as 255 or an out-of-range
    /// one such as 256.
    /// </summary>
    static SPAT Spat(int signalGroup) => new SPAT
    {
        intersections = new IntersectionStateList
        {
            new IntersectionState
            {
                id = new IntersectionReferenceID { region = 3, id = 7 }, revision = 1, moy = 500000, timeStamp = 59999,
                status = Bits(16, 2),
                states = new MovementList
                {
                    new MovementState
                    {
                        signalGroup = signalGroup,
                        state_time_speed = new MovementEventList
                        {
                            new MovementEvent { eventState = MovementPhaseState.protected_Movement_Allowed, timing = new TimeChangeDetails { minEndTime = 36001, likelyTime = 1200, confidence = 15 } },
                            new MovementEvent { eventState = MovementPhaseState.stop_And_Remain, timing = new TimeChangeDetails { minEndTime = 0 } },
                        },
                    },
                },
            },
        },
    };

    /// <summary>
    /// Returns a new DENM on each call, so a test may change one of its fields without affecting
    /// any other test; the header, management and situation containers are all filled.
    /// </summary>
    static DENMContainer Denm() => new DENMContainer
    {
        header = new ItsPduHeader { protocolVersion = 2, messageID = 1, stationID = 4294967295 },
        denm = new DecentralizedEnvironmentalNotificationMessage
        {
            management = new ManagementContainer
            {
                actionID = new ActionID { originatingStationID = 4294967295, sequenceNumber = 65535 },
                detectionTime = 4398046511103, referenceTime = 600000, termination = Termination.isNegation,
                eventPosition = new ReferencePosition
                {
                    latitude = -900000000, longitude = 1800000001,
                    positionConfidenceEllipse = new PosConfidenceEllipse { semiMajorConfidence = 4095, semiMinorConfidence = 0, semiMajorOrientation = 3601 },
                    altitude = new Altitude { altitudeValue = -100000, altitudeConfidence = AltitudeConfidence.unavailable },
                },
                relevanceDistance = RelevanceDistance.lessThan500m, relevanceTrafficDirection = RelevanceTrafficDirection.upstreamTraffic,
                validityDuration = 86400, transmissionInterval = 1, stationType = 15,
            },
            situation = new SituationContainer
            {
                informationQuality = 7,
                eventType = new CauseCodeContainer { causeCode = 3, subCauseCode = 255 },
                linkedCause = new CauseCodeContainer { causeCode = 99, subCauseCode = 0 },
            },
        },
    };

    [Theory]
    [InlineData("uper")]
    [InlineData("aper")]
    [InlineData("xer")]
    public void Spat_round_trips(string rules)
    {
        var spat = Spat(255);
        // Validate runs first, so the round trip below is only reached for a value the constraints
        // accept.
        spat.Validate();
        // The decoded copy must equal the original field by field, for each rules name given in
        // the InlineData.
        Assert.Equal(spat, Codec.RoundTrip(spat, rules));
    }

    [Theory]
    [InlineData("uper")]
    [InlineData("aper")]
    [InlineData("xer")]
    public void Denm_round_trips(string rules)
    {
        var denm = Denm();
        denm.Validate();
        Assert.Equal(denm, Codec.RoundTrip(denm, rules));
    }

    [Fact]
    public void Validate_rejects_a_field_out_of_range()
    {
        // SignalGroupID is 0..255; stationType 0..255.
        Assert.Throws<Asn1ConstraintException>(() => Spat(256).Validate());
        var denm = Denm();
        denm.denm.management.stationType = 256;
        Assert.Throws<Asn1ConstraintException>(() => denm.Validate());
    }

    [Fact]
    public void Value_notation_prints_the_value()
    {
        // ToString gives value notation, where each field appears as its name, a space and its
        // value.
        string text = Spat(42).ToString();
        Assert.Contains("signalGroup 42", text);
        Assert.Contains("minEndTime 36001", text);
    }

    [Fact]
    public void Json_converters_round_trip_an_area_and_a_bit_string()
    {
        // Null members are left out of the JSON, and both converters sit on the one settings
        // object used to serialize and to deserialize.
        var settings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
        settings.Converters.Add(new AreaGeometryTypeConverter());
        settings.Converters.Add(new BitStringConverter());
        // The ring's last coordinate repeats its first, closing the polygon.
        var ring = new CoordinateList { new CoordinateType { 4.9, 52.3 }, new CoordinateType { 5.0, 52.4 }, new CoordinateType { 4.9, 52.3 } };
        var area = new AreaGeometryType { type = "Polygon", coordinates = new AreaGeometryType.coordinatesType { polygon = new Polygon { ring } } };
        Assert.Equal(area, JsonConvert.DeserializeObject<AreaGeometryType>(JsonConvert.SerializeObject(area, settings), settings));

        var bits = Bits(12, 1, 8);
        string json = JsonConvert.SerializeObject(bits, settings);
        // The converter writes the value as a string and the length in bits as a number.
        Assert.Equal("{\"value\":\"4080\",\"length\":12}", json);
        // Read back as BitStringWithNamedBits, the string keeps its length of 12 and bit 8 set,
        // and equals the original.
        var back = JsonConvert.DeserializeObject<BitStringWithNamedBits>(json, settings);
        Assert.Equal(12, back.Length);
        Assert.True(back.Get(8));
        Assert.Equal(bits, back);
    }
}

using System.IO;
using ITS_Application.DSRC;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using static ITS_Application.Tests.Codec;

namespace ITS_Application.Tests;

/// <summary>
/// MapData with every node offset size, a lat/lon node, a computed lane, speed limits and a
/// connection with its maneuvers, encoded and decoded behind the licence check.
/// </summary>
public class DsrcMapDataTests
{
    /// <summary>
    /// Builds an offset in the alternative for the given size; any size above 5 falls to the 32-bit
    /// one, so callers pass 1 to 6.
    /// </summary>
    static NodeOffsetPointXY Offset(int size, long x, long y)
    {
        var p = new NodeOffsetPointXY();
        switch (size)
        {
            case 1: p.node_XY1 = new Node_XY_20b { x = x, y = y }; break;
            case 2: p.node_XY2 = new Node_XY_22b { x = x, y = y }; break;
            case 3: p.node_XY3 = new Node_XY_24b { x = x, y = y }; break;
            case 4: p.node_XY4 = new Node_XY_26b { x = x, y = y }; break;
            case 5: p.node_XY5 = new Node_XY_28b { x = x, y = y }; break;
            default: p.node_XY6 = new Node_XY_32b { x = x, y = y }; break;
        }
        return p;
    }

    static MapData Sample()
    {
        var nodes = new NodeSetXY();
        // edge[i] is the largest value size i+1 accepts. Each node takes x at the lowest and y at
        // the highest, so size 1 gives x -512, y 511.
        long[] edge = { 511, 1023, 2047, 4095, 8191, 32767 };
        for (int size = 1; size <= 6; size++)
            nodes.Add(new NodeXY { delta = Offset(size, -edge[size - 1] - 1, edge[size - 1]) });
        // A lat/lon node in the same list checks that another alternative of the CHOICE survives
        // among the offsets.
        nodes.Add(new NodeXY { delta = new NodeOffsetPointXY { node_LatLon = new Node_LLmD_64b { lat = 520123456, lon = 43123456 } } });
        // Called once per lane, so the two lanes never share one attribute instance.
        LaneAttributes Attributes() => new LaneAttributes { directionalUse = Bits(2, 0), sharedWith = Bits(10), laneType = new LaneTypeAttributes { vehicle = Bits(8) } };
        var lane = new GenericLane
        {
            laneID = 1, laneAttributes = Attributes(), nodeList = new NodeListXY { nodes = nodes },
            connectsTo = new ConnectsToList { new Connection { connectingLane = new ConnectingLane { lane = 2, maneuver = Bits(12, 1, 8) } } },
        };
        // The second lane is computed from lane 1; offsetXaxis uses its small alternative and
        // offsetYaxis its large one.
        var computed = new GenericLane
        {
            laneID = 2, laneAttributes = Attributes(),
            nodeList = new NodeListXY { computed = new ComputedLane { referenceLaneId = 1, offsetXaxis = new ComputedLane.offsetXaxisType { small = -300 }, offsetYaxis = new ComputedLane.offsetYaxisType { large = 20000 }, rotateXY = 28800, scaleYaxis = -2048 } },
        };
        return new MapData
        {
            msgIssueRevision = 3,
            intersections = new IntersectionGeometryList
            {
                new IntersectionGeometry
                {
                    id = new IntersectionReferenceID { id = 7 }, revision = 1,
                    refPoint = new Position3D { lat = 520000000, longField = 43000000 },
                    speedLimits = new SpeedLimitList { new RegulatorySpeedLimit { type = SpeedLimitType.vehicleMaxSpeed, speed = 1389 } },
                    laneSet = new LaneList { lane, computed },
                },
            },
        };
    }

    [Theory]
    [InlineData("uper")]
    [InlineData("aper")]
    public void MapData_round_trips_in_PER(string rules)
    {
        var map = Sample();
        map.Validate();
        var back = Codec.RoundTrip(map, rules);

        Assert.Equal(map, back);
        var connection = back.intersections[0].laneSet[0].connectsTo[0];
        // Bits(12, 1, 8) set bit 8 of the maneuver, and it must still be set after decoding.
        Assert.True(connection.connectingLane.maneuver.Get(8));
        // Node 5 is the size-6 node, whose x is -32768, the lowest value that size accepts.
        Assert.Equal(-32768, back.intersections[0].laneSet[0].nodeList.nodes[5].delta.node_XY6.x);
    }

    [Fact]
    public void MapData_round_trips_in_XER()
    {
        var map = Sample();
        var text = new StringWriter();
        new XerEncoder(new XerEncoderOptions()).EncodePduBehindCheck(map, text);

        var back = new MapData();
        new XerDecoder(new BaseDecoderOptions()).DecodePduBehindCheck(new StringReader(text.ToString()), back);

        Assert.Equal(map, back);
        // Bits 1 and 8 of 12 set give this text: XER writes one character per bit, the first bit
        // leftmost.
        Assert.Contains("<maneuver>010000001000</maneuver>", text.ToString());
    }

    [Theory]
    [InlineData(1, 511)]
    [InlineData(2, 1023)]
    [InlineData(3, 2047)]
    [InlineData(4, 4095)]
    [InlineData(5, 8191)]
    [InlineData(6, 32767)]
    public void Validate_rejects_an_offset_outside_its_size(int size, long max)
    {
        // Both ends of the range pass together. One past the top on x or one below the bottom on y
        // must throw, so for size 1, -512..511 passes while 512 and -513 fail.
        Offset(size, max, -max - 1).Validate();
        Assert.Throws<Asn1ConstraintException>(() => Offset(size, max + 1, 0).Validate());
        Assert.Throws<Asn1ConstraintException>(() => Offset(size, 0, -max - 2).Validate());
    }
}

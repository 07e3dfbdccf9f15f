using Geo.Common.Lib.Helpers;
using static Geo.Common.Lib.Tests.Places;

namespace Geo.Common.Lib.Tests;

public class LaneSegmentTests
{
	/// <summary>
	/// A 3 m wide lane whose nodes lie on one meridian, metresEast of the origin, in the order given.
	/// </summary>
	private static List<NodeSegment> Lane(string type, double metersEast, params double[] metersNorth)
	{
		var lane = new LaneInformation(1) { LaneWidth = 3 };
		for (var i = 0; i < metersNorth.Length; i++)
		{
			var node = new NodeInformation("000104CE", 1, 1234, type, 1, 1, i);
			node.SetNodePosition(At(metersEast, metersNorth[i]));
			lane.Nodes.Add(node);
		}
		lane.GenerateNodeSegments();
		return lane.NodeSegments;
	}

	/// <summary>
	/// A route driving north through the given points.
	/// </summary>
	private static List<NodeSegment> Route(params double[] metersNorth) =>
		metersNorth.Zip(metersNorth.Skip(1), (from, to) => new NodeSegment { P1 = At(0, from), P2 = At(0, to), Heading = 0 }).ToList();

	[Theory]
	[InlineData("IN", 0, ApproachType.Ingress)] // nodes run out from the stop line, traffic runs in
	[InlineData("OUT", 180, ApproachType.Egress)]
	public void NodesBecomeChainedSegments(string type, double heading, ApproachType approachType)
	{
		var segments = Lane(type, 0, 0, -50, -100);

		Assert.Equal(2, segments.Count);
		Assert.Same(segments[0].P2, segments[1].P1);
		Assert.Equal($"000104CE.1.1234.{type}.1.1.1", segments[0].InformationP2);
		Assert.All(segments, s =>
		{
			Assert.Equal(heading, s.Heading, 1e-9);
			Assert.Equal(approachType, s.ApproachType);
			Assert.Equal(1.5, s.HalfSegmentWidthMeters);
			Assert.Equal(50, s.LengthInMeters, 0.01);
		});
	}

	[Theory]
	[InlineData(2, 0.0, 1)] // beside the second segment, driving to the stop line
	[InlineData(2, null, -1)] // no heading
	[InlineData(2, 180.0, -1)] // driving away from it
	[InlineData(100, 0.0, -1)] // further off than the 30 m tolerance
	public void MatchesAPositionToALaneSegment(double metersEast, double? heading, int expected)
	{
		var segments = Lane("IN", 0, 0, -50, -100);

		var match = NodeHelper.GetMatchingNodeSegmentForGeoPoint(At(metersEast, -75, heading), segments, (double?)null);

		Assert.Same(expected < 0 ? null : segments[expected], match);
	}

	[Fact]
	public void APositionBeyondASegmentsEndMatchesTheSegmentItIsBeside()
	{
		// In line with the first lane's segment but 10 m beyond its end, and 5 m beside the second lane's.
		var segments = Lane("IN", 0, 0, -50).Concat(Lane("IN", 5, -55, -105)).ToList();

		Assert.Same(segments[1], NodeHelper.GetMatchingNodeSegmentForGeoPoint(At(0, -60, 0), segments, (double?)null));
	}

	[Fact]
	public void MatchGivesTheDistancesAlongAndAcrossTheSegment()
	{
		var (index, along, across, position) = NodeHelper.GetMatchingNodeSegmentForGeoPoint(At(2, -75, 0), Lane("IN", 0, 0, -50, -100), 30.0);

		Assert.Equal(1, index);
		Assert.Equal(25, along, 0.05);
		Assert.Equal(2, across, 0.05);
		Assert.Equal(0.5, position, 0.01);
	}

	[Fact]
	public void DistancesAlongTheRouteToTheStopLineAndToTheEndOfTheExit()
	{
		var route = Route(-300, -200, -100, 0, 100);

		Assert.Equal(300, LaneInformationHelper.GetDistanceToStopLineInMeters(route, Lane("IN", 0, 0, -50, -100)).Value, 0.1);
		Assert.Equal(400, LaneInformationHelper.GetDistanceToStartSegmentInMeters(route, Lane("OUT", 0, 0, 50, 100), Origin).Value, 0.1);
	}

	[Fact]
	public void TheEndOfTheExitMatchesWithinTheGivenTolerance()
	{
		var route = Route(-300, -200, -100, 0, 100);

		Assert.Equal(400, LaneInformationHelper.GetDistanceToStartSegmentInMeters(route, Lane("OUT", 10, 0, 50, 100), Origin, 12).Value, 0.1);
	}

	[Fact]
	public void LanesOffTheRouteGiveNoDistance()
	{
		var route = Route(-300, -200, -100, 0, 100);

		Assert.Null(LaneInformationHelper.GetDistanceToStopLineInMeters(route, Lane("IN", 1000, 0, -50)));
		Assert.Equal(0, LaneInformationHelper.GetDistanceToStartSegmentInMeters(route, Lane("OUT", 1000, 0, 50), Origin));
		Assert.Null(LaneInformationHelper.GetDistanceToStartSegmentInMeters(route, Lane("OUT", 0, 0, 50), null));
	}
}

using Geo.Common.Lib.Helpers;
using ITS_Application.DSRC;
using Lanviria.Asn1;

namespace Geo.Common.Lib.Tests;

public class ExitTurnHelperTests
{
	/// <summary>
	/// A connection whose maneuver bit string is just long enough for the bits set.
	/// </summary>
	private static Connection To(int signalGroup, params int[] bits)
	{
		// A call with no bits throws, since Max has nothing to take.
		var maneuver = new bool[bits.Max() + 1];
		foreach (var bit in bits) maneuver[bit] = true;
		return new Connection { signalGroup = signalGroup, connectingLane = new ConnectingLane { maneuver = new BitStringWithNamedBits(maneuver) } };
	}

	/// <summary>
	/// A null signal group merges all connections. Group 2 gives only left and yield. The
	/// connection without a lane adds nothing. An unknown group gives all false, not null.
	/// </summary>
	[Theory]
	[InlineData(null, true, true, true, true)]
	[InlineData(2, false, true, false, true)]
	[InlineData(3, false, false, false, false)]
	public void ExitTurnsFromTheLanesConnections(int? signalGroup, bool straight, bool left, bool right, bool yield)
	{
		// Bits: 0 straight, 1 left, 2 right, 3 U-turn, 8 yield.
		var lane = new GenericLane { connectsTo = new ConnectsToList { To(1, 0, 2), To(2, 1, 8), new Connection { signalGroup = 2 } } };

		var turns = ExitTurnHelper.GetExitTurns(lane, signalGroup);

		Assert.Equal((straight, left, right, false, yield),
			(turns.StraightAllowed, turns.LeftAllowed, turns.RightAllowed, turns.UTurnAllowed, turns.YieldAlwaysRequired));
	}

	[Fact]
	public void LaneWithoutConnectionsHasNoExitTurns()
	{
		// Null only when connectsTo is missing.
		Assert.Null(ExitTurnHelper.GetExitTurns(new GenericLane()));
	}
}

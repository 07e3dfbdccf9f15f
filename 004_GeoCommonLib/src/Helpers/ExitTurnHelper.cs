/*
 * Builds an ExitTurns from a lane's connections by reading each connection's maneuver bit string
 * and setting the flag for each of bits 0 to 3 and bit 8 that is set. Flags are only ever switched
 * on, so the result is the union over every connection that passes the optional signal-group
 * filter and has a maneuver.
 */
namespace Geo.Common.Lib.Helpers;

using ITS_Application.DSRC;
using Lanviria.Asn1;

public static class ExitTurnHelper
{
    public static ExitTurns GetExitTurns(GenericLane lane, int? signalGroup = null)
    {
        // A lane with no connection list gives null rather than an empty ExitTurns.
        if (lane.connectsTo == null) return null;

        var turns = new ExitTurns();
        foreach (var connection in lane.connectsTo)
        {
            if (signalGroup != null && connection.signalGroup != signalGroup)
            {
                continue;
            }

            if (connection.connectingLane == null || connection.connectingLane.maneuver == null)
            {
                continue; 
            }
            
            turns = UpdateExitTurns(turns, connection.connectingLane.maneuver);
        }
        return turns;
    }
    /// <summary>
    /// Changes and returns the same instance passed in, so turns must not be null.
    /// </summary>
    public static ExitTurns UpdateExitTurns(ExitTurns turns, BitStringWithNamedBits maneuver)
    {
        if(TestBitStringWithNamedBitsIsTrue(maneuver, 0)) turns.StraightAllowed = true;
        if(TestBitStringWithNamedBitsIsTrue(maneuver, 1)) turns.LeftAllowed = true;
        if(TestBitStringWithNamedBitsIsTrue(maneuver, 2)) turns.RightAllowed = true;
        if(TestBitStringWithNamedBitsIsTrue(maneuver, 3)) turns.UTurnAllowed = true;
        if(TestBitStringWithNamedBitsIsTrue(maneuver, 8)) turns.YieldAlwaysRequired = true;
        return turns;
    }
    /// <summary>
    /// A null bit string, or one too short to hold the index, counts as false.
    /// </summary>
    private static bool TestBitStringWithNamedBitsIsTrue(BitStringWithNamedBits bitString, int index)
    {
        if(bitString?.Length > index)
        {
            return bitString.Get(index);
        }
        return false;
    }
}

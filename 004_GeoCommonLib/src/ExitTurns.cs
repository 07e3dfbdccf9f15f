/*
 * Holds which maneuvers are allowed when leaving a lane and whether yielding is always required;
 * the JsonProperty attributes set the camel-case names Newtonsoft.Json reads and writes.
 */
namespace Geo.Common.Lib;

using Newtonsoft.Json;

public class ExitTurns
{
    [JsonProperty(PropertyName = "straightAllowed")]
    public bool StraightAllowed { get; set; }
    [JsonProperty(PropertyName = "leftAllowed")]
    public bool LeftAllowed { get; set; }
    [JsonProperty(PropertyName = "rightAllowed")]
    public bool RightAllowed { get; set; }
    [JsonProperty(PropertyName = "uTurnAllowed")]
    public bool UTurnAllowed { get; set; }
    [JsonProperty(PropertyName = "yieldAlwaysRequired")]
    public bool YieldAlwaysRequired { get; set; }
}

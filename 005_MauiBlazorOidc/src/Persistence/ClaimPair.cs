/*
 * Type and value pair for persisting claims. JsonInclude makes System.Text.Json serialize the
 * public readonly fields, which it otherwise skips.
 */
using System.Text.Json.Serialization;

namespace Maui.Blazor.Oidc.Persistence;
public class ClaimPair
{
    [JsonInclude]
    public readonly string Type;
    [JsonInclude]
    public readonly string Value;
    public ClaimPair(string type, string value)
    {
        Type = type;
        Value = value;
    }
}

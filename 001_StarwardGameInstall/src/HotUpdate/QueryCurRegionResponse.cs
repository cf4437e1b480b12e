/*
 * JSON model holding a content string and its sign string, both empty by default.
 */
using System.Text.Json.Serialization;

namespace Starward.GameInstall.HotUpdate;

public class QueryCurRegionResponse
{
    [JsonPropertyName("content")]
    public string Content { get; set; } = "";

    [JsonPropertyName("sign")]
    public string Sign { get; set; } = "";
}

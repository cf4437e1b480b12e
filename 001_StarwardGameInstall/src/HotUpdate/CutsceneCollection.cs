/*
 * JSON model pairing a language string with a dictionary of CutsceneDispatchInfo entries keyed by
 * string.
 */
using System.Text.Json.Serialization;

namespace Starward.GameInstall.HotUpdate;

public class CutsceneCollection
{
    [JsonPropertyName("language")]
    public string Language { get; set; } = "";

    [JsonPropertyName("dispatch")]
    public Dictionary<string, CutsceneDispatchInfo> Dispatch { get; set; } = new();
}

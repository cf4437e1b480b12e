/*
 * JSON model of download preferences: an int-to-int map of resource category statuses, a script
 * version and three flags.
 */
using System.Text.Json.Serialization;

namespace Starward.GameInstall.HotUpdate;

public class DownloadPref
{
    /// <summary>
    /// JSON object keys are strings, so the serializer converts each key to an int, such as "3" to
    /// 3.
    /// </summary>
    [JsonPropertyName("resCategoryStatusDict")]
    public Dictionary<int, int> ResCategoryStatusDict { get; set; } = new();

    [JsonPropertyName("scriptVersion")]
    public string ScriptVersion { get; set; } = "";

    [JsonPropertyName("incrementVerify")]
    public bool IncrementVerify { get; set; }

    [JsonPropertyName("redownloadUselessAudio")]
    public bool RedownloadUselessAudio { get; set; }

    [JsonPropertyName("redownloadUselessVideo")]
    public bool RedownloadUselessVideo { get; set; }
}

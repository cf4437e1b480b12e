/*
 * JSON model of one dispatch entry: version, region, seed and key strings, and the list of
 * CutsceneInfo items it carries.
 */
using Starward.Core;
using System.Text.Json.Serialization;

namespace Starward.GameInstall.HotUpdate;

public class CutsceneDispatchInfo
{
    [JsonPropertyName("version")]
    public string Version { get; set; } = "";

    /// <summary>
    /// The region is read and written by member name, such as "Global", rather than as a number.
    /// </summary>
    [JsonPropertyName("region")]
    [JsonConverter(typeof(JsonStringEnumConverter<ServerRegion>))]
    public ServerRegion Region { get; set; }

    [JsonPropertyName("dispatchSeed")]
    public string DispatchSeed { get; set; } = "";

    [JsonPropertyName("dispatcherKey")]
    public string DispatcherKey { get; set; } = "";

    [JsonPropertyName("cutscene")]
    public List<CutsceneInfo> Cutscene { get; set; } = new();
}

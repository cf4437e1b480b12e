/*
 * JSON model of one cutscene file: where it belongs by category, chapter, act and quest, plus its
 * name, path, size and MD5 string.
 */
using System.Text.Json.Serialization;

namespace Starward.GameInstall.HotUpdate;

public class CutsceneInfo
{
    [JsonPropertyName("version")]
    public string Version { get; set; } = "";

    [JsonPropertyName("category")]
    public string Category { get; set; } = "";

    /// <summary>
    /// Character is the only nullable field, so it stays null when the JSON omits it, while the
    /// other strings default to empty.
    /// </summary>
    [JsonPropertyName("character")]
    public string? Character { get; set; }

    [JsonPropertyName("chapter")]
    public string Chapter { get; set; } = "";

    [JsonPropertyName("act")]
    public string Act { get; set; } = "";

    [JsonPropertyName("quest")]
    public string Quest { get; set; } = "";

    [JsonPropertyName("name")]
    public string Name { get; set; } = "";

    [JsonPropertyName("path")]
    public string Path { get; set; } = "";

    [JsonPropertyName("size")]
    public long Size { get; set; }

    [JsonPropertyName("md5")]
    public string MD5 { get; set; } = "";
}

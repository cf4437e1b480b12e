/*
 * JSON model of one hot-update file entry: remote and optional local name, MD5 and hash, size, an
 * int category and a patch flag.
 */
using System.Text.Json.Serialization;

namespace Starward.GameInstall.HotUpdate;

public class HotPatchItem
{
    [JsonPropertyName("remoteName")]
    public string RemoteName { get; set; } = "";

    [JsonPropertyName("md5")]
    public string MD5 { get; set; } = "";

    [JsonPropertyName("hash")]
    public string Hash { get; set; } = "";

    [JsonPropertyName("fileSize")]
    public long FileSize { get; set; }

    [JsonPropertyName("category")]
    public int Category { get; set; }

    [JsonPropertyName("localName")]
    public string? LocalName { get; set; }

    [JsonPropertyName("isPatch")]
    public bool IsPatch { get; set; }

    /// <summary>
    /// Source is excluded from JSON, so it is never read from or written to the file and exists
    /// only in memory.
    /// </summary>
    [JsonIgnore]
    public string Source { get; set; } = "";
}

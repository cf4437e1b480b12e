/*
 * JSON model of one file in a release manifest: its path, raw and compressed size and hash, an
 * optional URL suffix and an optional patch.
 */
using System.Text.Json.Serialization;

namespace Starward.Setup.Core;

public class ReleaseFile
{
    [JsonPropertyName("id")]
    public string Id { get; set; } = "";

    [JsonPropertyName("path")]
    public string Path { get; set; } = "";

    [JsonPropertyName("size")]
    public long Size { get; set; }

    [JsonPropertyName("compressed_size")]
    public long CompressedSize { get; set; }

    [JsonPropertyName("hash")]
    public string Hash { get; set; } = "";

    [JsonPropertyName("compressed_hash")]
    public string CompressedHash { get; set; } = "";

    [JsonPropertyName("url_suffix")]
    public string? UrlSuffix { get; set; }

    /// <summary>
    /// Patch is null when no diff is offered; otherwise ReleaseFilePatch describes the diff from an
    /// older file.
    /// </summary>
    [JsonPropertyName("patch")]
    public ReleaseFilePatch? Patch { get; set; }
}

/*
 * JSON model of a patch node's version: branch, suffix and revision, plus the hash, MD5 and size
 * of two version files, one blk and one res.
 */
using System.Text.Json.Serialization;

namespace Starward.GameInstall.HotUpdate;

public class PatchNodeVersionItem
{
    [JsonPropertyName("branch")]
    public string Branch { get; set; } = "";

    [JsonPropertyName("suffix")]
    public string Suffix { get; set; } = "";

    [JsonPropertyName("revision")]
    public int Revision { get; set; }

    [JsonPropertyName("blkVersionHash")]
    public string BlkVersionHash { get; set; } = "";

    [JsonPropertyName("resVersionHash")]
    public string ResVersionHash { get; set; } = "";

    [JsonPropertyName("blkVersionMd5")]
    public string BlkVersionMd5 { get; set; } = "";

    [JsonPropertyName("resVersionMd5")]
    public string ResVersionMd5 { get; set; } = "";

    /// <summary>
    /// Both sizes are int, so a JSON value above 2,147,483,647 fails to deserialize, unlike the
    /// long sizes used elsewhere.
    /// </summary>
    [JsonPropertyName("blkVersionFileSize")]
    public int BlkVersionFileSize { get; set; }

    [JsonPropertyName("resVersionFileSize")]
    public int ResVersionFileSize { get; set; }
}

using System.Text.Json.Serialization;

namespace Starward.Setup.Core;

/// <summary>
/// The diff that turns the file with OldHash into this release's file.
/// </summary>
public class ReleaseFilePatch
{
    [JsonPropertyName("old_hash")]
    public string OldHash { get; set; } = "";

    [JsonPropertyName("hash")]
    public string Hash { get; set; } = "";

    [JsonPropertyName("size")]
    public long Size { get; set; }
}

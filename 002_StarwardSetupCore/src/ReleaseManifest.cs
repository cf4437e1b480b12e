/*
 * JSON model of a release manifest: version, architecture and install type, then the ReleaseFile
 * list, the paths to delete and an optional setup program entry.
 */
using System.Text.Json.Serialization;

namespace Starward.Setup.Core;

/// <summary>
/// The files of one package, the files an update deletes, and the setup program.
/// </summary>
public class ReleaseManifest
{
    [JsonPropertyName("version")]
    public string Version { get; set; } = "";

    [JsonPropertyName("architecture")]
    public System.Runtime.InteropServices.Architecture Architecture { get; set; }

    [JsonPropertyName("install_type")]
    public InstallType InstallType { get; set; }

    [JsonPropertyName("files")]
    public List<ReleaseFile> Files { get; set; } = new();

    [JsonPropertyName("delete_files")]
    public List<string> DeleteFiles { get; set; } = new();

    /// <summary>
    /// Setup is null when the manifest names no setup program.
    /// </summary>
    [JsonPropertyName("setup")]
    public ReleaseSetup? Setup { get; set; }
}

public class ReleaseSetup
{
    [JsonPropertyName("path")]
    public string Path { get; set; } = "";

    /// <summary>
    /// Size and hash describe the setup file at Path, in the same way ReleaseFile describes its
    /// files.
    /// </summary>
    [JsonPropertyName("size")]
    public long Size { get; set; }

    [JsonPropertyName("hash")]
    public string Hash { get; set; } = "";
}

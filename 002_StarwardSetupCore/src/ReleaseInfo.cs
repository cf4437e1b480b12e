/*
 * JSON model of a version's release index: string keys map to one package per architecture and
 * install type, and to diffs from older versions, each pointing at a manifest URL.
 */
using System.Text.Json.Serialization;

namespace Starward.Setup.Core;

/// <summary>
/// A version's packages by architecture and install type, and the diffs to it by old version.
/// </summary>
public class ReleaseInfo
{
    [JsonPropertyName("version")]
    public string Version { get; set; } = "";

    [JsonPropertyName("releases")]
    public Dictionary<string, ReleaseInfoDetail> Releases { get; set; } = new();

    [JsonPropertyName("diffs")]
    public Dictionary<string, ReleaseInfoDiff> Diffs { get; set; } = new();
}

public class ReleaseInfoDetail
{
    /// <summary>
    /// Architecture is a platform enum with no converter here, so by default it is a number in the
    /// JSON.
    /// </summary>
    [JsonPropertyName("architecture")]
    public System.Runtime.InteropServices.Architecture Architecture { get; set; }

    [JsonPropertyName("install_type")]
    public InstallType InstallType { get; set; }

    [JsonPropertyName("manifest_url")]
    public string ManifestUrl { get; set; } = "";
}

public class ReleaseInfoDiff
{
    [JsonPropertyName("old_version")]
    public string OldVersion { get; set; } = "";

    [JsonPropertyName("manifest_url")]
    public string ManifestUrl { get; set; } = "";
}

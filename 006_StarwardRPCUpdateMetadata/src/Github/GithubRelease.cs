/*
 * Holds one release as read from JSON, nesting its author and assets. The example program's
 * metadata verb reads it alone, or as GithubReleases in a List. Unset strings, Author and Assets
 * start non-null, but an explicit JSON null still replaces them.
 */
using System.Text.Json.Serialization;

namespace Starward.RPC.Update.Github;

public class GithubRelease
{
    [JsonPropertyName("url")]
    public string Url { get; set; } = "";

    [JsonPropertyName("html_url")]
    public string HtmlUrl { get; set; } = "";

    [JsonPropertyName("assets_url")]
    public string AssetsUrl { get; set; } = "";

    [JsonPropertyName("upload_url")]
    public string UploadUrl { get; set; } = "";

    [JsonPropertyName("tarball_url")]
    public string TarballUrl { get; set; } = "";

    [JsonPropertyName("zipball_url")]
    public string ZipballUrl { get; set; } = "";

    [JsonPropertyName("id")]
    public int Id { get; set; }

    [JsonPropertyName("node_id")]
    public string NodeId { get; set; } = "";

    [JsonPropertyName("tag_name")]
    public string TagName { get; set; } = "";

    [JsonPropertyName("target_commitish")]
    public string TargetCommitish { get; set; } = "";

    [JsonPropertyName("name")]
    public string Name { get; set; } = "";

    [JsonPropertyName("body")]
    public string Body { get; set; } = "";

    /// <summary>
    /// Both flags read false when absent.
    /// </summary>
    [JsonPropertyName("draft")]
    public bool Draft { get; set; }

    [JsonPropertyName("prerelease")]
    public bool Prerelease { get; set; }

    [JsonPropertyName("created_at")]
    public DateTimeOffset CreatedAt { get; set; }

    /// <summary>
    /// An absent date leaves DateTimeOffset.MinValue.
    /// </summary>
    [JsonPropertyName("published_at")]
    public DateTimeOffset PublishedAt { get; set; }

    [JsonPropertyName("author")]
    public GithubAuthor Author { get; set; } = new();

    /// <summary>
    /// Deserialization fills this list in JSON array order, and an absent field leaves it empty.
    /// </summary>
    [JsonPropertyName("assets")]
    public List<GithubAsset> Assets { get; set; } = new();
}

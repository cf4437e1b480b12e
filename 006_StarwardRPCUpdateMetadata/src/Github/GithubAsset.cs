/*
 * Holds one release asset as read from JSON, with each property bound to its snake_case field
 * name. The strings start empty and Uploader starts as a new object, so an absent field never
 * leaves a null, though an explicit JSON null still sets one.
 */
using System.Text.Json.Serialization;

namespace Starward.RPC.Update.Github;

public class GithubAsset
{
    [JsonPropertyName("url")]
    public string Url { get; set; } = "";

    [JsonPropertyName("browser_download_url")]
    public string BrowserDownloadUrl { get; set; } = "";

    [JsonPropertyName("id")]
    public int Id { get; set; }

    [JsonPropertyName("node_id")]
    public string NodeId { get; set; } = "";

    [JsonPropertyName("name")]
    public string Name { get; set; } = "";

    [JsonPropertyName("label")]
    public string Label { get; set; } = "";

    [JsonPropertyName("state")]
    public string State { get; set; } = "";

    [JsonPropertyName("content_type")]
    public string ContentType { get; set; } = "";

    /// <summary>
    /// Size is an int, so a value above Int32.MaxValue makes deserialization throw.
    /// </summary>
    [JsonPropertyName("size")]
    public int Size { get; set; }

    [JsonPropertyName("download_count")]
    public int DownloadCount { get; set; }

    [JsonPropertyName("created_at")]
    public DateTimeOffset CreatedAt { get; set; }

    [JsonPropertyName("updated_at")]
    public DateTimeOffset UpdatedAt { get; set; }

    [JsonPropertyName("uploader")]
    public GithubUploader Uploader { get; set; } = new();
}

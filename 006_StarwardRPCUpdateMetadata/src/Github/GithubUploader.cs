using System.Text.Json.Serialization;

namespace Starward.RPC.Update.Github;

/// <summary>
/// Holds the account record of the user who uploaded a release asset, read from JSON into
/// GithubAsset.Uploader. Its fields and defaults match GithubAuthor one for one. Strings start
/// empty, so an absent field reads as empty text, while an explicit JSON null sets null.
/// </summary>
public class GithubUploader
{
    [JsonPropertyName("login")]
    public string Login { get; set; } = "";

    /// <summary>
    /// An id above Int32.MaxValue makes deserialization throw.
    /// </summary>
    [JsonPropertyName("id")]
    public int Id { get; set; }

    [JsonPropertyName("node_id")]
    public string NodeId { get; set; } = "";

    [JsonPropertyName("avatar_url")]
    public string AvatarUrl { get; set; } = "";

    [JsonPropertyName("gravatar_id")]
    public string GravatarId { get; set; } = "";

    [JsonPropertyName("url")]
    public string Url { get; set; } = "";

    [JsonPropertyName("html_url")]
    public string HtmlUrl { get; set; } = "";

    [JsonPropertyName("followers_url")]
    public string FollowersUrl { get; set; } = "";

    [JsonPropertyName("following_url")]
    public string FollowingUrl { get; set; } = "";

    [JsonPropertyName("gists_url")]
    public string GistsUrl { get; set; } = "";

    [JsonPropertyName("starred_url")]
    public string StarredUrl { get; set; } = "";

    [JsonPropertyName("subscriptions_url")]
    public string SubscriptionsUrl { get; set; } = "";

    [JsonPropertyName("organizations_url")]
    public string OrganizationsUrl { get; set; } = "";

    [JsonPropertyName("repos_url")]
    public string ReposUrl { get; set; } = "";

    [JsonPropertyName("events_url")]
    public string EventsUrl { get; set; } = "";

    [JsonPropertyName("received_events_url")]
    public string ReceivedEventsUrl { get; set; } = "";

    /// <summary>
    /// Kept as raw text, so any account type value is accepted.
    /// </summary>
    [JsonPropertyName("type")]
    public string Type { get; set; } = "";

    /// <summary>
    /// False when the field is absent.
    /// </summary>
    [JsonPropertyName("site_admin")]
    public bool SiteAdmin { get; set; }
}

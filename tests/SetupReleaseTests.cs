/*
 * Checks the setup release models in ReleaseJsonContext. GitHub releases with snake_case names,
 * the markdown request, and the release info and manifest documents must each deserialize and
 * serialize back to the same JSON text. Account and Releases are internal so that
 * UpdateMetadataTests can run the same fixture against its own context.
 */
using Starward.Setup.Core;
using Starward.Setup.Core.Github;
using System.Text.Json;

namespace Tests;

public class SetupReleaseTests
{
    /// <summary>
    /// A complete GitHub user object in compact form, so that serializing it back can match
    /// character for character.
    /// </summary>
    internal const string Account = """{"login":"octo","id":7,"node_id":"N7","avatar_url":"a","gravatar_id":"","url":"u","html_url":"h","followers_url":"f1","following_url":"f2","gists_url":"g","starred_url":"s","subscriptions_url":"s2","organizations_url":"o","repos_url":"r","events_url":"e","received_events_url":"e2","type":"User","site_admin":false}""";

    /// <summary>
    /// In $$ raw strings, {{Account}} inserts the account JSON while single braces stay literal.
    /// The release and its asset each embed the account, as author and as uploader.
    /// </summary>
    internal const string Releases = $$"""[{"url":"ru","html_url":"rh","assets_url":"ra","upload_url":"up","tarball_url":"t","zipball_url":"z","id":42,"node_id":"RN","tag_name":"1.2.3","target_commitish":"main","name":"Release","body":"notes","draft":false,"prerelease":true,"created_at":"2024-01-02T03:04:05+00:00","published_at":"2024-01-03T00:00:00+00:00","author":{{Account}},"assets":[{"url":"au","browser_download_url":"bd","id":9,"node_id":"AN","name":"a.zip","label":"","state":"uploaded","content_type":"application/zip","size":100,"download_count":3,"created_at":"2024-01-02T03:04:05+00:00","updated_at":"2024-01-02T03:04:06+00:00","uploader":{{Account}}}]}]""";

    [Fact]
    public void GithubReleasesRoundTripWithGithubNames()
    {
        var context = ReleaseJsonContext.Default;
        var releases = JsonSerializer.Deserialize(Releases, context.ListGithubRelease)!;
        Assert.Equal("octo", releases[0].Author.Login);
        Assert.Equal(7, releases[0].Assets[0].Uploader.Id);
        // Whole-string equality checks every name, the property order and the nested author, asset
        // and uploader objects.
        Assert.Equal(Releases, JsonSerializer.Serialize(releases, context.ListGithubRelease));
    }

    [Fact]
    public void ReleaseModelsRoundTrip()
    {
        var context = ReleaseJsonContext.Default;
        var request = new GithubMarkdownRequest { Text = "# hi", Mode = "gfm", Context = "o/r" };
        // Serialization only: all three properties must be written with lowercase names in this
        // order.
        Assert.Equal("""{"text":"# hi","mode":"gfm","context":"o/r"}""", JsonSerializer.Serialize(request, context.GithubMarkdownRequest));

        // The two dictionaries are keyed by architecture and by old version. Architecture and
        // install_type are read as numbers and must be written back as numbers.
        string info = """{"version":"1.0","releases":{"x64":{"architecture":1,"install_type":0,"manifest_url":"m"}},"diffs":{"0.9":{"old_version":"0.9","manifest_url":"d"}}}""";
        Assert.Equal(info, JsonSerializer.Serialize(JsonSerializer.Deserialize(info, context.ReleaseInfo), context.ReleaseInfo));

        // The null url_suffix must be written explicitly, and the nested patch object must keep
        // its old_hash, hash and size.
        string manifest = """{"version":"1.0","architecture":1,"install_type":1,"files":[{"id":"f","path":"a/b.dll","size":10,"compressed_size":4,"hash":"h","compressed_hash":"ch","url_suffix":null,"patch":{"old_hash":"o","hash":"p","size":2}}],"delete_files":["old.dll"],"setup":{"path":"setup.exe","size":5,"hash":"s"}}""";
        var parsed = JsonSerializer.Deserialize(manifest, context.ReleaseManifest)!;
        // Patch may be null, hence the !; here the fixture sets it.
        Assert.Equal("o", parsed.Files[0].Patch!.OldHash);
        Assert.Equal(manifest, JsonSerializer.Serialize(parsed, context.ReleaseManifest));
    }
}

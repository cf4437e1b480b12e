/*
 * Runs the same JSON round-trip checks against MetadataJsonContext, the update service's own
 * copies of the release and GitHub models. It reuses SetupReleaseTests.Releases, so both contexts
 * must read and write that JSON identically.
 */
using Starward.RPC.Update;
using Starward.RPC.Update.Github;
using Starward.RPC.Update.Metadata;
using System.Text.Json;

namespace Tests;

public class UpdateMetadataTests
{
    [Fact]
    public void ReleaseVersionRoundTripsWithItsFiles()
    {
        // These metadata properties use PascalCase names, unlike the snake_case GitHub models.
        string version = """{"Version":"1.4.0","Files":[{"Path":"bin/a.dll","Size":1024,"Hash":"abc","Url":"https://example.invalid/a"}]}""";
        var parsed = JsonSerializer.Deserialize(version, MetadataJsonContext.Default.ReleaseVersion)!;
        Assert.Equal(1024, parsed.Files[0].Size);
        Assert.Equal(version, JsonSerializer.Serialize(parsed, MetadataJsonContext.Default.ReleaseVersion));
    }

    [Fact]
    public void GithubModelsRoundTripWithGithubNames()
    {
        var context = MetadataJsonContext.Default;
        var releases = JsonSerializer.Deserialize(SetupReleaseTests.Releases, context.ListGithubRelease)!;
        Assert.Equal("octo", releases[0].Author.Login);
        // The same fixture must come back unchanged through this context's separate GitHub types.
        Assert.Equal(SetupReleaseTests.Releases, JsonSerializer.Serialize(releases, context.ListGithubRelease));

        var request = new GithubMarkdownRequest { Text = "**x**", Mode = "markdown", Context = "" };
        // An empty context is written as "" and not left out.
        Assert.Equal("""{"text":"**x**","mode":"markdown","context":""}""", JsonSerializer.Serialize(request, context.GithubMarkdownRequest));
    }
}

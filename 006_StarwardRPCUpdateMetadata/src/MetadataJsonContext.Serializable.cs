using System.Text.Json.Serialization;

namespace Starward.RPC.Update.Metadata;

[JsonSerializable(typeof(ReleaseVersion))]
[JsonSerializable(typeof(Github.GithubRelease))]
[JsonSerializable(typeof(List<Github.GithubRelease>))]
[JsonSerializable(typeof(Github.GithubMarkdownRequest))]
internal partial class MetadataJsonContext : JsonSerializerContext;

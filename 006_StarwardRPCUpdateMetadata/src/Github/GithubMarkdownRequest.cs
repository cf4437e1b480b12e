/*
 * Body for rendering Markdown: text, mode and context under lowercase JSON names, each empty when
 * unset.
 */
using System.Text.Json.Serialization;

namespace Starward.RPC.Update.Github;

public class GithubMarkdownRequest
{
    [JsonPropertyName("text")]
    public string Text { get; set; } = "";

    [JsonPropertyName("mode")]
    public string Mode { get; set; } = "";

    [JsonPropertyName("context")]
    public string Context { get; set; } = "";
}

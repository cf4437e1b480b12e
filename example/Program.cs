/*
 * Runs one command-line verb, picked by list patterns over args, and returns its exit code. The
 * hotupdate, release and metadata verbs map a type name to a Type and round-trip the file's JSON
 * through a source-generated serializer context. The gameid verb round-trips a protobuf message,
 * webview stores cookies and reads them back, and patch writes a file from a diff. Any other
 * argument shape prints usage and returns 2.
 */
using Google.Protobuf;
using InMemoryWebView2;
using Microsoft.Web.WebView2.Core;
using Starward.GameInstall;
using Starward.GameInstall.HotUpdate;
using Starward.HPatch;
using Starward.RPC.Update.Metadata;
using Starward.Setup.Core;
using Starward.Setup.Core.Github;
using System.Text.Json;

// One verb a part: dotnet run --project example -- VERB ARGS
return args switch
{
    ["gameid", var file] => GameId(file),
    ["hotupdate", var type, var file] => Reserialize(GenshinHotUpdateJsonContext.Default, HotUpdateType(type), file),
    ["release", var type, var file] => Reserialize(ReleaseJsonContext.Default, ReleaseType(type), file),
    ["metadata", var type, var file] => Reserialize(MetadataJsonContext.Default, MetadataType(type), file),
    ["webview", var uri, .. var cookies] => await WebView(uri, cookies),
    ["patch", var oldFile, var diffFile, var newFile] => await Patch(oldFile, diffFile, newFile),
    _ => Usage(),
};

// ToString of a Google.Protobuf message renders JSON, so the last line can be compared with the
// input file; the hex line is uppercase, two characters per byte.
static int GameId(string file)
{
    var message = JsonParser.Default.Parse<GameIdDTO>(File.ReadAllText(file));
    byte[] bytes = message.ToByteArray();
    Console.WriteLine(Convert.ToHexString(bytes));
    Console.WriteLine(GameIdDTO.Parser.ParseFrom(bytes));
    return 0;
}

static async Task<int> Patch(string oldFile, string diffFile, string newFile)
{
    await Patcher.ApplyPatchAsync(oldFile, diffFile, newFile);
    Console.WriteLine($"{newFile}: {new FileInfo(newFile).Length} bytes");
    return 0;
}

static async Task<int> WebView(string uri, string[] cookies)
{
    // The cookie manager of the in-memory WebView2 stand-in (stubs/WebView2).
    var manager = CoreWebView2CookieManager.FromAbi(Host.CreateCookieManager());
    foreach (var cookie in cookies)
    {
        // Splits at the first '=': "a=b=c" gives name a and value b=c, and "flag" gives name flag
        // with an empty value.
        var (name, value) = cookie.IndexOf('=') is var at and >= 0 ? (cookie[..at], cookie[(at + 1)..]) : (cookie, "");
        // Each cookie takes the URI's host as domain and / as path, so all of them apply to that
        // URI; a repeated name replaces the earlier cookie.
        manager.AddOrUpdateCookie(manager.CreateCookie(name, value, new Uri(uri).Host, "/"));
    }
    foreach (var cookie in await manager.GetCookiesAsync(uri))
        Console.WriteLine($"{cookie.Name}={cookie.Value}");
    return 0;
}

// Names must match exactly, case included; an unknown name throws an uncaught ArgumentException
// instead of printing usage.
static Type HotUpdateType(string name) => name switch
{
    nameof(CutsceneCollection) => typeof(CutsceneCollection),
    nameof(QueryCurRegionResponse) => typeof(QueryCurRegionResponse),
    nameof(HotPatchItem) => typeof(HotPatchItem),
    nameof(DownloadPref) => typeof(DownloadPref),
    nameof(PatchNodeVersionItem) => typeof(PatchNodeVersionItem),
    _ => throw new ArgumentException($"Unknown type: {name}"),
};

static Type ReleaseType(string name) => name switch
{
    nameof(ReleaseInfo) => typeof(ReleaseInfo),
    nameof(ReleaseManifest) => typeof(ReleaseManifest),
    nameof(GithubRelease) => typeof(GithubRelease),
    "GithubReleases" => typeof(List<GithubRelease>),
    nameof(GithubMarkdownRequest) => typeof(GithubMarkdownRequest),
    _ => throw new ArgumentException($"Unknown type: {name}"),
};

// Qualified so these names bind to the Starward.RPC.Update types rather than the imported
// Starward.Setup.Core.Github types of the same name.
static Type MetadataType(string name) => name switch
{
    nameof(Starward.RPC.Update.ReleaseVersion) => typeof(Starward.RPC.Update.ReleaseVersion),
    nameof(Starward.RPC.Update.Github.GithubRelease) => typeof(Starward.RPC.Update.Github.GithubRelease),
    "GithubReleases" => typeof(List<Starward.RPC.Update.Github.GithubRelease>),
    nameof(Starward.RPC.Update.Github.GithubMarkdownRequest) => typeof(Starward.RPC.Update.Github.GithubMarkdownRequest),
    _ => throw new ArgumentException($"Unknown type: {name}"),
};

// Output goes through the same context, so it follows the type's shape rather than the input's,
// and fields the type lacks are dropped. A file holding only null prints null.
static int Reserialize(System.Text.Json.Serialization.JsonSerializerContext context, Type type, string file)
{
    object? value = JsonSerializer.Deserialize(File.ReadAllText(file), type, context);
    Console.WriteLine(JsonSerializer.Serialize(value, type, context));
    return 0;
}

static int Usage()
{
    Console.Error.WriteLine("""
        usage: dotnet run --project example -- VERB ARGS
          gameid FILE               GameIdDTO from protobuf JSON: binary hex, then parsed back
          hotupdate TYPE FILE       CutsceneCollection, QueryCurRegionResponse, HotPatchItem, DownloadPref, PatchNodeVersionItem
          release TYPE FILE         ReleaseInfo, ReleaseManifest, GithubRelease, GithubReleases (a list), GithubMarkdownRequest
          metadata TYPE FILE        ReleaseVersion, GithubRelease, GithubReleases (a list), GithubMarkdownRequest
          webview URI NAME=VALUE... adds the cookies for URI's host, then lists those that apply to URI
          patch OLD DIFF NEW        applies an HDIFF13, HDIFFSF20 or legacy diff to OLD and writes NEW
        """);
    return 2;
}

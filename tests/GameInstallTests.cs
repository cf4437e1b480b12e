/*
 * Checks that the game-install data types keep their values and field names through serialization:
 * the protobuf messages through binary, JSON and ToString, and the hot-update types through the
 * source-generated GenshinHotUpdateJsonContext. Each test builds or parses one value and compares
 * it with the input or with an expected string, so a renamed field, reordered property or changed
 * enum default makes a test fail.
 */
using Google.Protobuf;
using Starward.Core;
using Starward.GameInstall;
using Starward.GameInstall.HotUpdate;
using Starward.Services.Cache;
using System.Text.Json;

namespace Tests;

public class GameInstallTests
{
    [Fact]
    public void GameIdRoundTripsThroughBinaryJsonAndToString()
    {
        var id = new GameIdDTO { Region = 2, LauncherId = "launcher", Channel = 1, SubChannel = 3, IsBeta = true, GameBiz = "biz_cn", GameId = "g1" };
        // Binary round trip: protobuf messages compare by field values, so the parsed copy must
        // equal the original in every field.
        Assert.Equal(id, GameIdDTO.Parser.ParseFrom(id.ToByteArray()));
        string json = JsonFormatter.Default.Format(id);
        // The protobuf JSON formatter writes lowerCamelCase field names with a space after the
        // colon, and the assertion depends on both.
        Assert.Contains("\"launcherId\": \"launcher\"", json);
        Assert.Equal(id, JsonParser.Default.Parse<GameIdDTO>(json));
        // A message's ToString gives its JSON form, so the same lowerCamelCase names appear there
        // too.
        Assert.Contains("\"subChannel\": 3", id.ToString());

        // The Aid value is larger than int.MaxValue, so the round trips also cover a 64-bit field.
        var user = new PassportUserInfoDTO { Aid = 1234567890123, Mid = "mid", Stoken = "token" };
        Assert.Equal(user, PassportUserInfoDTO.Parser.ParseFrom(user.ToByteArray()));
        Assert.Equal(user, JsonParser.Default.Parse<PassportUserInfoDTO>(JsonFormatter.Default.Format(user)));
        Assert.Contains("\"stoken\": \"token\"", user.ToString());
    }

    [Fact]
    public void HotUpdateTypesRoundTripWithDeclaredNames()
    {
        var context = GenshinHotUpdateJsonContext.Default;
        // The raw string has no whitespace, so serializing it back can match character for
        // character; this covers property order, the explicit "character":null and the region read
        // as the name "Global".
        string cutscenes = """{"language":"en","dispatch":{"a":{"version":"1.0","region":"Global","dispatchSeed":"s","dispatcherKey":"k","cutscene":[{"version":"1","category":"c","character":null,"chapter":"ch","act":"a","quest":"q","name":"n","path":"p","size":42,"md5":"m"}]}}}""";
        var collection = JsonSerializer.Deserialize(cutscenes, context.CutsceneCollection)!;
        Assert.Equal(ServerRegion.Global, collection.Dispatch["a"].Region);
        Assert.Equal(cutscenes, JsonSerializer.Serialize(collection, context.CutsceneCollection));

        // Source is set here but is missing from the expected JSON, so the test shows that it is
        // never written.
        var item = new HotPatchItem { RemoteName = "r", MD5 = "m", Hash = "h", FileSize = 5, Category = 1, LocalName = "l", IsPatch = true, Source = "not written" };
        string itemJson = JsonSerializer.Serialize(item, context.HotPatchItem);
        Assert.Equal("""{"remoteName":"r","md5":"m","hash":"h","fileSize":5,"category":1,"localName":"l","isPatch":true}""", itemJson);
        // Source is absent from the JSON, so the item read back holds the empty string and not
        // "not written".
        Assert.Equal("", JsonSerializer.Deserialize(itemJson, context.HotPatchItem)!.Source);

        // The dictionary key "1" is a JSON string that must come back as the same string, with its
        // value 2.
        string pref = """{"resCategoryStatusDict":{"1":2},"scriptVersion":"v","incrementVerify":true,"redownloadUselessAudio":false,"redownloadUselessVideo":true}""";
        Assert.Equal(pref, JsonSerializer.Serialize(JsonSerializer.Deserialize(pref, context.DownloadPref), context.DownloadPref));
        string node = """{"branch":"b","suffix":"s","revision":3,"blkVersionHash":"bh","resVersionHash":"rh","blkVersionMd5":"bm","resVersionMd5":"rm","blkVersionFileSize":10,"resVersionFileSize":20}""";
        Assert.Equal(node, JsonSerializer.Serialize(JsonSerializer.Deserialize(node, context.PatchNodeVersionItem), context.PatchNodeVersionItem));
        string region = """{"content":"c","sign":"s"}""";
        Assert.Equal(region, JsonSerializer.Serialize(JsonSerializer.Deserialize(region, context.QueryCurRegionResponse), context.QueryCurRegionResponse));
    }

    [Fact]
    public void UnassignedDownloadStateReadsAsPending()
    {
        // default(DownloadState) is the enum's zero value, so this holds only while Pending stays
        // at zero.
        Assert.Equal(DownloadState.Pending, default(DownloadState));
    }
}

/*
 * Applies every fixture diff in data/hpatch to old.bin with Patcher.ApplyPatchAsync and checks
 * that the output equals new.bin. Corrupted inputs must fail with InvalidDataException or
 * NotSupportedException. NewBin is read once as a static field and shared by all cases.
 */
using Starward.HPatch;

namespace Tests;

public class PatcherTests
{
    /// <summary>
    /// The fixtures are found relative to the test output folder, so they must be copied next to
    /// the test binaries.
    /// </summary>
    private static readonly string Data = Path.Combine(AppContext.BaseDirectory, "data", "hpatch");
    private static readonly byte[] NewBin = File.ReadAllBytes(Path.Combine(Data, "new.bin"));

    private static string Fixture(string name) => Path.Combine(Data, name);

    [Theory]
    [InlineData("hdiff13.diff")]
    [InlineData("hdiff13-zlib.diff")]
    [InlineData("hdiff13-zstd.diff")]
    [InlineData("hdiff13-brotli.diff")]
    [InlineData("sf20.diff")]
    [InlineData("sf20-zlib.diff")]
    [InlineData("sf20-zstd.diff")]
    [InlineData("sf20-brotli.diff")]
    [InlineData("legacy.diff")]
    public async Task AppliesFixtureThroughPathAndStream(string diff)
    {
        // Path form with the whole old file cached, stream form with 8 KiB of old-data blocks.
        string output = Path.GetTempFileName();
        // The finally block deletes the temp file even when the patch throws or the assertion
        // fails.
        try
        {
            await Patcher.ApplyPatchAsync(Fixture("old.bin"), Fixture(diff), output);
            Assert.Equal(NewBin, File.ReadAllBytes(output));
        }
        finally
        {
            File.Delete(output);
        }

        using var oldData = File.OpenRead(Fixture("old.bin"));
        using var diffData = File.OpenRead(Fixture(diff));
        var newData = new MemoryStream();
        await Patcher.ApplyPatchAsync(oldData, diffData, newData, cacheSize: 8192);
        Assert.Equal(NewBin, newData.ToArray());
    }

    /// <summary>
    /// Runs the stream overload on in-memory copies and discards the output, for tests where only
    /// the exception matters.
    /// </summary>
    private static Task Apply(byte[] oldData, byte[] diff) =>
        Patcher.ApplyPatchAsync(new MemoryStream(oldData), new MemoryStream(diff), new MemoryStream());

    [Theory]
    [InlineData("hdiff13-zstd.diff")]
    [InlineData("sf20.diff")]
    [InlineData("legacy.diff")]
    public async Task TruncatedDiffIsInvalid(string diff)
    {
        byte[] bytes = File.ReadAllBytes(Fixture(diff));
        byte[] oldData = File.ReadAllBytes(Fixture("old.bin"));
        // bytes[..^40] drops the last 40 bytes, so the diff ends early; this must be reported as
        // invalid data.
        await Assert.ThrowsAsync<InvalidDataException>(() => Apply(oldData, bytes[..^40]));
    }

    [Fact]
    public async Task OldDataOfTheWrongSizeIsInvalid()
    {
        byte[] oldData = File.ReadAllBytes(Fixture("old.bin"));
        // oldData[..^1] is one byte shorter than old.bin, and the patcher must reject it instead
        // of producing output.
        await Assert.ThrowsAsync<InvalidDataException>(() => Apply(oldData[..^1], File.ReadAllBytes(Fixture("hdiff13.diff"))));
    }

    [Fact]
    public async Task UnknownCompressionTypeIsNotSupported()
    {
        // Replaces the four bytes that follow the "HDIFF13&" prefix, where this zlib fixture names
        // its compression, with "lzma", which must raise NotSupportedException.
        byte[] diff = File.ReadAllBytes(Fixture("hdiff13-zlib.diff"));
        "lzma"u8.CopyTo(diff.AsSpan("HDIFF13&".Length));
        await Assert.ThrowsAsync<NotSupportedException>(() => Apply(File.ReadAllBytes(Fixture("old.bin")), diff));
    }
}

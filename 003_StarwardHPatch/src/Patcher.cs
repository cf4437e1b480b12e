using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Starward.HPatch.Algorithms;
using Starward.HPatch.Formats;
using Starward.HPatch.IO;

namespace Starward.HPatch;

/// <summary>
/// Applies an HDiffPatch diff (HDIFF13, HDIFFSF20 or the old headerless format) to the old data
/// and writes the new data. Bad input throws <see cref="InvalidDataException"/>, an unknown
/// compression type <see cref="NotSupportedException"/>.
/// </summary>
public static class Patcher
{
    /// <summary>
    /// The default budget for the buffers; an old file up to this size is read into memory whole.
    /// </summary>
    public const long DefaultCacheSize = 64L << 20;

    // The section readers need room for a header string and a varint, whatever the old-data budget.
    private const long MinimumCacheSize = 64 << 10;
    // Buffers: up to six section readers, the work slice and one spare.
    private const int CacheParts = 8;
    // Long enough for any HDIFFSF20 header: two strings of at most 264 bytes and six varints.
    private const int HeaderPrefixSize = 1024;

    public static async Task ApplyPatchAsync(string oldPath, string diffPath, string newPath,
        long cacheSize = DefaultCacheSize, CancellationToken cancellationToken = default)
    {
        using var diffHandle = File.OpenHandle(diffPath, FileMode.Open, FileAccess.Read, FileShare.Read, FileOptions.Asynchronous);
        await using var oldData = new FileStream(oldPath, FileMode.Open, FileAccess.Read, FileShare.Read);
        await using var newData = new FileStream(newPath, FileMode.Create, FileAccess.Write, FileShare.None);
        var diff = new RandomStreamSource(diffHandle, true, 0, RandomAccess.GetLength(diffHandle));
        await ApplyAsync(oldData, diff, newData, cacheSize, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// The old data and the diff must be seekable; the new data is written from its current
    /// position.
    /// </summary>
    public static Task ApplyPatchAsync(Stream oldData, Stream diff, Stream newData,
        long cacheSize = DefaultCacheSize, CancellationToken cancellationToken = default) =>
        ApplyAsync(oldData, new RandomStreamSource(diff, 0, diff.Length), newData, cacheSize, cancellationToken);

    private static async Task ApplyAsync(Stream oldData, RandomStreamSource diff, Stream newData, long cacheSize,
        CancellationToken cancellationToken)
    {
        using var cache = new IoCache(Math.Max(cacheSize, MinimumCacheSize), CacheParts);
        var old = OldCache.Create(new StreamRandomInput(oldData, oldData.Length), cache, cacheSize);
        var patch = new PatchRun(old, oldData.Length, newData, cache.RentOutputSlice(), cancellationToken);

        var prefix = cache.Rent(Math.Min(diff.Length, HeaderPrefixSize));
        diff.Read(0, prefix.Span);
        if (prefix.Span.StartsWith("HDIFF13&"u8))
        {
            using var headReader = new ByteReader(new SectionStream(diff, 0, diff.Length), diff.Length, cache.RentSlice());
            var head = await DiffHeaderReader.ReadHdiff13Async(headReader, diff.Length, cancellationToken).ConfigureAwait(false);
            patch.CheckOldSize(head.OldDataSize);
            long position = head.HeadEndPos;
            using var covers = OpenSection(diff, cache, ref position, head.Covers, head.Compression);
            using var rleControl = OpenSection(diff, cache, ref position, head.RleCtrl, head.Compression);
            using var rleCode = OpenSection(diff, cache, ref position, head.RleCode, head.Compression);
            using var newDataDiff = OpenSection(diff, cache, ref position, head.NewDataDiff, head.Compression);
            var coverSource = new PackedCoverSource(covers.Reader, covers.Reader, covers.Reader, head.CoverCount, true);
            await patch.RunCoversAsync(coverSource, new ByteRle(rleControl.Reader, rleCode.Reader), newDataDiff.Reader,
                head.NewDataSize).ConfigureAwait(false);
            foreach (var section in new[] { covers, rleControl, rleCode, newDataDiff })
                await section.VerifyFinishedAsync(cancellationToken).ConfigureAwait(false);
        }
        else if (prefix.Span.StartsWith("HDIFFSF20&"u8))
        {
            var head = DiffHeaderReader.ParseHdiffSf20(prefix.Span, diff.Length, out _);
            patch.CheckOldSize(head.OldDataSize);
            long position = head.DiffDataPos;
            using var steps = OpenSection(diff, cache, ref position,
                new SectionInfo(head.UncompressedSize, head.CompressedSize), head.Compression);
            await patch.RunStepsAsync(head, steps.Reader, cache.Rent(head.StepMemSize)).ConfigureAwait(false);
            await steps.VerifyFinishedAsync(cancellationToken).ConfigureAwait(false);
        }
        else
        {
            var head = await DiffHeaderReader.ReadLegacyAsync(diff, cache.RentSlice(), cancellationToken).ConfigureAwait(false);
            // Sections in order: cover lengths, new position deltas, old position deltas, newDataDiff.
            long position = head.HeadEndPos;
            using var lengths = OpenSection(diff, cache, ref position, new SectionInfo(head.LengthSize, 0), CompressionKind.None);
            using var newPositions = OpenSection(diff, cache, ref position, new SectionInfo(head.IncNewPosSize, 0), CompressionKind.None);
            using var oldPositions = OpenSection(diff, cache, ref position, new SectionInfo(head.IncOldPosSize, 0), CompressionKind.None);
            using var newDataDiff = OpenSection(diff, cache, ref position, new SectionInfo(head.NewDataDiffSize, 0), CompressionKind.None);
            position = head.RleCtrlStart;
            using var rleControl = OpenSection(diff, cache, ref position, new SectionInfo(head.RleCtrlSize, 0), CompressionKind.None);
            using var rleCode = OpenSection(diff, cache, ref position, new SectionInfo(diff.Length - head.RleCodeStart, 0),
                CompressionKind.None);
            var coverSource = new PackedCoverSource(oldPositions.Reader, newPositions.Reader, lengths.Reader, head.CoverCount, false);
            // The old format doesn't store the new size: it ends where the newDataDiff data does.
            await patch.RunCoversAsync(coverSource, new ByteRle(rleControl.Reader, rleCode.Reader), newDataDiff.Reader, null)
                .ConfigureAwait(false);
        }

        await newData.FlushAsync(cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Opens the section at position and moves position past its stored bytes. A section stored
    /// with no compressed size is plain even when the diff names a compression type.
    /// </summary>
    private static SectionReader OpenSection(RandomStreamSource diff, IoCache cache, ref long position, SectionInfo info,
        CompressionKind compression)
    {
        var reader = SectionReader.Create(new SectionStream(diff, position, info.StoredSize), info.StoredSize, info.RawSize,
            info.IsCompressed ? compression : CompressionKind.None, cache.RentSlice());
        position += info.StoredSize;
        return reader;
    }

    /// <summary>
    /// The state of one patch: where the new data has got to, the old data and the output.
    /// </summary>
    private sealed class PatchRun(OldCache old, long oldLength, Stream output, PooledBuffer work,
        CancellationToken cancellationToken)
    {
        private long _newPos;

        public void CheckOldSize(long oldDataSize)
        {
            if (oldDataSize != oldLength) throw new InvalidDataException("The old data is not the size the diff was made from.");
        }

        /// <summary>
        /// HDIFF13 and legacy: the gaps between covers are copied from newDataDiff, and the covers
        /// are old data plus the RLE, which runs over the gaps too.
        /// </summary>
        public async ValueTask RunCoversAsync(PackedCoverSource covers, ByteRle rle, ByteReader newDataDiff, long? newSize)
        {
            while (await covers.NextAsync(cancellationToken).ConfigureAwait(false))
            {
                var cover = covers.Current;
                CheckCover(cover, newSize);
                long gap = cover.NewPos - _newPos;
                await CopyAsync(newDataDiff, gap).ConfigureAwait(false);
                await rle.SkipAsync(gap, cancellationToken).ConfigureAwait(false);
                await AddOldAsync(cover, rle.AddToAsync).ConfigureAwait(false);
            }

            long tail = (newSize ?? _newPos + newDataDiff.Length - newDataDiff.Consumed) - _newPos;
            if (tail < 0) throw new InvalidDataException("Covers run past the end of the new data.");
            await CopyAsync(newDataDiff, tail).ConfigureAwait(false);
            await rle.SkipAsync(tail, cancellationToken).ConfigureAwait(false);
            covers.VerifyFinished();
            newDataDiff.VerifyFinished();
            if (!rle.IsFinished) throw new InvalidDataException("RLE data is longer than the new data.");
        }

        /// <summary>
        /// HDIFFSF20: each step holds its covers and their zero-run RLE; the bytes between covers
        /// follow the step in the same stream. A zero-length cover can only be the last one.
        /// </summary>
        public async ValueTask RunStepsAsync(HdiffSf20Head head, ByteReader steps, PooledBuffer step)
        {
            long coverCount = head.CoverCount;
            long oldEnd = 0;
            while (coverCount > 0)
            {
                ulong coverSize = await steps.ReadUIntAsync(cancellationToken).ConfigureAwait(false);
                ulong rleSize = await steps.ReadUIntAsync(cancellationToken).ConfigureAwait(false);
                if (coverSize > (ulong)head.StepMemSize || rleSize > (ulong)head.StepMemSize - coverSize)
                    throw new InvalidDataException("HDIFFSF20 step is larger than its step memory.");
                int stepEnd = (int)(coverSize + rleSize);
                for (int filled = 0; filled < stepEnd;)
                {
                    var chunk = await steps.ReadChunkAsync(stepEnd - filled, cancellationToken).ConfigureAwait(false);
                    chunk.CopyTo(step.Array.AsMemory(filled));
                    filled += chunk.Length;
                }

                var rle = new Rle0Decoder(step.Array!, (int)coverSize, stepEnd);
                int position = 0;
                while (position < (int)coverSize)
                {
                    if (coverCount == 0) throw new InvalidDataException("HDIFFSF20 has more covers than declared.");
                    var cover = ReadStepCover(step.Array.AsSpan(0, (int)coverSize), ref position, oldEnd);
                    CheckCover(cover, head.NewDataSize);
                    await CopyAsync(steps, cover.NewPos - _newPos).ConfigureAwait(false);
                    coverCount--;
                    if (cover.Length == 0 && coverCount != 0)
                        throw new InvalidDataException("HDIFFSF20 has an empty cover before its last.");
                    await AddOldAsync(cover, (data, _) =>
                    {
                        rle.AddTo(data.Span);
                        return ValueTask.CompletedTask;
                    }).ConfigureAwait(false);
                    oldEnd = cover.OldPos + cover.Length;
                }

                rle.VerifyFinished();
            }

            if (_newPos != head.NewDataSize) throw new InvalidDataException("HDIFFSF20 covers don't reach the end of the new data.");
        }

        /// <summary>
        /// A step cover: the old position as a signed delta from the previous cover's old end,
        /// then the gap after the previous cover's new end, then the length.
        /// </summary>
        private Cover ReadStepCover(ReadOnlySpan<byte> covers, ref int position, long oldEnd)
        {
            var (oldDelta, sign) = Varint.ReadTagged(covers, ref position, 1);
            ulong gap = Varint.Read(covers, ref position, 0);
            ulong length = Varint.Read(covers, ref position, 0);
            if (oldDelta > long.MaxValue || gap > long.MaxValue || length > long.MaxValue)
                throw new InvalidDataException("Cover value is too large.");
            try
            {
                return checked(new Cover(sign == 0 ? oldEnd + (long)oldDelta : oldEnd - (long)oldDelta,
                    _newPos + (long)gap, (long)length));
            }
            catch (OverflowException)
            {
                throw new InvalidDataException("Cover value overflow.");
            }
        }

        private void CheckCover(Cover cover, long? newSize)
        {
            if (cover.NewPos < _newPos || (newSize is long size && cover.Length > size - cover.NewPos))
                throw new InvalidDataException("Cover lies outside the new data.");
            if (cover.OldPos < 0 || cover.OldPos > oldLength || cover.Length > oldLength - cover.OldPos)
                throw new InvalidDataException("Diff references data outside the old file.");
        }

        private async ValueTask CopyAsync(ByteReader source, long count)
        {
            for (long done = 0; done < count;)
            {
                var chunk = await source.ReadChunkAsync((int)Math.Min(count - done, int.MaxValue), cancellationToken)
                    .ConfigureAwait(false);
                await output.WriteAsync(chunk, cancellationToken).ConfigureAwait(false);
                done += chunk.Length;
            }

            _newPos += count;
        }

        /// <summary>
        /// Writes the cover slice by slice: old data, then the add data on top.
        /// </summary>
        private async ValueTask AddOldAsync(Cover cover, Func<Memory<byte>, CancellationToken, ValueTask> addDiff)
        {
            for (long done = 0; done < cover.Length;)
            {
                var slice = work.Array.AsMemory(0, (int)Math.Min(work.Span.Length, cover.Length - done));
                old.Read(cover.OldPos + done, slice.Span);
                await addDiff(slice, cancellationToken).ConfigureAwait(false);
                await output.WriteAsync(slice, cancellationToken).ConfigureAwait(false);
                done += slice.Length;
            }

            _newPos = cover.NewPos + cover.Length;
        }
    }
}

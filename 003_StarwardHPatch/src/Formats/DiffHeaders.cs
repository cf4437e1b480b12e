/*
 * Parses and checks the headers of three diff layouts: HDIFF13, HDIFFSF20, and a legacy layout
 * that begins directly with unsigned fields and has no text tag. Each reader pulls fields in wire
 * order through a ByteReader (HDIFFSF20 can also be parsed from a byte span). It then passes the
 * raw numbers to a Create method, which checks them against each other and against the total diff
 * length before building the head object. Sizes go through ToSize and offset sums through
 * CheckedAdd, so values above long.MaxValue and long overflow both end as InvalidDataException.
 * The legacy layout takes two passes because its RLE control size comes after the newDataDiff
 * section, whose end the first pass computes.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Starward.HPatch.Algorithms;
using Starward.HPatch.IO;

namespace Starward.HPatch.Formats;

internal static class CompressionTypes
{
    /// <summary>
    /// Maps the compression name from a header to a CompressionKind. An empty name means sections
    /// are stored raw, and "zlib" and "pzlib" share one kind. Any other name throws
    /// NotSupportedException rather than InvalidDataException.
    /// </summary>
    public static CompressionKind Parse(string compressType)
    {
        return compressType switch
        {
            "" => CompressionKind.None,
            "zlib" or "pzlib" => CompressionKind.Zlib,
            "brotli" => CompressionKind.Brotli,
            "zstd" => CompressionKind.Zstandard,
            _ => throw new NotSupportedException($$"""Unsupported compression type: "{{compressType}}".""")
        };
    }
}

/// <summary>
/// Describes one header section by its decoded size and the number of bytes it occupies in the
/// diff.
/// </summary>
internal readonly struct SectionInfo
{
    public SectionInfo(long rawSize, long compressedSize)
    {
        RawSize = rawSize;
        // A compressed size of zero marks the section as stored raw, so it occupies RawSize bytes:
        // (100, 0) gives StoredSize 100 and IsCompressed false, while (100, 40) gives StoredSize
        // 40 and IsCompressed true.
        StoredSize = compressedSize > 0 ? compressedSize : rawSize;
        IsCompressed = compressedSize > 0;
    }

    public long RawSize { get; }
    public long StoredSize { get; }
    public bool IsCompressed { get; }
}

internal sealed class Hdiff13Head
{
    public required long NewDataSize { get; init; }
    public required long OldDataSize { get; init; }
    public required long CoverCount { get; init; }
    public required CompressionKind Compression { get; init; }
    public required SectionInfo Covers { get; init; }
    public required SectionInfo RleCtrl { get; init; }
    public required SectionInfo RleCode { get; init; }
    public required SectionInfo NewDataDiff { get; init; }
    /// <summary>
    /// Number of bytes the header took (reader.Consumed), counted from where the reader started;
    /// the sections are checked to fit after it.
    /// </summary>
    public required long HeadEndPos { get; init; }
}

internal sealed class HdiffSf20Head
{
    public required long NewDataSize { get; init; }
    public required long OldDataSize { get; init; }
    public required long CoverCount { get; init; }
    public required long StepMemSize { get; init; }
    public required long UncompressedSize { get; init; }
    public required long CompressedSize { get; init; }
    public required CompressionKind Compression { get; init; }
    /// <summary>
    /// Length of the header in bytes, used as the offset where the step data begins.
    /// </summary>
    public required long DiffDataPos { get; init; }
}

internal static class DiffHeaderReader
{
    /// <summary>
    /// Reads the HDIFF13 fields in wire order: tag, compression name, new and old sizes, cover
    /// count, then a raw and a compressed size for each of covers, RLE control, RLE code and
    /// newDataDiff. Swapping any two reads would shift every later field.
    /// </summary>
    public static async ValueTask<Hdiff13Head> ReadHdiff13Async(ByteReader reader, long diffLength,
        CancellationToken cancellationToken)
    {
        // The tag must end with byte 38 within 264 bytes and match exactly; any other tag throws
        // before a size is read.
        if (!string.Equals(await reader.ReadCStringAsync(38, 264, cancellationToken).ConfigureAwait(false), "HDIFF13",
                StringComparison.Ordinal)) throw new InvalidDataException("Not an HDIFF13 diff.");
        var compressionText = await reader.ReadCStringAsync(264, cancellationToken).ConfigureAwait(false);
        var compression = CompressionTypes.Parse(compressionText);
        var newSize = await ReadSizeAsync(reader, cancellationToken).ConfigureAwait(false);
        var oldSize = await ReadSizeAsync(reader, cancellationToken).ConfigureAwait(false);
        var coverCount = await ReadSizeAsync(reader, cancellationToken).ConfigureAwait(false);
        var coverRaw = await ReadSizeAsync(reader, cancellationToken).ConfigureAwait(false);
        var coverCompressed = await ReadSizeAsync(reader, cancellationToken).ConfigureAwait(false);
        var rleCtrlRaw = await ReadSizeAsync(reader, cancellationToken).ConfigureAwait(false);
        var rleCtrlCompressed = await ReadSizeAsync(reader, cancellationToken).ConfigureAwait(false);
        var rleCodeRaw = await ReadSizeAsync(reader, cancellationToken).ConfigureAwait(false);
        var rleCodeCompressed = await ReadSizeAsync(reader, cancellationToken).ConfigureAwait(false);
        var newDataDiffRaw = await ReadSizeAsync(reader, cancellationToken).ConfigureAwait(false);
        var newDataDiffCompressed = await ReadSizeAsync(reader, cancellationToken).ConfigureAwait(false);
        // reader.Consumed becomes HeadEndPos, so the reader must start at the diff's first byte
        // for the length check in CreateHdiff13 to hold.
        return CreateHdiff13(reader.Consumed, diffLength, newSize, oldSize, coverCount, compression, coverRaw,
            coverCompressed, rleCtrlRaw, rleCtrlCompressed, rleCodeRaw, rleCodeCompressed, newDataDiffRaw,
            newDataDiffCompressed);
    }

    private static Hdiff13Head CreateHdiff13(long headEnd, long diffLength, long newSize, long oldSize, long coverCount,
        CompressionKind compression, long coverRaw, long coverCompressed, long rleCtrlRaw,
        long rleCtrlCompressed, long rleCodeRaw, long rleCodeCompressed, long newDataDiffRaw,
        long newDataDiffCompressed)

    {
        var covers = new SectionInfo(coverRaw, coverCompressed);
        var controls = new SectionInfo(rleCtrlRaw, rleCtrlCompressed);
        var codes = new SectionInfo(rleCodeRaw, rleCodeCompressed);
        var diff = new SectionInfo(newDataDiffRaw, newDataDiffCompressed);
        // With no compression kind, any non-zero compressed size is contradictory, because
        // SectionInfo would then mark that section as compressed.
        if (compression == CompressionKind.None &&
            (coverCompressed > 0 || rleCtrlCompressed > 0 || rleCodeCompressed > 0 || newDataDiffCompressed > 0))
            throw new InvalidDataException("HDIFF13 saved compressed data without a compression type.");
        // Total bytes the four sections occupy in the diff, using each section's StoredSize.
        var storedTotal =
            CheckedAdd(CheckedAdd(covers.StoredSize, controls.StoredSize), CheckedAdd(codes.StoredSize, diff.StoredSize));
        // Example: a header ending at 40 with stored sizes 10, 20, 30 and 40 needs a diff of at
        // least 140 bytes.
        if (CheckedAdd(headEnd, storedTotal) > diffLength)
            throw new InvalidDataException("HDIFF13 section sizes exceed the diff length.");
        // Each cover needs at least three raw bytes of cover data, so a 10-byte cover section
        // allows at most 3 covers; a zero count skips the check even if the section is non-empty.
        if (coverCount > 0 && (covers.RawSize < 3 || coverCount > covers.RawSize / 3))
            throw new InvalidDataException("HDIFF13 cover count is inconsistent with the cover section.");
        return new Hdiff13Head
        {
            NewDataSize = newSize,
            OldDataSize = oldSize,
            CoverCount = coverCount,
            Compression = compression,
            Covers = covers,
            RleCtrl = controls,
            RleCode = codes,
            NewDataDiff = diff,
            HeadEndPos = headEnd
        };
    }

    /// <summary>
    /// Parses the same fields as ReadHdiffSf20Async, but from bytes already in memory. The header
    /// length is returned through consumed and also becomes DiffDataPos, so data must begin at the
    /// diff's first byte for that offset to be a file offset.
    /// </summary>
    public static HdiffSf20Head ParseHdiffSf20(ReadOnlySpan<byte> data, long diffLength, out int consumed)
    {
        var position = 0;
        if (!string.Equals(ReadCString(data, ref position, 38, 264), "HDIFFSF20", StringComparison.Ordinal))
            throw new InvalidDataException("Not an HDIFFSF20 diff.");
        var compression = CompressionTypes.Parse(ReadCString(data, ref position, 0, 264));
        var newSize = ToSize(Varint.Read(data, ref position, 0), "size");
        var oldSize = ToSize(Varint.Read(data, ref position, 0), "size");
        var coverCount = ToSize(Varint.Read(data, ref position, 0), "size");
        var stepMemSize = ToSize(Varint.Read(data, ref position, 0), "size");
        var uncompressedSize = ToSize(Varint.Read(data, ref position, 0), "size");
        var compressedSize = ToSize(Varint.Read(data, ref position, 0), "size");
        consumed = position;
        return CreateHdiffSf20(position, diffLength, newSize, oldSize, coverCount, stepMemSize, uncompressedSize,
            compressedSize, compression);
    }

    /// <summary>
    /// Reads printable ASCII up to the terminator byte, searching at most maxLength bytes and never
    /// past the span end, and leaves position just after the terminator. Example: with maxLength
    /// 264 the terminator must be among the first 264 bytes, so the text is at most 263 characters,
    /// and a terminator at the start yields "".
    /// </summary>
    internal static string ReadCString(ReadOnlySpan<byte> data, ref int position, byte terminator, int maxLength)
    {
        var start = position;
        var limit = Math.Min(data.Length, start + maxLength);
        while (position < limit)
        {
            int value = data[position];
            // The terminator test comes before the printable test, so a terminator outside
            // 32..126, such as 0, is still accepted.
            if (value == terminator)
            {
                var result = Encoding.ASCII.GetString(data.Slice(start, position - start));
                position++;
                return result;
            }

            // Any other byte outside 32..126 aborts the read, leaving position on that byte.
            if (value is < 32 or > 126) throw new InvalidDataException("Invalid type string.");
            position++;
        }

        // Reached when the span ends, or maxLength bytes pass, without a terminator.
        throw new InvalidDataException("Invalid type string: missing terminator.");
    }

    /// <summary>
    /// Reads the HDIFFSF20 header in the same field order as ParseHdiffSf20: tag, compression name,
    /// new size, old size, cover count, step memory size, then the uncompressed and compressed
    /// sizes of the step data.
    /// </summary>
    public static async ValueTask<HdiffSf20Head> ReadHdiffSf20Async(ByteReader reader, long diffLength,
        CancellationToken cancellationToken)
    {
        if (!string.Equals(await reader.ReadCStringAsync(38, 264, cancellationToken).ConfigureAwait(false), "HDIFFSF20",
                StringComparison.Ordinal)) throw new InvalidDataException("Not an HDIFFSF20 diff.");
        var compressionText = await reader.ReadCStringAsync(264, cancellationToken).ConfigureAwait(false);
        var compression = CompressionTypes.Parse(compressionText);
        var newSize = await ReadSizeAsync(reader, cancellationToken).ConfigureAwait(false);
        var oldSize = await ReadSizeAsync(reader, cancellationToken).ConfigureAwait(false);
        var coverCount = await ReadSizeAsync(reader, cancellationToken).ConfigureAwait(false);
        var stepMemSize = await ReadSizeAsync(reader, cancellationToken).ConfigureAwait(false);
        var uncompressedSize = await ReadSizeAsync(reader, cancellationToken).ConfigureAwait(false);
        var compressedSize = await ReadSizeAsync(reader, cancellationToken).ConfigureAwait(false);
        return CreateHdiffSf20(reader.Consumed, diffLength, newSize, oldSize, coverCount, stepMemSize,
            uncompressedSize, compressedSize, compression);
    }

    private static HdiffSf20Head CreateHdiffSf20(long dataPos, long diffLength, long newSize, long oldSize,
        long coverCount, long stepMemSize, long uncompressedSize, long compressedSize, CompressionKind compression)
    {
        // As with SectionInfo, a compressed size of zero means the step data is stored raw and
        // occupies uncompressedSize bytes.
        var stored = compressedSize > 0 ? compressedSize : uncompressedSize;
        if (CheckedAdd(dataPos, stored) > diffLength) throw new InvalidDataException("HDIFFSF20 data section is truncated.");
        // Runs after the truncation check, so an oversized compressed size that also overruns the
        // diff is reported as truncation.
        if (compressedSize > uncompressedSize)
            throw new InvalidDataException("HDIFFSF20 compressed size is larger than the uncompressed size.");
        if (compression == CompressionKind.None && compressedSize > 0)
            throw new InvalidDataException("HDIFFSF20 saved compressed data without a compression type.");
        // The step memory size may exceed neither the new data size nor the uncompressed step size
        // by more than 4 MiB (4,194,304 bytes), and it must fit in one array. For example, a new
        // size of 1,000,000 allows at most 5,194,304.
        if (stepMemSize > CheckedAdd(newSize, 1024 * 1024 * 4) ||
            stepMemSize > CheckedAdd(uncompressedSize, 1024 * 1024 * 4) || stepMemSize > Array.MaxLength)
            throw new InvalidDataException("HDIFFSF20 step memory size is invalid.");
        // Same three-bytes-per-cover rule as HDIFF13, measured against the uncompressed step data.
        if (coverCount > 0 && (uncompressedSize < 3 || coverCount > uncompressedSize / 3))
            throw new InvalidDataException("HDIFFSF20 cover count is inconsistent with the step data.");
        return new HdiffSf20Head
        {
            NewDataSize = newSize,
            OldDataSize = oldSize,
            CoverCount = coverCount,
            StepMemSize = stepMemSize,
            UncompressedSize = uncompressedSize,
            CompressedSize = compressedSize,
            Compression = compression,
            DiffDataPos = dataPos
        };
    }

    /// <summary>
    /// Reads the legacy header in two passes over source, both through headBuffer. The first pass
    /// reads the fixed fields from offset 0; the second reads the RLE control size from a stream
    /// starting at NewDataDiffEndPos.
    /// </summary>
    public static async ValueTask<LegacyHead> ReadLegacyAsync(RandomStreamSource source, PooledBuffer headBuffer,
        CancellationToken cancellationToken)
    {
        LegacyHeadBase head;
        // The using block disposes the first reader and stream before the second pair takes the
        // same headBuffer.
        using (var headStream = new SectionStream(source, 0, source.Length))
        using (var reader = new ByteReader(headStream, source.Length, headBuffer))
            head = await ReadLegacyBaseAsync(reader, source.Length, cancellationToken).ConfigureAwait(false);

        // The second stream spans from the end of the newDataDiff section to the end of the
        // source, so its reader counts from that offset.
        using var rleStream = new SectionStream(source, head.NewDataDiffEndPos, source.Length - head.NewDataDiffEndPos);
        using var rleReader = new ByteReader(rleStream, rleStream.Length, headBuffer);
        return await ReadLegacyTailAsync(head, rleReader, source.Length, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Reads five unsigned fields in order: the cover count, then the byte sizes of the length,
    /// new-position, old-position and newDataDiff sections. Each field has its own name in the
    /// error message.
    /// </summary>
    private static async ValueTask<LegacyHeadBase> ReadLegacyBaseAsync(ByteReader reader, long diffLength,
        CancellationToken cancellationToken)
    {
        var coverCount = ToSize(await reader.ReadUIntAsync(cancellationToken).ConfigureAwait(false), "cover count");
        var lengthSize = ToSize(await reader.ReadUIntAsync(cancellationToken).ConfigureAwait(false), "length section size");
        var incNewPosSize = ToSize(await reader.ReadUIntAsync(cancellationToken).ConfigureAwait(false),
            "new position section size");
        var incOldPosSize = ToSize(await reader.ReadUIntAsync(cancellationToken).ConfigureAwait(false),
            "old position section size");
        var newDataDiffSize =
            ToSize(await reader.ReadUIntAsync(cancellationToken).ConfigureAwait(false), "new data diff size");
        return CreateLegacyBase(reader.Consumed, diffLength, coverCount, lengthSize, incNewPosSize, incOldPosSize,
            newDataDiffSize);
    }

    /// <summary>
    /// Places the sections back to back after the header: the length, new-position and old-position
    /// sections end at coverEnd, and newDataDiff follows. Example: headEnd 20 with sizes 10, 12 and
    /// 14 gives coverEnd 56, and a 100-byte newDataDiff ends at 156, which must not exceed
    /// diffLength.
    /// </summary>
    private static LegacyHeadBase CreateLegacyBase(long headEnd, long diffLength, long coverCount, long lengthSize,
        long incNewPosSize, long incOldPosSize, long newDataDiffSize)

    {
        var coverEnd = CheckedAdd(CheckedAdd(headEnd, lengthSize), CheckedAdd(incNewPosSize, incOldPosSize));
        if (coverEnd > diffLength) throw new InvalidDataException("Legacy diff cover sections are truncated.");
        var newDataDiffEnd = CheckedAdd(coverEnd, newDataDiffSize);
        if (newDataDiffEnd > diffLength) throw new InvalidDataException("Legacy diff newDataDiff section is truncated.");
        if (coverCount > 0)
        {
            // Each of the three cover sections must hold at least one byte per cover.
            if (lengthSize < coverCount || incNewPosSize < coverCount || incOldPosSize < coverCount)
                throw new InvalidDataException("Legacy diff cover count is inconsistent with its sections.");
        }
        else if (lengthSize != 0 || incNewPosSize != 0 || incOldPosSize != 0)
        {
            // With no covers, all three cover sections must be empty; newDataDiffSize is not
            // constrained by the cover count.
            throw new InvalidDataException("Legacy diff has cover data without covers.");
        }

        return new LegacyHeadBase(coverCount, lengthSize, incNewPosSize, incOldPosSize, newDataDiffSize, headEnd,
            coverEnd, newDataDiffEnd);
    }

    /// <summary>
    /// Reads the RLE control size at the start of the tail reader and turns the reader's relative
    /// counts into absolute diff offsets.
    /// </summary>
    private static async ValueTask<LegacyHead> ReadLegacyTailAsync(LegacyHeadBase head, ByteReader reader,
        long diffLength, CancellationToken cancellationToken)
    {
        // An empty tail means the diff ends exactly where newDataDiff ends, with no RLE control
        // size to read.
        if (reader.IsFinished) throw new InvalidDataException("Legacy diff is missing its RLE section.");
        ulong rawControlSize = await reader.ReadUIntAsync(cancellationToken).ConfigureAwait(false);
        // reader.Consumed is the length of the size field just read, counted from
        // NewDataDiffEndPos, so the control section starts right after that field.
        var rleCtrlStart = CheckedAdd(head.NewDataDiffEndPos, reader.Consumed);
        var rleCtrlSize = ToSize(rawControlSize, "RLE control size");
        var rleCodeStart = CheckedAdd(rleCtrlStart, rleCtrlSize);
        // Only the control section is bounded here; the code section is recorded by its start
        // offset alone.
        if (rleCodeStart > diffLength) throw new InvalidDataException("Legacy diff RLE control section is truncated.");

        return new LegacyHead
        {
            CoverCount = head.CoverCount,
            LengthSize = head.LengthSize,
            IncNewPosSize = head.IncNewPosSize,
            IncOldPosSize = head.IncOldPosSize,
            NewDataDiffSize = head.NewDataDiffSize,
            HeadEndPos = head.HeadEndPos,
            CoverEndPos = head.CoverEndPos,
            NewDataDiffEndPos = head.NewDataDiffEndPos,
            RleCtrlStart = rleCtrlStart,
            RleCtrlSize = rleCtrlSize,
            RleCodeStart = rleCodeStart
        };
    }

    private static async ValueTask<long> ReadSizeAsync(ByteReader reader, CancellationToken cancellationToken)
    {
        return ToSize(await reader.ReadUIntAsync(cancellationToken).ConfigureAwait(false), "size");
    }

    /// <summary>
    /// Rejects values above long.MaxValue so the cast never yields a negative size; name appears
    /// only in the error message.
    /// </summary>
    private static long ToSize(ulong value, string name)
    {
        if (value > long.MaxValue) throw new InvalidDataException($"Invalid {name}.");
        return (long)value;
    }

    /// <summary>
    /// Turns long overflow into InvalidDataException, so overflowing sizes report the same
    /// exception type as other malformed headers.
    /// </summary>
    private static long CheckedAdd(long left, long right)
    {
        try
        {
            return checked(left + right);
        }
        catch (OverflowException)
        {
            throw new InvalidDataException("Size overflow.");
        }
    }

    /// <summary>
    /// Header fields from the first legacy pass, passed into ReadLegacyTailAsync and copied into
    /// LegacyHead.
    /// </summary>
    private readonly record struct LegacyHeadBase(long CoverCount, long LengthSize, long IncNewPosSize, long IncOldPosSize,
        long NewDataDiffSize, long HeadEndPos, long CoverEndPos, long NewDataDiffEndPos);
}

/// <summary>
/// Holds the legacy header; every position is an absolute offset in the diff source, because the
/// first pass reads from offset 0.
/// </summary>
internal sealed class LegacyHead
{
    public required long CoverCount { get; init; }
    public required long LengthSize { get; init; }
    public required long IncNewPosSize { get; init; }
    public required long IncOldPosSize { get; init; }
    public required long NewDataDiffSize { get; init; }
    public required long HeadEndPos { get; init; }
    public required long CoverEndPos { get; init; }
    public required long NewDataDiffEndPos { get; init; }
    public required long RleCtrlStart { get; init; }
    public required long RleCtrlSize { get; init; }
    public required long RleCodeStart { get; init; }
}

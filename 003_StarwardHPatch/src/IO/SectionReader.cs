/*
 * Opens one diff section as a ByteReader bounded by its decoded size, reading raw bytes directly
 * or through a decompressor chosen by CompressionKind. For compressed sections it also records
 * that the final check must confirm the decompressor yields nothing past the declared size.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Starward.HPatch.Compression;
using Starward.HPatch.Formats;

namespace Starward.HPatch.IO;

internal sealed class SectionReader : IDisposable
{
    private readonly bool _verifyEnd;

    private SectionReader(ByteReader reader, bool verifyEnd)
    {
        Reader = reader;
        _verifyEnd = verifyEnd;
    }

    public ByteReader Reader { get; }

    public static SectionReader Create(Stream source, long storedSize, long rawSize, CompressionKind compression,
        PooledBuffer buffer)
    {
        // A section with both sizes zero reads from Stream.Null and needs no end check.
        if (storedSize == 0 && rawSize == 0) return new SectionReader(new ByteReader(Stream.Null, 0, buffer), false);
        // Uncompressed sections read rawSize bytes straight from source; storedSize is not used on
        // this path.
        return compression == CompressionKind.None
            ? new SectionReader(new ByteReader(source, rawSize, buffer), false)
            : new SectionReader(
                new ByteReader(DecompressorFactory.Open(source, compression), rawSize, buffer), true);
    }

    public async ValueTask VerifyFinishedAsync(CancellationToken cancellationToken)
    {
        // Runs the reader's own end check first; the extra-data check applies only to decompressed
        // sections.
        Reader.VerifyFinished();
        if (_verifyEnd && await Reader.HasExtraDataAsync(cancellationToken).ConfigureAwait(false))
            throw new InvalidDataException("Decompressed data is longer than declared.");
    }

    public void Dispose()
    {
        Reader.Dispose();
    }
}

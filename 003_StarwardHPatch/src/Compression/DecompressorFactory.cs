using System.IO;
using System.IO.Compression;
using Starward.HPatch.Formats;
using ZstdSharp;

namespace Starward.HPatch.Compression;

internal static class DecompressorFactory
{
    /// <summary>
    /// Wraps one compressed section. A zlib (or pzlib) section starts with one byte of zlib's
    /// windowBits, and raw deflate data follows; zstd sections are plain frames and brotli sections
    /// plain streams.
    /// </summary>
    public static Stream Open(Stream source, CompressionKind compression)
    {
        switch (compression)
        {
            case CompressionKind.Zlib:
                if (source.ReadByte() < 0) throw new InvalidDataException("Zlib section is missing its windowBits byte.");
                return new DeflateStream(source, CompressionMode.Decompress);
            case CompressionKind.Brotli:
                return new BrotliStream(source, CompressionMode.Decompress);
            case CompressionKind.Zstandard:
                return new DecompressionStream(source);
            default:
                return source;
        }
    }
}

/*
 * Enumerations naming the supported compression codecs and diff formats.
 */
namespace Starward.HPatch.Formats
{
    internal enum CompressionKind { None, Zlib, Brotli, Zstandard }
    internal enum DiffFormat { Hdiff13, HdiffSf20, LegacyV1 }
}

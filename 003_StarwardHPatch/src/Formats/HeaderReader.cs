using System.Buffers.Binary;
using System.IO.Compression;
using Starward.HPatch.Algorithms;
using Starward.HPatch.Formats;
using Starward.HPatch.IO;

namespace Starward.HPatch.Formats
{
    /// <summary>
    /// Compression kinds a patch may declare.
    /// </summary>
    internal enum CompressionKind { None, Zlib, Brotli, Zstandard }
    /// <summary>
    /// Supported diff formats.
    /// </summary>
    internal enum DiffFormat { Hdiff13, HdiffSf20, LegacyV1 }
}

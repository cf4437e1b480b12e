/*
 * Gives bounds-checked random access to old-file data in a seekable stream, seeking before each
 * read.
 */
using System;
using System.IO;

namespace Starward.HPatch.IO;

internal sealed class StreamRandomInput : IOldInput
{
    private readonly Stream _stream;

    public StreamRandomInput(Stream stream, long length)
    {
        _stream = stream;
        Length = length;
    }

    public long Length { get; }

    public void Read(long offset, Span<byte> destination)
    {
        // Written as offset > Length - destination.Length so no sum can overflow; with Length 100,
        // a 10-byte read at 95 fails because 95 > 90.
        if (offset < 0 || offset > Length - destination.Length)
            throw new InvalidDataException("Diff references data outside the old file.");
        _stream.Position = offset;
        while (!destination.IsEmpty)
        {
            int read = _stream.Read(destination);
            // A stream shorter than Length throws EndOfStreamException, which is separate from the
            // out-of-range error.
            if (read == 0) throw new EndOfStreamException("Failed to read old data.");
            destination = destination[read..];
        }
    }
}

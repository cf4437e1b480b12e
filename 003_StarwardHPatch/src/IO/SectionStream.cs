/*
 * Exposes a fixed window of a RandomStreamSource as a forward-only read stream, so decompressors
 * and ByteReader can consume one diff section. Each read asks the source for bytes at the window
 * start plus the current position, then advances, so reads never pass Length. At the end reads
 * return 0, which stream consumers take as end of data. Seeking, writing and setting the position
 * throw.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Starward.HPatch.IO;

/// <summary>
/// Read-only stream over one part of the diff, from start for length bytes.
/// </summary>
internal sealed class SectionStream : Stream
{
    private readonly RandomStreamSource _source;
    private readonly long _start;
    /// <summary>
    /// Offset within the section, not within the underlying source.
    /// </summary>
    private long _position;

    public SectionStream(RandomStreamSource source, long start, long length)
    {
        _source = source;
        _start = start;
        Length = length;
    }

    public override bool CanRead => true;
    public override bool CanSeek => false;
    public override bool CanWrite => false;
    public override long Length { get; }

    public override long Position
    {
        get => _position;
        set => throw new NotSupportedException();
    }

    public override int Read(byte[] buffer, int offset, int count) => Read(buffer.AsSpan(offset, count));

    public override int Read(Span<byte> buffer)
    {
        // Clamp to what is left: with Length 100 and position 90, a 64-byte buffer gets 10 bytes
        // and later reads get 0.
        int count = (int)Math.Min(buffer.Length, Length - _position);
        _source.Read(_start + _position, buffer[..count]);
        _position += count;
        return count;
    }

    public override Task<int> ReadAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken) =>
        ReadAsync(buffer.AsMemory(offset, count), cancellationToken).AsTask();

    public override async ValueTask<int> ReadAsync(Memory<byte> buffer, CancellationToken cancellationToken = default)
    {
        int count = (int)Math.Min(buffer.Length, Length - _position);
        await _source.ReadAsync(_start + _position, buffer[..count], cancellationToken).ConfigureAwait(false);
        _position += count;
        return count;
    }

    public override void Flush() { }
    public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
    public override void SetLength(long value) => throw new NotSupportedException();
    public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();
}

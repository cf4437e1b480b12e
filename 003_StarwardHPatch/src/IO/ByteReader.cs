using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Starward.HPatch.Algorithms;
using Starward.HPatch.Formats;

namespace Starward.HPatch.IO;

/// <summary>
/// Buffered reader over a stream of a declared length. It never reads past that length, so
/// Consumed == Length means the section was read exactly.
/// </summary>
internal sealed class ByteReader : IDisposable
{
    private readonly Stream _stream;
    private readonly byte[] _buffer;
    private readonly int _capacity;
    private int _start;
    private int _end;
    private long _fetched;

    public ByteReader(Stream stream, long length, PooledBuffer buffer)
    {
        _stream = stream;
        Length = length;
        _buffer = buffer.Array!;
        _capacity = buffer.Span.Length;
    }

    public long Length { get; }

    /// <summary>
    /// Bytes handed out so far: those fetched from the stream less those still buffered.
    /// </summary>
    public long Consumed => _fetched - (_end - _start);

    public bool IsFinished => Consumed == Length;

    private ReadOnlySpan<byte> Buffered => _buffer.AsSpan(_start, _end - _start);

    public async ValueTask<string> ReadCStringAsync(byte terminator, int maxLength, CancellationToken cancellationToken)
    {
        await FillAsync(maxLength, cancellationToken).ConfigureAwait(false);
        int position = 0;
        string value = DiffHeaderReader.ReadCString(Buffered, ref position, terminator, maxLength);
        AdvanceBuffered(position);
        return value;
    }

    public ValueTask<string> ReadCStringAsync(int maxLength, CancellationToken cancellationToken) =>
        ReadCStringAsync(0, maxLength, cancellationToken);

    public async ValueTask<ulong> ReadUIntAsync(CancellationToken cancellationToken) =>
        (await ReadTaggedAsync(0, cancellationToken).ConfigureAwait(false)).Value;

    public async ValueTask<(ulong Value, uint Tag)> ReadTaggedAsync(int tagBits, CancellationToken cancellationToken)
    {
        if (TryPeekTagged(tagBits, out ulong value, out uint tag, out int consumed))
        {
            AdvanceBuffered(consumed);
            return (value, tag);
        }

        // Ten bytes hold any varint; fewer remain only at the end, where Varint throws on a
        // truncated value.
        await FillAsync(10, cancellationToken).ConfigureAwait(false);
        int position = 0;
        var result = Varint.ReadTagged(Buffered, ref position, tagBits);
        AdvanceBuffered(position);
        return result;
    }

    public bool TryPeekTagged(int tagBits, out ulong value, out uint tag, out int consumed) =>
        TryPeekTaggedAt(tagBits, 0, out value, out tag, out consumed);

    /// <summary>
    /// Decodes a varint that starts offset bytes into the buffered data without consuming it.
    /// Returns false when the varint is not wholly buffered yet.
    /// </summary>
    public bool TryPeekTaggedAt(int tagBits, int offset, out ulong value, out uint tag, out int consumed)
    {
        value = 0;
        tag = 0;
        consumed = 0;
        var data = offset < Buffered.Length ? Buffered[offset..] : ReadOnlySpan<byte>.Empty;
        // The first byte continues at bit 7 - tagBits, every later byte at bit 7.
        int end = 0;
        if (data.IsEmpty) return false;
        if ((data[0] & (1 << (7 - tagBits))) != 0)
        {
            do
            {
                if (++end >= data.Length) return false;
            } while ((data[end] & 0x80) != 0);
        }

        (value, tag) = Varint.ReadTagged(data, ref consumed, tagBits);
        return true;
    }

    public void AdvanceBuffered(int count) => _start += count;

    /// <summary>
    /// Hands out up to maxCount buffered bytes, reading more first if none are buffered. The
    /// memory is valid until the next read.
    /// </summary>
    public async ValueTask<ReadOnlyMemory<byte>> ReadChunkAsync(int maxCount, CancellationToken cancellationToken)
    {
        if (_start == _end) await FillAsync(1, cancellationToken).ConfigureAwait(false);
        if (_start == _end) throw new InvalidDataException("Read past the end of a diff section.");
        int count = Math.Min(maxCount, _end - _start);
        var chunk = _buffer.AsMemory(_start, count);
        _start += count;
        return chunk;
    }

    public void VerifyFinished()
    {
        if (!IsFinished) throw new InvalidDataException("Diff section was not fully consumed.");
    }

    /// <summary>
    /// True when the stream still yields data after the declared length.
    /// </summary>
    public async ValueTask<bool> HasExtraDataAsync(CancellationToken cancellationToken)
    {
        _start = _end = 0;
        return await _stream.ReadAsync(_buffer.AsMemory(0, 1), cancellationToken).ConfigureAwait(false) > 0;
    }

    /// <summary>
    /// Buffers at least count bytes, or all that remain of the declared length, or as many as the
    /// buffer holds.
    /// </summary>
    private async ValueTask FillAsync(int count, CancellationToken cancellationToken)
    {
        int wanted = (int)Math.Min(Math.Min(count, _capacity), Length - Consumed);
        if (_end - _start >= wanted) return;
        Buffer.BlockCopy(_buffer, _start, _buffer, 0, _end - _start);
        _end -= _start;
        _start = 0;
        while (_end < wanted)
        {
            int toRead = (int)Math.Min(_capacity - _end, Length - _fetched);
            int read = await _stream.ReadAsync(_buffer.AsMemory(_end, toRead), cancellationToken).ConfigureAwait(false);
            if (read == 0) throw new InvalidDataException("Diff section data is shorter than declared.");
            _end += read;
            _fetched += read;
        }
    }

    public void Dispose()
    {
        _stream.Dispose();
    }
}

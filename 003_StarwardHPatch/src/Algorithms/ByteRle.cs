using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Starward.HPatch.IO;

namespace Starward.HPatch.Algorithms;

/// <summary>
/// Decodes the byte RLE of HDIFF13 and legacy diffs, which spans the whole new data. Each control
/// varint carries a 2-bit type in its tag and the run length minus one: 0 is a run of zeros, 1 a
/// run of 255, 2 a run of one byte taken from the code stream, 3 that many literal code bytes.
/// </summary>
internal sealed class ByteRle
{
    private readonly ByteReader _control;
    private readonly ByteReader _code;
    private long _setLength;
    private byte _setValue;
    private long _copyLength;

    public ByteRle(ByteReader control, ByteReader code)
    {
        _control = control;
        _code = code;
    }

    public bool IsFinished => _setLength == 0 && _copyLength == 0 && _control.IsFinished && _code.IsFinished;

    /// <summary>
    /// Adds source to destination byte by byte, wrapping at 256, as the diff's add data works.
    /// </summary>
    public static void AddBytes(Span<byte> destination, ReadOnlySpan<byte> source)
    {
        for (int i = 0; i < source.Length; i++)
            destination[i] += source[i];
    }

    /// <summary>
    /// Adds the next destination.Length decoded bytes to destination.
    /// </summary>
    public ValueTask AddToAsync(Memory<byte> destination, CancellationToken cancellationToken) =>
        DecodeAsync(destination, destination.Length, cancellationToken);

    /// <summary>
    /// Passes over the decoded bytes of new data that the diff copies instead of adding.
    /// </summary>
    public ValueTask SkipAsync(long count, CancellationToken cancellationToken) =>
        DecodeAsync(Memory<byte>.Empty, count, cancellationToken);

    private async ValueTask DecodeAsync(Memory<byte> destination, long count, CancellationToken cancellationToken)
    {
        bool add = !destination.IsEmpty;
        long done = 0;
        while (done < count)
        {
            if (_setLength > 0)
            {
                int step = (int)Math.Min(Math.Min(_setLength, count - done), int.MaxValue);
                if (add && _setValue != 0)
                {
                    foreach (ref byte value in destination.Span.Slice((int)done, step))
                        value += _setValue;
                }
                _setLength -= step;
                done += step;
            }
            else if (_copyLength > 0)
            {
                int step = (int)Math.Min(Math.Min(_copyLength, count - done), int.MaxValue);
                var chunk = await _code.ReadChunkAsync(step, cancellationToken).ConfigureAwait(false);
                if (add) AddBytes(destination.Span.Slice((int)done, chunk.Length), chunk.Span);
                _copyLength -= chunk.Length;
                done += chunk.Length;
            }
            else
            {
                if (_control.IsFinished) throw new InvalidDataException("RLE data is shorter than the new data.");
                var (lengthValue, type) = await _control.ReadTaggedAsync(2, cancellationToken).ConfigureAwait(false);
                if (lengthValue >= long.MaxValue) throw new InvalidDataException("Invalid RLE length.");
                long length = (long)lengthValue + 1;
                switch (type)
                {
                    case 0:
                    case 1:
                        _setValue = type == 0 ? (byte)0 : (byte)255;
                        _setLength = length;
                        break;
                    case 2:
                        _setValue = (await _code.ReadChunkAsync(1, cancellationToken).ConfigureAwait(false)).Span[0];
                        _setLength = length;
                        break;
                    default:
                        _copyLength = length;
                        break;
                }
            }
        }
    }
}

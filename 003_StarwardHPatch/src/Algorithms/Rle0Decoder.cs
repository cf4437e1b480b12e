/*
 * Applies an alternating stream of zero-run and literal-run lengths to destination spans, starting
 * with a zero run. Zero runs leave destination bytes untouched, and literal runs pass code bytes
 * to ByteRle.AddBytes. Run state carries over between AddTo calls, so one run can span several
 * destinations.
 */
using System;
using System.IO;

namespace Starward.HPatch.Algorithms;

/// <summary>
/// Decodes the SF20 byte RLE directly into the current cover slice without
/// requiring a second full-file compressed-data buffer.
/// </summary>
internal sealed class Rle0Decoder
{
    private readonly byte[] _code;
    private readonly int _end;
    private int _position;
    private long _zeroRemaining;
    private long _valueRemaining;
    private bool _decoded;
    private bool _needZeroRun = true;

    public Rle0Decoder(byte[] code, int start, int end)
    {
        _code = code;
        _position = start;
        _end = end;
    }

    public void AddTo(Span<byte> destination)
    {
        int produced = 0;
        // Example: a zero run of 3 and a literal run of 2 on a 4-byte destination skip 3 bytes and
        // apply 1 literal, and the next call begins with the remaining literal.
        while (produced < destination.Length)
        {
            if (_zeroRemaining > 0)
            {
                int count = (int)Math.Min(_zeroRemaining,
                    destination.Length - produced);
                _zeroRemaining -= count;
                produced += count;
            }
            else if (_valueRemaining > 0)
            {
                int count = (int)Math.Min(_valueRemaining,
                    destination.Length - produced);
                ByteRle.AddBytes(destination.Slice(produced, count),
                    _code.AsSpan(_position, count));
                _position += count;
                _valueRemaining -= count;
                produced += count;
            }
            else if (_needZeroRun)
            {
                _zeroRemaining = ReadLength();
                _needZeroRun = false;
            }
            else
            {
                _valueRemaining = ReadLength();
                // Literal lengths are checked against the code bytes left; zero-run lengths need
                // no such check because they consume no code.
                if (_valueRemaining > _end - _position)
                    throw new InvalidDataException("Invalid SF20 RLE data.");
                _needZeroRun = true;
            }
        }
    }

    public void VerifyFinished()
    {
        if (_zeroRemaining != 0 || _valueRemaining != 0)
            throw new InvalidDataException("SF20 RLE data was longer than the covered data.");
        // The end check applies only once some length has been read, so a decoder that was never
        // asked for bytes passes with its code unread.
        if (_decoded && _position != _end)
            throw new InvalidDataException("SF20 RLE data was not fully consumed.");
    }

    private long ReadLength()
    {
        _decoded = true;
        ulong value = Varint.ReadTagged(_code.AsSpan(0, _end), ref _position, 0).Value;
        if (value > long.MaxValue)
            throw new InvalidDataException("Invalid SF20 RLE length.");
        return (long)value;
    }
}

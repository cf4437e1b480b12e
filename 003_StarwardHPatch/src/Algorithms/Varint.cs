/*
 * Decodes big-endian base-128 varints whose first byte also carries tagBits tag bits, up to ten
 * bytes in all.
 */
using System;
using System.IO;

namespace Starward.HPatch.Algorithms;

internal static class Varint
{
    public static ulong Read(ReadOnlySpan<byte> data, ref int position, int tagBits)
    {
        return ReadTagged(data, ref position, tagBits).Value;
    }

    public static (ulong Value, uint Tag) ReadTagged(ReadOnlySpan<byte> data, ref int position, int tagBits)
    {
        if ((uint)position >= (uint)data.Length)
            throw new InvalidDataException("Invalid varint: truncated.");

        byte first = data[position++];
        // The first byte holds the tag bits on top, then a continuation bit, then 7 - tagBits
        // value bits; with tagBits 1, 0x85 gives tag 1, no continuation and value 5.
        uint tag = (uint)(first >> (8 - tagBits));
        ulong result = (ulong)(first & ((1 << (7 - tagBits)) - 1));
        if ((first & (1 << (7 - tagBits))) == 0)
            return (result, tag);

        int bytes = 1;
        int b;
        do
        {
            if (++bytes > 10)
                throw new InvalidDataException("Invalid varint: too many bytes.");
            if ((uint)position >= (uint)data.Length)
                throw new InvalidDataException("Invalid varint: truncated.");
            b = data[position++];
            if (result > (ulong.MaxValue >> 7))
                throw new InvalidDataException("Invalid varint: value overflow.");
            // With tagBits 0, the bytes 0x81 0x05 decode to (1 << 7) | 5 = 133.
            result = (result << 7) | (uint)(b & 0x7f);
        } while ((b & 0x80) != 0);
        return (result, tag);
    }
}

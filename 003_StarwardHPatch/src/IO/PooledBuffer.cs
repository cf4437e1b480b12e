using System;
using System.Buffers;
using System.IO;

namespace Starward.HPatch.IO;

/// <summary>
/// A byte array rented from the shared pool. Span covers the requested size; Array is the rented
/// array itself and may be longer.
/// </summary>
internal sealed class PooledBuffer : IDisposable
{
    private readonly int _length;

    private PooledBuffer(byte[] array, int length)
    {
        Array = array;
        _length = length;
    }

    public byte[]? Array { get; private set; }

    public Span<byte> Span => Array.AsSpan(0, _length);

    public static PooledBuffer Rent(long size)
    {
        if (size < 0 || size > System.Array.MaxLength)
            throw new InvalidDataException("Buffer size is out of range.");
        return new PooledBuffer(ArrayPool<byte>.Shared.Rent((int)size), (int)size);
    }

    public void Dispose()
    {
        if (Array is null) return;
        ArrayPool<byte>.Shared.Return(Array);
        Array = null;
    }
}

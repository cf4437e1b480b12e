/*
 * Rents pooled buffers sized from a cache budget and records each one, so a single Dispose
 * disposes all of them; rented buffers belong to this cache.
 */
using System;
using System.Collections.Generic;
using Starward.HPatch.IO;

namespace Starward.HPatch.Algorithms;

internal sealed class IoCache : IDisposable
{
    private readonly List<PooledBuffer> _buffers = new();

    public IoCache(long cacheSize, int parts)
    {
        // Each slice is the budget split evenly but capped at 2 MiB, so 8 MiB over 2 parts gives 2
        // MiB rather than 4 MiB.
        SliceSize = Math.Min(cacheSize / parts, 1L << 21);
    }

    public long SliceSize { get; }

    public PooledBuffer RentSlice()
    {
        var buffer = PooledBuffer.Rent(SliceSize);
        _buffers.Add(buffer);
        return buffer;
    }

    public PooledBuffer RentOutputSlice()
    {
        var buffer = PooledBuffer.Rent(Math.Min(SliceSize, 1L << 20));
        _buffers.Add(buffer);
        return buffer;
    }

    public PooledBuffer Rent(long size)
    {
        var buffer = PooledBuffer.Rent(size);
        _buffers.Add(buffer);
        return buffer;
    }

    public void Dispose()
    {
        foreach (var buffer in _buffers)
            buffer.Dispose();
    }
}

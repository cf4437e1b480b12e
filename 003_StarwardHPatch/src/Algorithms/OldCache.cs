/*
 * Serves reads of the old file through one of three modes chosen once in Create: a full in-memory
 * copy when the file fits the budget, a small two-way set-associative block cache, or direct reads
 * from the source. Small reads are split at block boundaries and copied out of cached blocks. A
 * long streak of misses switches to a stretch of uncached reads, so scattered access does not keep
 * replacing blocks.
 */
using System;
using System.Numerics;
using Starward.HPatch.IO;

namespace Starward.HPatch.Algorithms;

/// <summary>
/// Exact input speedup for ApplyPatch.  It never changes byte values or cover
/// ordering.  Small referenced-old files are completely materialized; larger
/// files use a two-way 4-16 KiB block cache.
/// </summary>
internal sealed class OldCache
{
    private readonly IOldInput _source;
    private readonly PooledBuffer? _buffer;
    private readonly byte[]? _blocks;
    private readonly long[]? _blockIndices;
    private readonly byte[]? _nextWay;
    private readonly int _blockSize;
    private readonly int _setMask;
    private int _missStreak;
    private int _bypassRemaining;
    private int _bypassLength = 32;

    private OldCache(IOldInput source, PooledBuffer? buffer, byte[]? blocks,
        long[]? blockIndices, byte[]? nextWay, int blockSize, int blockCount)
    {
        _source = source;
        _buffer = buffer;
        _blocks = blocks;
        _blockIndices = blockIndices;
        _nextWay = nextWay;
        _blockSize = blockSize;
        // Slots come in pairs, one pair per set, so the mask covers blocks/2 sets; with 32 blocks
        // it is 15.
        _setMask = blockCount > 0 ? (blockCount / 2) - 1 : 0;
    }

    public static OldCache Create(IOldInput source, IoCache cache, long cacheBudget)
    {
        // Whole-file mode needs the length to fit one array because Read indexes the buffer with
        // an int cast of the position.
        if (cacheBudget > 0 && source.Length > 0 && source.Length <= cacheBudget &&
            source.Length <= Array.MaxLength)
        {
            var exact = cache.Rent(source.Length);
            source.Read(0, exact.Span.Slice(0, (int)source.Length));
            return new OldCache(source, exact, null, null, null, 0, 0);
        }
        if (cacheBudget >= 8192 && source.Length > 4096)
        {
            // For a 256 KiB budget the block size is 262144/32 = 8192 and the block count is
            // 262144/8192 = 32, giving 32 blocks of 8 KiB in 16 sets.
            int blockSize = (int)Math.Clamp(cacheBudget / 32, 4096, 16384);
            int blocks = RoundDownToPowerOfTwo((int)Math.Clamp(cacheBudget / blockSize, 2, 64));
            var storage = cache.Rent((long)blockSize * blocks);
            var indices = new long[blocks];
            // -1 marks an empty slot, so it can never match the index of a block reached from a
            // nonnegative position.
            Array.Fill(indices, -1L);
            return new OldCache(source, null, storage.Array!, indices, new byte[blocks / 2], blockSize, blocks);
        }
        return new OldCache(source, null, null, null, null, 0, 0);
    }

    public void Read(long position, Span<byte> destination)
    {
        if (_buffer is not null)
        {
            _buffer.Span.Slice((int)position, destination.Length).CopyTo(destination);
            return;
        }
        // A request of at least one block is read directly from the source instead of through the
        // block cache.
        if (_blocks is null || destination.Length >= _blockSize)
        {
            _source.Read(position, destination);
            return;
        }

        while (!destination.IsEmpty)
        {
            long block = position / _blockSize;
            int offset = (int)(position % _blockSize);
            // With 4096-byte blocks, position 5000 and 300 bytes give block 1, offset 904 and
            // length 300.
            int length = Math.Min(destination.Length, _blockSize - offset);
            if (_bypassRemaining > 0)
            {
                _bypassRemaining--;
                _source.Read(position, destination.Slice(0, length));
                position += length;
                destination = destination.Slice(length);
                continue;
            }

            int slot = FindSlot(block);
            if (slot < 0)
            {
                // After 64 misses in a row, the next _bypassLength chunks skip the cache. That
                // length starts at 32, doubles on each trigger up to 4096 chunks and never
                // shrinks. The chunk being read now counts as the first bypassed one.
                if (++_missStreak >= 64)
                {
                    _missStreak = 0;
                    _bypassRemaining = _bypassLength;
                    _bypassLength = Math.Min(_bypassLength * 2, 4096);
                    _bypassRemaining--;
                    _source.Read(position, destination.Slice(0, length));
                    position += length;
                    destination = destination.Slice(length);
                    continue;
                }

                slot = ReserveSlot(block);
                long source = block * _blockSize;
                // The last block of the source may be short, so only the bytes that exist are read
                // into the slot.
                int available = (int)Math.Min(_blockSize, _source.Length - source);
                _source.Read(source, BlockSpan(slot).Slice(0, available));
                _blockIndices![slot] = block;
            }
            else
            {
                _missStreak = 0;
            }
            BlockSpan(slot).Slice(offset, length).CopyTo(destination);
            position += length;
            destination = destination.Slice(length);
        }
    }

    private int FindSlot(long blockIndex)
    {
        long[] indices = _blockIndices!;
        int first = SetSlot(blockIndex);
        if (indices[first] == blockIndex)
        {
            // Marking the other way as the next victim gives least-recently-used replacement
            // within each two-way set.
            _nextWay![first >> 1] = 1;
            return first;
        }
        int second = first + 1;
        if (indices[second] == blockIndex)
        {
            _nextWay![first >> 1] = 0;
            return second;
        }
        return -1;
    }

    private int ReserveSlot(long blockIndex)
    {
        int first = SetSlot(blockIndex);
        int set = first >> 1;
        int victim = _nextWay![set];
        _nextWay[set] = (byte)(victim ^ 1);
        return first + victim;
    }

    /// <summary>
    /// With mask 15, block 37 maps to set 5, which is slots 10 and 11.
    /// </summary>
    private int SetSlot(long blockIndex) => (int)(blockIndex & _setMask) << 1;
    private Span<byte> BlockSpan(int slot) => _blocks.AsSpan(slot * _blockSize, _blockSize);
    private static int RoundDownToPowerOfTwo(int value) =>
        value < 2 ? 2 : 1 << BitOperations.Log2((uint)value);
}

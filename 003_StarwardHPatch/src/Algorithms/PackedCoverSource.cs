/*
 * Decodes a counted sequence of covers, each an old position, a new position and a length, from
 * three varint streams that may all be one reader. Old positions are signed deltas from the
 * previous old position, or from the end of the previous old range when configured. New positions
 * are gaps after the end of the previous new range. NextAsync first tries to decode a whole cover
 * from buffered bytes and otherwise falls back to awaited reads. VerifyFinished checks that the
 * count and every stream were used up.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Starward.HPatch.IO;

namespace Starward.HPatch.Algorithms;

internal sealed class PackedCoverSource
{
    private readonly ByteReader _oldPos;
    private readonly ByteReader _newPos;
    private readonly ByteReader _lengths;
    private readonly bool _oldPosBackAddsLength;
    private readonly bool _singleReader;
    private long _coverCount;
    private long _oldPosBack;
    private long _newPosBack;

    public PackedCoverSource(ByteReader oldPos, ByteReader newPos, ByteReader lengths,
        long coverCount, bool oldPosBackAddsLength)
    {
        _oldPos = oldPos;
        _newPos = newPos;
        _lengths = lengths;
        _coverCount = coverCount;
        _oldPosBackAddsLength = oldPosBackAddsLength;
        // With one shared reader, the three values of a cover sit back to back in one stream, so
        // the buffered path peeks them at growing offsets.
        _singleReader = ReferenceEquals(oldPos, newPos) && ReferenceEquals(newPos, lengths);
    }

    public Cover Current { get; private set; }
    public bool IsFinished => _coverCount == 0 && _oldPos.IsFinished && _newPos.IsFinished
        && _lengths.IsFinished;

    public ValueTask<bool> NextAsync(CancellationToken cancellationToken)
    {
        if (_coverCount == 0)
            return ValueTask.FromResult(false);

        if (TryNextBuffered())
            return ValueTask.FromResult(true);

        return NextSlowAsync(cancellationToken);
    }

    private async ValueTask<bool> NextSlowAsync(CancellationToken cancellationToken)
    {
        // The awaits run in old, new, length order, which matters when all three streams are the
        // same reader.
        var (oldDelta, sign) = await _oldPos.ReadTaggedAsync(1, cancellationToken).ConfigureAwait(false);
        ulong copyLengthValue = await _newPos.ReadUIntAsync(cancellationToken).ConfigureAwait(false);
        ulong lengthValue = await _lengths.ReadUIntAsync(cancellationToken).ConfigureAwait(false);

        Apply(oldDelta, sign, copyLengthValue, lengthValue);
        return true;
    }

    private bool TryNextBuffered()
    {
        if (_singleReader)
        {
            // Each peek starts at the total bytes taken by the earlier peeks, because nothing is
            // advanced until all three values have been seen.
            if (!_oldPos.TryPeekTaggedAt(1, 0, out ulong oldPeek, out uint signPeek,
                    out int consumed) ||
                !_oldPos.TryPeekTaggedAt(0, consumed, out ulong copyLengthPeek, out _,
                    out int consumed2) ||
                !_oldPos.TryPeekTaggedAt(0, consumed + consumed2, out ulong lengthPeek, out _,
                    out int consumed3))
                return false;
            _oldPos.AdvanceBuffered(consumed + consumed2 + consumed3);
            Apply(oldPeek, signPeek, copyLengthPeek, lengthPeek);
            return true;
        }

        // No reader advances unless all three peeks succeed, so a partly buffered cover leaves
        // every stream untouched and the slow path reads the whole cover again.
        if (!_oldPos.TryPeekTagged(1, out ulong oldDelta, out uint sign, out int c1) ||
            !_newPos.TryPeekTagged(0, out ulong copyLengthValue, out _, out int c2) ||
            !_lengths.TryPeekTagged(0, out ulong lengthValue, out _, out int c3))
            return false;
        _oldPos.AdvanceBuffered(c1);
        _newPos.AdvanceBuffered(c2);
        _lengths.AdvanceBuffered(c3);
        Apply(oldDelta, sign, copyLengthValue, lengthValue);
        return true;
    }

    private void Apply(ulong oldDelta, uint sign, ulong copyLengthValue, ulong lengthValue)
    {
        if (oldDelta > long.MaxValue)
            throw new InvalidDataException("Cover oldPos is too large.");

        // Example: back positions 100 and 500, old delta 20 with sign 1, copy length 10 and length
        // 30 give cover (80, 510, 30). The new back then becomes 540, and the old back becomes 110
        // or 80 depending on _oldPosBackAddsLength.
        long oldPos = sign == 0
            ? CheckedAdd(_oldPosBack, (long)oldDelta)
            : CheckedSub(_oldPosBack, (long)oldDelta);
        if (copyLengthValue > long.MaxValue || lengthValue > long.MaxValue)
            throw new InvalidDataException("Cover value is too large.");
        long copyLength = (long)copyLengthValue;
        long length = (long)lengthValue;
        long newPos = CheckedAdd(_newPosBack, copyLength);

        Current = new Cover(oldPos, newPos, length);
        _oldPosBack = _oldPosBackAddsLength ? CheckedAdd(oldPos, length) : oldPos;
        _newPosBack = CheckedAdd(newPos, length);
        _coverCount--;
    }

    public void VerifyFinished()
    {
        if (!IsFinished)
            throw new InvalidDataException("Cover section was not fully consumed.");
    }

    private static long CheckedAdd(long left, long right)
    {
        try { return checked(left + right); }
        catch (OverflowException) { throw new InvalidDataException("Cover value overflow."); }
    }

    private static long CheckedSub(long left, long right)
    {
        try { return checked(left - right); }
        catch (OverflowException) { throw new InvalidDataException("Cover value overflow."); }
    }
}

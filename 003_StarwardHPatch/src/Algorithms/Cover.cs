namespace Starward.HPatch.Algorithms;

/// <summary>
/// Length bytes of the new data at NewPos are the old data at OldPos plus the diff's add data.
/// </summary>
internal readonly record struct Cover(long OldPos, long NewPos, long Length);

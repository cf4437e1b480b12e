/*
 * Reads exact byte ranges from a window over either a stream or a file handle, adding the window
 * start to every requested offset and failing on a short read. The handle path is positional. The
 * stream path sets the stream's shared Position before each read. ReadAsync picks between the
 * synchronous handle path, the asynchronous handle path and the stream path.
 */
using System;
using System.IO;
using Microsoft.Win32.SafeHandles;
using System.Threading;
using System.Threading.Tasks;

namespace Starward.HPatch.IO;

/// <summary>
/// Random reader over one diff section.
/// File-backed readers use <see cref="RandomAccess"/> and have no shared file pointer.
/// </summary>
internal sealed class RandomStreamSource
{
    private readonly Stream _stream;
    private readonly SafeFileHandle? _handle;
    private readonly bool _handleIsAsync;
    /// <summary>
    /// Start of the window in the underlying stream or file; every offset passed to a read is
    /// relative to it.
    /// </summary>
    private readonly long _start;

    public RandomStreamSource(Stream stream, long start, long length)
    {
        _stream = stream;
        _start   = start;
        Length   = length;
    }

    /// <summary>
    /// Reads through the file handle; isAsync says whether the handle was opened for asynchronous
    /// I/O.
    /// </summary>
    public RandomStreamSource(SafeFileHandle handle, bool isAsync, long start, long length)
    {
        // Stream.Null keeps _stream non-null; the handle reads never reach it because _handle is
        // checked first.
        _stream = Stream.Null;
        _handle = handle;
        _handleIsAsync = isAsync;
        _start = start;
        Length = length;
    }

    public long Length { get; }

    public void Read(long offset, Span<byte> destination)
    {
        // Offsets are not checked against Length here; a read past the end of the data ends in the
        // zero-read exception.
        if (_handle is not null)
        {
            while (!destination.IsEmpty)
            {
                int read = RandomAccess.Read(_handle, destination, _start + offset);
                if (read == 0) throw new InvalidDataException("Unexpected end of diff data.");
                // RandomAccess keeps no file position, so the offset is advanced by hand after
                // each partial read.
                offset     += read;
                destination = destination[read..];
            }

            return;
        }

        // The stream path seeks once, and the stream's own position then advances as bytes arrive.
        _stream.Position = _start + offset;
        while (!destination.IsEmpty)
        {
            int read = _stream.Read(destination);
            if (read == 0) throw new InvalidDataException("Unexpected end of diff data.");
            destination = destination[read..];
        }
    }

    public ValueTask ReadAsync(long offset, Memory<byte> destination, CancellationToken cancellationToken)
    {
        if (_handle is not null)
        {
            // A handle opened without async I/O is read synchronously and a completed task is
            // returned; the cancellation token is not passed on along that path.
            if (!_handleIsAsync)
            {
                Read(offset, destination.Span);
                return ValueTask.CompletedTask;
            }

            return ReadHandleAsync(offset, destination, cancellationToken);
        }

        return ReadStreamAsync(offset, destination, cancellationToken);
    }

    private async ValueTask ReadHandleAsync(long offset, Memory<byte> destination,
        CancellationToken cancellationToken)
    {
        while (!destination.IsEmpty)
        {
            int read = await RandomAccess.ReadAsync(_handle!, destination, _start + offset, cancellationToken).ConfigureAwait(false);
            if (read == 0) throw new InvalidDataException("Unexpected end of diff data.");
            offset     += read;
            destination = destination[read..];
        }
    }

    private async ValueTask ReadStreamAsync(long offset, Memory<byte> destination,
        CancellationToken cancellationToken)
    {
        _stream.Position = _start + offset;
        while (!destination.IsEmpty)
        {
            int read = await _stream.ReadAsync(destination, cancellationToken).ConfigureAwait(false);
            if (read == 0) throw new InvalidDataException("Unexpected end of diff data.");
            destination = destination[read..];
        }
    }
}

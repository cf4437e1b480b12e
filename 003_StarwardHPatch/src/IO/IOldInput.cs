/*
 * Random-access source of old-file bytes with a known total length.
 */
using System;

namespace Starward.HPatch.IO;

internal interface IOldInput { long Length { get; } void Read(long offset, Span<byte> destination); }

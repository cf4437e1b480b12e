/*
 * Enumerates four download states: pending, downloading, completed or canceled.
 */
namespace Starward.Services.Cache;

public enum DownloadState
{
    /// <summary>
    /// Declared first, so Pending is the default value, zero.
    /// </summary>
    Pending,

    Downloading,

    Completed,

    Canceled,
}

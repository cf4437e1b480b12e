/*
 * One file of a ReleaseVersion: path, long size, hash and URL.
 */
namespace Starward.RPC.Update;

public class ReleaseFile
{
    public string Path { get; set; } = "";

    public long Size { get; set; }

    public string Hash { get; set; } = "";

    public string Url { get; set; } = "";
}

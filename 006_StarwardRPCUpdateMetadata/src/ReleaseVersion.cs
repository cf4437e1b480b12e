namespace Starward.RPC.Update;

/// <summary>
/// A version and the files it is made of.
/// </summary>
public class ReleaseVersion
{
    public string Version { get; set; } = "";

    public List<ReleaseFile> Files { get; set; } = new();
}

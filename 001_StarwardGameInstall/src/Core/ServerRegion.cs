/*
 * Two server regions; CutsceneDispatchInfo reads its region field as one of these.
 */
namespace Starward.Core;

public enum ServerRegion
{
    China,

    Global,
}

/*
 * Two install kinds; by default serialized as numbers: Portable 0, Setup 1.
 */
namespace Starward.Setup.Core;

public enum InstallType
{
    Portable,

    Setup,
}

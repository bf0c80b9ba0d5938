using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers;

/// <summary>
/// Contains a list of all synchronizer types available.
/// </summary>
internal static class SyncTypeManager
{
    public static SyncTypeDescriptor[] Descriptors
    {
        get
        {
            // Returns the kernel sync type service's array without copying it.
            return Daldevel.RemoteDesktopManager.Kernel.SyncTypeService.Descriptors;
        }
    }
}

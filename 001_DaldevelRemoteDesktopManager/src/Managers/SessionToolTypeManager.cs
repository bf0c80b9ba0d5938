using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers;

/// <summary>
/// Singleton that contains a list of all SessionTools type available.
/// </summary>
internal static class SessionToolTypeManager
{
    public static SessionToolConnectionTypeDescriptor[] Descriptors
    {
        get
        {
            // Returns the kernel's array itself, so every caller reads the same one.
            return Daldevel.RemoteDesktopManager.Kernel.SessionToolTypeService.Descriptors;
        }
    }
}

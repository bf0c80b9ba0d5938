/*
 * Gives the Managers layer internal access to the kernel's VPN type descriptors, either the whole
 * array or one found by application and configuration name.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.VPNTypeDescriptors;

namespace Daldevel.RemoteDesktopManager.Managers
{
    internal static class VPNManager
    {
        /// <summary>
        /// Read from the kernel on each access.
        /// </summary>
        internal static VPNTypeDescriptor[] Descriptors => Daldevel.RemoteDesktopManager.Kernel.VPNService.Descriptors;

        internal static VPNTypeDescriptor Find(VPNApplication applicationName, String configName)
        {
            return Daldevel.RemoteDesktopManager.Kernel.VPNService.Find(applicationName, configName);
        }
    }
}

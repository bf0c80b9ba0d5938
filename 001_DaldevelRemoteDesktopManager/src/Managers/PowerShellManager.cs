/*
 * Keeps a static on/off flag that callers set and read through IsPowerShell, and exposes
 * OpenCmdLet, which throws PlatformNotSupportedException on every call.
 */
using System;

using Microsoft.Win32;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Manager for executing CmdLets in .Net without Windows PowerShell
    /// </summary>
    public static class PowerShellManager
    {
        private const string MODULE_NAME = "ModuleName";
        private const string PS_REGISTRY_PATH = @"SOFTWARE\Wow6432Node\Microsoft\PowerShell\1\PowerShellSnapIns\{0}";
        private static bool _isPowerShell;

        #region Properties
        public static bool IsPowerShell { get => _isPowerShell; set => _isPowerShell = value; }
        #endregion

        #region Methods		

        public static void OpenCmdLet()
        {
            // No state is read or changed before the throw, so callers must catch it, and
            // IsPowerShell keeps whatever value was last set.
            throw new PlatformNotSupportedException();
        }

        #endregion Methods

    }
}

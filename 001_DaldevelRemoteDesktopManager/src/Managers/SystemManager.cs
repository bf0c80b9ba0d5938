namespace Daldevel.RemoteDesktopManager.Managers;

/// <summary>
/// Read-only access to system information, each value taken from the kernel system service.
/// </summary>
internal static class SystemManager
{
    /// <summary>
    /// Get the assembly version
    /// </summary>
    public static string AssemblyVersion
    {
        get
        {
            return Daldevel.RemoteDesktopManager.Kernel.SystemService.AssemblyVersion;
        }
    }

    /// <summary>
    /// Get the version of the targeted dotnet runtime
    /// </summary>
    public static string DotNetRunTime
    {
        get
        {
            return Daldevel.RemoteDesktopManager.Kernel.SystemService.DotNetRunTime;
        }
    }

    /// <summary>
    /// True if running on a development computer
    /// </summary>
    public static bool IsDevelopmentComputer
    {
        get
        {
            // Read from the kernel on every access; nothing is cached here.
            return Daldevel.RemoteDesktopManager.Kernel.SystemService.IsDevelopmentComputer;
        }
    }

    /// <summary>
    /// Return if the running application is 32 bits or 64 bits
    /// </summary>
    public static string RunningArchitectureBit
    {
        get
        {
            // Returned as text rather than a number.
            return Daldevel.RemoteDesktopManager.Kernel.SystemService.RunningArchitectureBit;
        }
    }
}

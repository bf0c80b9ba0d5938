namespace Daldevel.RemoteDesktopManager.Managers;

/// <summary>
/// Profile manager to easily log profile of the Application
/// </summary>
internal static class ProfileManager
{
    /// <summary>
    /// Exposes the kernel profile service's CLEAR value unchanged.
    /// </summary>
    public static string CLEAR
    {
        get
        {
            return Daldevel.RemoteDesktopManager.Kernel.ProfileService.CLEAR;
        }
    }

    #region Properties

    /// <summary>
    /// Profile mode enabled
    /// </summary>
    public static bool IsEnabled
    {
        // Read on every access, so it follows the kernel profile service's current state rather
        // than a cached copy.
        get
        {
            return Daldevel.RemoteDesktopManager.Kernel.ProfileService.IsEnabled;
        }
    }

    /// <summary>
    /// Remote profiling enabled
    /// </summary>
    public static bool IsRemoteEnabled
    {
        get
        {
            // Forwards to the kernel, separately from IsEnabled.
            return Daldevel.RemoteDesktopManager.Kernel.ProfileService.IsRemoteEnabled;
        }
    }

    #endregion

    /// <summary>
    /// Must be used when performance needs to be optimized. Verify if the requested profiler level is enabled.
    /// </summary>
    /// <param name="profilerLevel"></param>
    /// <returns></returns>
    public static bool IsProfilerLevel(ProfilerLevel profilerLevel)
    {
        // Checking the level first lets a caller skip building a costly message when that level is
        // off.
        return Daldevel.RemoteDesktopManager.Kernel.ProfileService.IsProfilerLevel(profilerLevel);
    }

    /// <summary>
    /// Logs a debug message without encryption
    /// </summary>
    /// <param name="message"></param>
    public static void LogDebug(string message, ProfilerLevel profilerLevel = ProfilerLevel.Basic)
    {
        // This overload forwards without the encrypt argument; the three-argument overload passes
        // it explicitly.
        Daldevel.RemoteDesktopManager.Kernel.ProfileService.LogDebug(message, profilerLevel);
    }

    /// <summary>
    /// Logs a debug message, optionally encrypted
    /// </summary>
    /// <param name="message"></param>
    /// <param name="profilerLevel"></param>
    /// <param name="encrypt"></param>
    public static void LogDebug(string message, ProfilerLevel profilerLevel, bool encrypt)
    {
        // The encrypt flag is passed through unchanged to the kernel profile service.
        Daldevel.RemoteDesktopManager.Kernel.ProfileService.LogDebug(message, profilerLevel, encrypt);
    }
}

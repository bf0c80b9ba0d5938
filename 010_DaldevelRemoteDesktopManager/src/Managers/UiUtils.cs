namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Display switches of the user interface.
    /// </summary>
    public static class UiUtils
    {
        /// <summary>Whether a remote application window may be brought up; prompts turn it off.</summary>
        public static bool ShowRemoteApp { get; set; }
    }
}

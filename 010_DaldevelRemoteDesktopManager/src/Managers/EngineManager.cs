namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Which build of the program runs: the Mac build, and its universal (both processor) form.
    /// This Android build is neither.
    /// </summary>
    public static class EngineManager
    {
        public static bool IsMacMode => ApplicationManager.IsMac;

        public static bool IsUniversalMode => false;
    }
}

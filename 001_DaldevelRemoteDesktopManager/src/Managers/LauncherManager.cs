/*
 * Reports that the application is never running as a launcher, because IsLauncher always returns
 * false.
 */
namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class LauncherManager
    {
        public static bool IsLauncher => false;
    }
}

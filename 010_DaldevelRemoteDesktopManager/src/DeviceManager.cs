namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// Facts about the device and the installed app that the managers read.
    /// </summary>
    public static class DeviceManager
    {
        /// <summary>
        /// The app's package name, from the application context.
        /// </summary>
        public static string PackageName => Android.App.Application.Context.ApplicationInfo.PackageName;
    }
}

using System.Runtime.InteropServices;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The program's version and the runtime it runs on, as the data source information shows them.
    /// </summary>
    public static class SystemInformationManager
    {
        public static string ApplicationVersion => ApplicationManager.ApplicationVersion;

        /// <summary>
        /// The build number of the installed package; null when the package is not known.
        /// </summary>
        public static string VersionDetails
        {
            get
            {
                var packageName = DeviceManager.PackageName;
                var info = packageName == null ? null : Android.App.Application.Context.PackageManager?.GetPackageInfo(packageName, Android.Content.PM.PackageInfoFlags.MetaData);
                return info?.LongVersionCode.ToString();
            }
        }

        public static string FrameworkVersion => RuntimeInformation.FrameworkDescription;
    }
}

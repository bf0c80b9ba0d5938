using Android.OS;

using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    using Resources = global::Resources;

    /// <summary>
    /// Reports device and runtime facts; most values come from SystemManager, while brand checks
    /// read Android.OS.Build directly.
    /// </summary>
    public class SystemService : ISystemService
    {
        #region ISystemService

        public string AssemblyCompany
        {
            get { return SystemManager.AssemblyCompany; }
        }

        public string AssemblyVersion
        {
            get { return SystemManager.AssemblyVersion; }
        }

        public string DotNetRunTime
        {
            get { return SystemManager.DotNetRunTime; }
        }

        public bool IsAmazonDevice
        {
            // Case-insensitive comparison under the current culture against a resource string, so
            // the match depends on that resource value.
            get { return Android.OS.Build.Brand.Equals(Resources.Resource.SystemService_AmazonKindleFire, System.StringComparison.CurrentCultureIgnoreCase); }
        }

        public bool IsDevelopmentComputer
        {
            get { return SystemManager.IsDevelopmentComputer; }
        }

        public bool IsSupportedOS
        {
            // Every Android device running the app is treated as supported.
            get { return true; }
        }

        public bool IsTerminalFullScreenSupported
        {
            get { return Android.OS.Build.Brand.Equals(Resources.Resource.SystemService_AmazonKindleFire, System.StringComparison.CurrentCultureIgnoreCase); }
        }

        public bool IsThreeFingerTouchSupported
        {
            // Three-finger touch is turned off exactly when the brand matches the resource checked
            // in IsAmazonDevice.
            get { return (!IsAmazonDevice); }
        }

        public string OSInfo
        {
            // The format resource must take five placeholders: brand, model, release, SDK string
            // and SDK integer.
            get { return string.Format(Resources.Resource.SystemService_OSInfo, Android.OS.Build.Brand, Android.OS.Build.Model, Android.OS.Build.VERSION.Release, Android.OS.Build.VERSION.Sdk, Android.OS.Build.VERSION.SdkInt); }

        }

        public System.Diagnostics.Process Process
        {
            get { return SystemManager.Process; }
        }

        public string RunningArchitectureBit
        {
            get { return SystemManager.RunningArchitectureBit; }   
        }

        #endregion

        #region IService

        public string ServiceName
        {
            get { return Resources.Resource.ServiceMediator_SystemService; }
        }

        #endregion
    }
}

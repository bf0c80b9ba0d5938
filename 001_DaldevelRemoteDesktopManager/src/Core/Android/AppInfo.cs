namespace Core.Android
{
    /// <summary>
    /// Facts about the app that hosts this core. The core is built for the Android app alone
    /// (its platform is the Android API), so it always runs on Android.
    /// </summary>
    public static class AppInfo
    {
        public static bool RunningOnAndroid()
        {
            return true;
        }
    }
}

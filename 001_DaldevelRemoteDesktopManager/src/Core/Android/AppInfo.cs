namespace Core.Android
{
    /// <summary>
    /// Facts about the application as the Android edition sees them.
    /// </summary>
    public static class AppInfo
    {
        /// <summary>
        /// This core is the one the Android host runs, so it is always on Android.
        /// </summary>
        public static bool RunningOnAndroid() => true;
    }
}

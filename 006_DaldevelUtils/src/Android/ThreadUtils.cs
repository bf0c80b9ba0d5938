using Android.OS;

namespace Daldevel.Utils.Android
{
    public static class ThreadUtils
    {
        /// <summary>
        /// True on the main (UI) thread, the one the main looper runs on.
        /// </summary>
        public static bool IsOnUIThread => Looper.MainLooper.Thread == Java.Lang.Thread.CurrentThread();
    }
}

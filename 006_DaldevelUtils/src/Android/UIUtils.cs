using System;
using Android.Content;
using Android.Widget;

namespace Daldevel.Utils.Android
{
    public static class UIUtils
    {
        /// <summary>
        /// Density-independent pixels in screen pixels, rounded.
        /// </summary>
        public static int ConvertDPToPixels(int dp)
        {
            var density = global::Android.App.Application.Context.Resources.DisplayMetrics.Density;
            return (int)Math.Round(dp * density);
        }

        /// <summary>
        /// Shows the toast on the UI thread, over the current activity or the application.
        /// </summary>
        public static void ShowToast(this Context context, string text, ToastLength length)
        {
            ApplicationUtils.RunOnUIThreadNoActivity(() => Toast.MakeText(context ?? global::Android.App.Application.Context, text, length).Show());
        }

        public static void ShowToast(string text, ToastLength length = ToastLength.Short)
        {
            ShowToast(ApplicationUtils.CurrentActivity, text, length);
        }
    }
}

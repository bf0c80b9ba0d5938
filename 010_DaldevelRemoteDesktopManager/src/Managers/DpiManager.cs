using System;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Image sizes for the screen's density: a size in density-independent pixels becomes this
    /// device's pixels, from the display density of the application context.
    /// </summary>
    public static class DpiManager
    {
        /// <summary>
        /// The two sizes the entry images are drawn at.
        /// </summary>
        public static class Dpis
        {
            public const int Dpi16 = 16;
            public const int Dpi32 = 32;
        }

        /// <summary>
        /// The control the image is for plays no part on this platform: every view has the
        /// screen's density.
        /// </summary>
        public static int ScaleSize(int size, object control = null)
        {
            return (int)Math.Round(size * Android.App.Application.Context.Resources.DisplayMetrics.Density);
        }
    }
}

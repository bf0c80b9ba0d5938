/*
 * Supplies fixed UI colours: an info blue, a text colour that follows the current theme, and six
 * named colours converted once from Android's predefined colours in the static constructor.
 */
using static Daldevel.RemoteDesktopManager.Kernel;
using Color = Daldevel.Drawing.Color;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class ThemeManager
    {
        /// <summary>
        /// Does not depend on Theme, unlike TextForeColor.
        /// </summary>
        public static Color InfoForeColor => Color.FromArgb(35, 126, 180);
        /// <summary>
        /// Black on the light theme, WhiteSmoke otherwise, so text contrasts with the theme background.
        /// </summary>
        public static Color TextForeColor => Theme == Theme.Light ? Color.Black : Color.WhiteSmoke;

        public static Color ColorBlue { get; private set; }
        public static Color ColorBrown { get; private set; }
        public static Color ColorGray { get; private set; }
        public static Color ColorGreen { get; private set; }
        public static Color ColorOrange { get; private set; }
        public static Color ColorRed { get; private set; }

        /// <summary>
        /// Runs once, before the class is first used. ColorBrown takes Android's Maroon rather than
        /// a separate brown.
        /// </summary>
        static ThemeManager()
        {
            ColorBlue = (Color)Android.Graphics.Color.Blue;
            ColorBrown = (Color)Android.Graphics.Color.Maroon;
            ColorGray = (Color)Android.Graphics.Color.Gray;
            ColorGreen = (Color)Android.Graphics.Color.Green;
            ColorOrange = (Color)Android.Graphics.Color.Orange;
            ColorRed = (Color)Android.Graphics.Color.Red;
        }

        /// <summary>
        /// The UI theme.
        /// </summary>
        public static Theme Theme => UIService.Theme;
    }
}

/*
 * Builds a fixed palette of named and extra colors, each keyed by its hex code, and returns it
 * ordered by hue, then saturation, then brightness, so similar shades sit next to each other. It
 * also decides whether a color counts as light from a weighted sum of its channels. GetColorList
 * creates a new dictionary and list on every call, so callers may change the returned list freely.
 * CompareColor is used only as the sort comparison.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;

namespace Daldevel.Utils.Android
{
    public static class ColorUtils
    {
        #region Methods

        /// <summary>
        /// Returns pairs of a "#RRGGBB" key and the matching Color; the insertion order below is
        /// discarded because the list is sorted before it is returned.
        /// </summary>
        public static List<KeyValuePair<string, global::Android.Graphics.Color>> GetColorList()
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so each hex code may
            // appear only once; adding a code that is already listed breaks every call.
            Dictionary<string, global::Android.Graphics.Color> colors = new Dictionary<string, global::Android.Graphics.Color>();
            // Each key spells out the red, green and blue bytes of its value in uppercase hex;
            // nothing checks that key and value agree, so both must be edited together.
            colors.Add("#F0F8FF", global::Android.Graphics.Color.AliceBlue);
            colors.Add("#B0E0E6", global::Android.Graphics.Color.PowderBlue);
            colors.Add("#AFEEEE", global::Android.Graphics.Color.PaleTurquoise);
            colors.Add("#48D1CC", global::Android.Graphics.Color.MediumTurquoise);
            colors.Add("#40E0D0", global::Android.Graphics.Color.Turquoise);
            colors.Add("#00CED1", global::Android.Graphics.Color.DarkTurquoise);
            colors.Add("#00FFFF", global::Android.Graphics.Color.Aqua);
            colors.Add("#B0C4DE", global::Android.Graphics.Color.LightSteelBlue);
            colors.Add("#ADD8E6", global::Android.Graphics.Color.LightBlue);
            colors.Add("#87CEFA", global::Android.Graphics.Color.LightSkyBlue);
            colors.Add("#87CEEB", global::Android.Graphics.Color.SkyBlue);
            colors.Add("#6495ED", global::Android.Graphics.Color.CornflowerBlue);
            colors.Add("#5F9EA0", global::Android.Graphics.Color.CadetBlue);
            colors.Add("#4682B4", global::Android.Graphics.Color.SteelBlue);
            colors.Add("#4169E1", global::Android.Graphics.Color.RoyalBlue);
            colors.Add("#1E90FF", global::Android.Graphics.Color.DodgerBlue);
            colors.Add("#00BFFF", global::Android.Graphics.Color.DeepSkyBlue);
            colors.Add("#0000FF", global::Android.Graphics.Color.Blue);
            colors.Add("#0000CD", global::Android.Graphics.Color.MediumBlue);
            colors.Add("#00008B", global::Android.Graphics.Color.DarkBlue);
            colors.Add("#191970", global::Android.Graphics.Color.MidnightBlue);
            colors.Add("#000080", global::Android.Graphics.Color.Navy);
            colors.Add("#7B68EE", global::Android.Graphics.Color.MediumSlateBlue);
            colors.Add("#8A2BE2", global::Android.Graphics.Color.BlueViolet);
            colors.Add("#6A5ACD", global::Android.Graphics.Color.SlateBlue);
            colors.Add("#483D8B", global::Android.Graphics.Color.DarkSlateBlue);
            colors.Add("#FF4500", global::Android.Graphics.Color.OrangeRed);
            colors.Add("#FF0000", global::Android.Graphics.Color.Red);
            colors.Add("#DB7093", global::Android.Graphics.Color.PaleVioletRed);
            colors.Add("#CD5C5C", global::Android.Graphics.Color.IndianRed);
            colors.Add("#C71585", global::Android.Graphics.Color.MediumVioletRed);
            colors.Add("#8B0000", global::Android.Graphics.Color.DarkRed);
            colors.Add("#ADFF2F", global::Android.Graphics.Color.GreenYellow);
            colors.Add("#9ACD32", global::Android.Graphics.Color.YellowGreen);
            colors.Add("#98FB98", global::Android.Graphics.Color.PaleGreen);
            colors.Add("#90EE90", global::Android.Graphics.Color.LightGreen);
            // Entries with no named constant are built from decimal channels that match the key,
            // e.g. 0x8F = 143 and 0xBC = 188 give (143, 188, 143) for "#8FBC8F".
            colors.Add("#8FBC8F", new global::Android.Graphics.Color(143, 188, 143));
            colors.Add("#7CFC00", global::Android.Graphics.Color.LawnGreen);
            colors.Add("#00FF00", global::Android.Graphics.Color.Lime);
            colors.Add("#556B2F", global::Android.Graphics.Color.DarkOliveGreen);
            colors.Add("#3CB371", global::Android.Graphics.Color.MediumSeaGreen);
            colors.Add("#32CD32", global::Android.Graphics.Color.LimeGreen);
            colors.Add("#7FFF00", global::Android.Graphics.Color.Chartreuse);
            colors.Add("#2E8B57", global::Android.Graphics.Color.SeaGreen);
            colors.Add("#228B22", global::Android.Graphics.Color.ForestGreen);
            colors.Add("#20B2AA", global::Android.Graphics.Color.LightSeaGreen);
            colors.Add("#00FF7F", global::Android.Graphics.Color.SpringGreen);
            colors.Add("#00FA9A", global::Android.Graphics.Color.MediumSpringGreen);
            colors.Add("#006400", global::Android.Graphics.Color.DarkGreen);
            colors.Add("#008B8B", global::Android.Graphics.Color.DarkCyan);
            colors.Add("#008080", global::Android.Graphics.Color.Teal);
            colors.Add("#FFFFFF", global::Android.Graphics.Color.White);
            colors.Add("#FFFFF0", global::Android.Graphics.Color.Ivory);
            colors.Add("#FFFFE0", global::Android.Graphics.Color.LightYellow);
            colors.Add("#FFFF00", global::Android.Graphics.Color.Yellow);
            colors.Add("#FFFAFA", global::Android.Graphics.Color.Snow);
            colors.Add("#FFFAF0", global::Android.Graphics.Color.FloralWhite);
            colors.Add("#FFFACD", global::Android.Graphics.Color.LemonChiffon);
            colors.Add("#FFF8DC", global::Android.Graphics.Color.Cornsilk);
            colors.Add("#FFF5EE", global::Android.Graphics.Color.SeaShell);
            colors.Add("#FFF0F5", global::Android.Graphics.Color.LavenderBlush);
            colors.Add("#FFEFD5", global::Android.Graphics.Color.PapayaWhip);
            colors.Add("#FFEBCD", global::Android.Graphics.Color.BlanchedAlmond);
            colors.Add("#FFE4E1", global::Android.Graphics.Color.MistyRose);
            colors.Add("#FFE4C4", global::Android.Graphics.Color.Bisque);
            colors.Add("#FFE4B5", global::Android.Graphics.Color.Moccasin);
            colors.Add("#FFDEAD", global::Android.Graphics.Color.NavajoWhite);
            colors.Add("#FFDAB9", global::Android.Graphics.Color.PeachPuff);
            colors.Add("#FFD700", global::Android.Graphics.Color.Gold);
            colors.Add("#FFC0CB", global::Android.Graphics.Color.Pink);
            colors.Add("#FFB6C1", global::Android.Graphics.Color.LightPink);
            colors.Add("#FFA500", global::Android.Graphics.Color.Orange);
            colors.Add("#FFA07A", global::Android.Graphics.Color.LightSalmon);
            colors.Add("#FF8C00", global::Android.Graphics.Color.DarkOrange);
            colors.Add("#FF7F50", global::Android.Graphics.Color.Coral);
            colors.Add("#FF69B4", global::Android.Graphics.Color.HotPink);
            colors.Add("#FF6347", global::Android.Graphics.Color.Tomato);
            colors.Add("#FF1493", global::Android.Graphics.Color.DeepPink);
            colors.Add("#FF00FF", global::Android.Graphics.Color.Fuchsia);
            colors.Add("#FDF5E6", global::Android.Graphics.Color.OldLace);
            colors.Add("#FAFAD2", global::Android.Graphics.Color.LightGoldenrodYellow);
            colors.Add("#FAF0E6", global::Android.Graphics.Color.Linen);
            colors.Add("#FAEBD7", global::Android.Graphics.Color.AntiqueWhite);
            colors.Add("#FA8072", global::Android.Graphics.Color.Salmon);
            colors.Add("#F8F8FF", global::Android.Graphics.Color.GhostWhite);
            colors.Add("#F5FFFA", global::Android.Graphics.Color.MintCream);
            colors.Add("#F5F5F5", global::Android.Graphics.Color.WhiteSmoke);
            colors.Add("#F5F5DC", global::Android.Graphics.Color.Beige);
            colors.Add("#F5DEB3", global::Android.Graphics.Color.Wheat);
            colors.Add("#F4A460", global::Android.Graphics.Color.SandyBrown);
            colors.Add("#F0FFFF", global::Android.Graphics.Color.Azure);
            colors.Add("#F0FFF0", global::Android.Graphics.Color.Honeydew);
            colors.Add("#F0E68C", global::Android.Graphics.Color.Khaki);
            colors.Add("#F08080", global::Android.Graphics.Color.LightCoral);
            colors.Add("#EEE8AA", global::Android.Graphics.Color.PaleGoldenrod);
            colors.Add("#EE82EE", global::Android.Graphics.Color.Violet);
            colors.Add("#E9967A", global::Android.Graphics.Color.DarkSalmon);
            colors.Add("#E6E6FA", global::Android.Graphics.Color.Lavender);
            colors.Add("#E0FFFF", global::Android.Graphics.Color.LightCyan);
            colors.Add("#DEB887", global::Android.Graphics.Color.BurlyWood);
            colors.Add("#DDA0DD", global::Android.Graphics.Color.Plum);
            colors.Add("#DCDCDC", global::Android.Graphics.Color.Gainsboro);
            colors.Add("#DC143C", global::Android.Graphics.Color.Crimson);
            colors.Add("#DAA520", global::Android.Graphics.Color.Goldenrod);
            colors.Add("#DA70D6", global::Android.Graphics.Color.Orchid);
            colors.Add("#D8BFD8", global::Android.Graphics.Color.Thistle);
            // Same pattern for a gray: 0xD3 = 211 in every channel.
            colors.Add("#D3D3D3", new global::Android.Graphics.Color(211, 211, 211));
            colors.Add("#D2B48C", global::Android.Graphics.Color.Tan);
            colors.Add("#D2691E", global::Android.Graphics.Color.Chocolate);
            colors.Add("#CD853F", global::Android.Graphics.Color.Peru);
            // 0xBB = 187 in each channel; this key breaks the descending order of its neighbours,
            // which does not matter because the list is sorted afterwards.
            colors.Add("#BBBBBB", new global::Android.Graphics.Color(187, 187, 187));
            colors.Add("#BDB76B", global::Android.Graphics.Color.DarkKhaki);
            colors.Add("#BC8F8F", global::Android.Graphics.Color.RosyBrown);
            colors.Add("#BA55D3", global::Android.Graphics.Color.MediumOrchid);
            colors.Add("#B8860B", global::Android.Graphics.Color.DarkGoldenrod);
            colors.Add("#B22222", global::Android.Graphics.Color.Firebrick);
            colors.Add("#A9A9A9", new global::Android.Graphics.Color(169, 169, 169));
            colors.Add("#A52A2A", global::Android.Graphics.Color.Brown);
            colors.Add("#A0522D", global::Android.Graphics.Color.Sienna);
            colors.Add("#9932CC", global::Android.Graphics.Color.DarkOrchid);
            colors.Add("#9370DB", global::Android.Graphics.Color.MediumPurple);
            colors.Add("#8B4513", global::Android.Graphics.Color.SaddleBrown);
            colors.Add("#8B008B", global::Android.Graphics.Color.DarkMagenta);
            // 0x80 = 128 in each channel.
            colors.Add("#808080", new global::Android.Graphics.Color(128, 128, 128));
            colors.Add("#808000", global::Android.Graphics.Color.Olive);
            colors.Add("#800080", global::Android.Graphics.Color.Purple);
            colors.Add("#800000", global::Android.Graphics.Color.Maroon);
            colors.Add("#7FFFD4", global::Android.Graphics.Color.Aquamarine);
            colors.Add("#778899", global::Android.Graphics.Color.LightSlateGray);
            colors.Add("#708090", global::Android.Graphics.Color.SlateGray);
            colors.Add("#6B8E23", global::Android.Graphics.Color.OliveDrab);
            colors.Add("#696969", global::Android.Graphics.Color.DimGray);
            colors.Add("#66CDAA", global::Android.Graphics.Color.MediumAquamarine);
            colors.Add("#4B0082", global::Android.Graphics.Color.Indigo);
            colors.Add("#2F4F4F", global::Android.Graphics.Color.DarkSlateGray);
            colors.Add("#000000", global::Android.Graphics.Color.Black);

            // A further set built only from the channel levels 0x00, 0x55 (85), 0xBB (187) and
            // 0xFF (255); these colors are keyed and sorted exactly like the named ones.
            colors.Add("#BB0000", new global::Android.Graphics.Color(187, 0, 0));
            colors.Add("#00BB00", new global::Android.Graphics.Color(0, 187, 0));
            colors.Add("#55FF55", new global::Android.Graphics.Color(85, 255, 85));
            colors.Add("#BBBB00", new global::Android.Graphics.Color(187, 187, 0));
            colors.Add("#FFFF55", new global::Android.Graphics.Color(255, 255, 85));
            colors.Add("#0000BB", new global::Android.Graphics.Color(0, 0, 187));
            colors.Add("#5555FF", new global::Android.Graphics.Color(85, 85, 255));
            colors.Add("#BB00BB", new global::Android.Graphics.Color(187, 0, 187));
            colors.Add("#FF55FF", new global::Android.Graphics.Color(255, 85, 255));
            colors.Add("#00BBBB", new global::Android.Graphics.Color(0, 187, 187));
            colors.Add("#55FFFF", new global::Android.Graphics.Color(85, 255, 255));

            // ToList copies the pairs into a new list so they can be sorted; the dictionary itself
            // is then discarded.
            var color = colors.ToList();
            // Sort passes each pair's Value to CompareColor, so the list runs from lower to higher
            // hue; the hex key strings play no part in the order.
            color.Sort((color1, color2) => CompareColor(color1.Value, color2.Value));

            return color;
        }

        /// <summary>
        /// The weights 0.2126, 0.7152 and 0.0722 sum to 1, so the score is a weighted average in
        /// 0–255 that counts green most, and a color is light when it exceeds 200. Yellow (255,
        /// 255, 0) scores 54.21 + 182.38 = 236.59 and is light. Aqua (0, 255, 255) scores 182.38 +
        /// 18.41 = 200.79 and only just passes. Red (255, 0, 0) scores 54.21 and is dark. Alpha is
        /// ignored.
        /// </summary>
        public static bool IsLightColor(global::Android.Graphics.Color color) => (0.2126 * color.R) + (0.7152 * color.G) + (0.0722 * color.B) > 200;

        #endregion

        #region Utils

        /// <summary>
        /// Compares hue first. Saturation is consulted only when hues are equal, and brightness
        /// only when both are equal, so a pale and a deep color of the same hue sort by saturation,
        /// not by how dark they are.
        /// </summary>
        private static int CompareColor(global::Android.Graphics.Color x, global::Android.Graphics.Color y)
        {
            // All three components are computed up front, even when the hue comparison already
            // decides the result.
            var x_saturation = x.GetSaturation();
            var y_saturation = y.GetSaturation();

            var x_hue = x.GetHue();
            var y_hue = y.GetHue();

            var x_brightness = x.GetBrightness();
            var y_brightness = y.GetBrightness();

            // A tie needs exact float equality of hue, so saturation and brightness matter only
            // for colors whose hue values are identical.
            if (x_hue < y_hue)
                return -1;
            else if (x_hue > y_hue)
                return 1;

            // Ties on hue fall through to saturation, lower first.
            if (x_saturation < y_saturation)
                return -1;
            else if (x_saturation > y_saturation)
                return 1;

            // Last resort: lower brightness first.
            if (x_brightness < y_brightness)
                return -1;
            else if (x_brightness > y_brightness)
                return 1;

            // Zero only when hue, saturation and brightness are all equal.
            return 0;
        }

        #endregion
    }
}

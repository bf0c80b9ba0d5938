// Stands in for the Color and ColorTranslator classes of the maker's drawing library
// (Daldevel.Drawing), which is not available here. They hand the work on to .NET's
// System.Drawing.Color and System.Drawing.ColorTranslator.
namespace Daldevel.Drawing
{
    public class Color
    {
        private readonly System.Drawing.Color color;

        private Color(System.Drawing.Color color)
        {
            this.color = color;
        }

        public byte R => color.R;
        public byte G => color.G;
        public byte B => color.B;

        public static Color Black => new Color(System.Drawing.Color.Black);
        public static Color Blue => new Color(System.Drawing.Color.Blue);
        public static Color Gray => new Color(System.Drawing.Color.Gray);
        public static Color Green => new Color(System.Drawing.Color.Green);
        public static Color Maroon => new Color(System.Drawing.Color.Maroon);
        public static Color Orange => new Color(System.Drawing.Color.Orange);
        public static Color Red => new Color(System.Drawing.Color.Red);
        public static Color WhiteSmoke => new Color(System.Drawing.Color.WhiteSmoke);

        public static Color FromArgb(int red, int green, int blue)
        {
            return new Color(System.Drawing.Color.FromArgb(red, green, blue));
        }

        public static explicit operator Color(global::Android.Graphics.Color color)
        {
            return new Color(System.Drawing.Color.FromArgb(color.ToArgb()));
        }

        internal System.Drawing.Color ToSystemColor()

        {
            return color;
        }
    }

    public static class ColorTranslator
    {
        /// <summary>The colour as HTML writes it: its name for a named colour, else "#RRGGBB".</summary>
        public static string ToHtml(Color color)
        {
            return System.Drawing.ColorTranslator.ToHtml(color.ToSystemColor());
        }
    }
}

/*
 * Single-value dashboard panel carrying an SVG icon name, a details string and a color on top of
 * the base title and URL.
 */
using Daldevel.Drawing;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class HtmlDashboardSimplePanel : HtmlDashboardPanel
    {
        public HtmlDashboardSimplePanel(string title, string svgIconName, object value, Color color = null, string url = null, string details = "") : base(title, url: url)
        {
            // The value is kept as its ToString text, so 42 becomes "42", and a null value stays
            // null rather than becoming an empty string.
            Value = value != null ? value.ToString() : null;
            Details = details;
            SvgIconName = svgIconName;
            Color = color ?? Color.FromArgb(33,218,219);
        }

        public string Value { get; set; }

        public string Details { get; set; }

        public string SvgIconName { get; set; }

        public Color Color { get; set; }
    }
}

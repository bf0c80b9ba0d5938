/*
 * Abstract base for the dashboard panel types here, holding title, link URL, SVG string and a
 * visibility flag that defaults to true.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public abstract class HtmlDashboardPanel
    {
        protected HtmlDashboardPanel(string title, bool visible = true, string url = null, string svg = null)
        {
            Svg = svg;
            Title = title;
            Url = url;
            Visible = visible;
        }

        public string Svg { get; set; }

        public string Title { get; set; }

        public string Url { get; set; }

        public bool Visible { get; set; }
    }
}

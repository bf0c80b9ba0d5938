/*
 * Holds one row of a dashboard list: title, value and details text, a link, images and URLs for
 * approve and deny actions, a drop-down string and a color, each stored as given.
 */
using Daldevel.Drawing;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class HtmlDashboardListValue
    {
        public HtmlDashboardListValue(string title,
            string value = null, string details = null, string url = null,
            string image = null, Color color = null, string approveImage = null,
            string denyImage = null, string approveUrl = null, string denyUrl = null, string dropDown = null)
        {
            Title = title;
            Value = value;
            Details = details;
            // A null color falls back to the same fixed RGB default the simple panel uses, so
            // Color is never null right after construction.
            Color = color ?? Color.FromArgb(33,218,219);
            Url = url;
            DenyImage = denyImage;
            DropDown = dropDown;
            Image = image;
            ApproveImage = approveImage;
            ApproveUrl = approveUrl;
            DenyUrl = denyUrl;
        }

        public string ApproveImage { get; set; }

        public string ApproveUrl { get; set; }

        public Color Color { get; set; }

        public string DenyImage { get; set; }

        public string DenyUrl { get; set; }

        public string Details { get; set; }

        public string DropDown { get; set; }

        public string Image { get; set; }

        public string Title { get; set; }

        public string Url { get; set; }

        public string Value { get; set; }
    }
}

/*
 * Describes a dashboard list panel: the constructor always passes visible as true to the base,
 * along with the title, URL and SVG, and copies the given values into a new list that the panel
 * then holds.
 */
using System.Collections.Generic;
using Daldevel.Drawing;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class HtmlDashboardListPanel : HtmlDashboardPanel
    {
        public HtmlDashboardListPanel(string title,
            bool showApprovalLinks,
            string url = null,
            string svg = null,
            string[] sortingOptions = null,
            bool fullsize = false,
            params HtmlDashboardListValue[] values) : base(title, true, url, svg)
        {
            FullSize = fullsize;
            // With no values passed, the params array is empty and so is the list; an explicit
            // null array makes the List constructor throw.
            Values = new List<HtmlDashboardListValue>(values);
            ShowApprovalLinks = showApprovalLinks;
            SortingOptions = sortingOptions;
        }

        public bool FullSize { get; set; }

        public bool ShowApprovalLinks { get; set; }

        public string[] SortingOptions { get; set; }

        public List<HtmlDashboardListValue> Values { get; set; }
    }
}

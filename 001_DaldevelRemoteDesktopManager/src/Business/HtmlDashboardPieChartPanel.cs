/*
 * Pie chart dashboard panel: only the title and URL reach the base, so it is visible with no SVG,
 * and the slices are copied into a new list.
 */
using System.Collections.Generic;
using System.Security.AccessControl;
using Daldevel.Drawing;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class HtmlDashboardPieChartPanel : HtmlDashboardPanel
    {
        public HtmlDashboardPieChartPanel(string title, string url = null,
            params HtmlDashboardPieChartValue[] values) : base(title, url: url)
        {
            Values = new List<HtmlDashboardPieChartValue>(values);
        }

        public List<HtmlDashboardPieChartValue> Values { get; set; }
    }
}

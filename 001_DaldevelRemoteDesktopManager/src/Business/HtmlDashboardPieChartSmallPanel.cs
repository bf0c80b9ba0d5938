/*
 * Compact pie chart panel that adds an integer score to a copied slice list; only the title and
 * URL reach the base, leaving it visible without SVG.
 */
using System.Collections.Generic;
using System.Security.AccessControl;
using Daldevel.Drawing;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class HtmlDashboardPieChartSmallPanel : HtmlDashboardPanel
    {
        public HtmlDashboardPieChartSmallPanel(string title, int score, string securityLevel, Color color, string url = null,
            params HtmlDashboardPieChartValue[] values) : base(title, url: url)
        {
            Score = score;
            Values = new List<HtmlDashboardPieChartValue>(values);
        }

        public int Score { get; set; }

        public List<HtmlDashboardPieChartValue> Values { get; set; }
    }
}

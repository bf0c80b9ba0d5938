/*
 * Groups dashboard panels into one row by copying the params array into a list; no arguments give
 * an empty row.
 */
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class HtmlDashboardRow
    {
        public HtmlDashboardRow(params HtmlDashboardPanel[] panels)
        {
            Panels = new List<HtmlDashboardPanel>(panels);
        }

        public List<HtmlDashboardPanel> Panels { get; set; }
    }
}

/*
 * Plain data holder for one dashboard: a title, arrays of warnings and cards, and two SVG strings,
 * all public fields with no validation.
 */
using Daldevel.Drawing;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class DashboardModel
    {
        public string DashboardTitle;
        public DashboardWarning[] DashboardWarnings;
        public DashboardEntryCard[] EntriesCards;
        public DashboardInfoCard[] InfoCards;
        public DashboardPieChartCard[] PieChartCards;
        public string RefreshSVGData;
        public string SaveAsSVGData;
    }
}

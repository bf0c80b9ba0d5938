/*
 * One pie chart slice: a name, a float percent and a color, stored exactly as passed with no range
 * check on the percent.
 */
using Daldevel.Drawing;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class HtmlDashboardPieChartValue
    {
        public HtmlDashboardPieChartValue(string name, float percent, Color color)
        {
            Name = name;
            Percent = percent;
            Color = color;
        }

        public Color Color { get; set; }

        public string Name { get; set; }

        public float Percent { get; set; }
    }
}

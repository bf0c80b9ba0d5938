/*
 * Holds a grid column's name, width and visibility as settable properties; the parameterless
 * constructor leaves Name null, Width 0 and Visible false.
 */
namespace Daldevel.RemoteDesktopManager.Business.Options
{
    public class GridColumnInfo
    {
        public GridColumnInfo()
        {
        }

        public GridColumnInfo(string name, int width, bool visible)
        {
            this.Name = name;
            this.Width = width;
            this.Visible = visible;
        }

        public string Name { get; set; }

        public bool Visible { get; set; }

        public int Width { get; set; }
    }
}

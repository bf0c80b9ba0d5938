using System.Drawing;

namespace Core
{
    /// <summary>
    /// A display of the device: its whole area, the area left to applications, and the height of
    /// a window's caption on it.
    /// </summary>
    public interface IScreen
    {
        RectangleF Bounds { get; }

        RectangleF WorkingArea { get; }

        float CaptionHeight { get; }
    }
}

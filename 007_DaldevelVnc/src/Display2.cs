/*
 * Describes one display as a packed, fixed-layout record of scale factors, an identifier, display
 * and backing rectangles, flags and pixel format, and derives its pixel size and primary status.
 */
using System.Runtime.InteropServices;

namespace Daldevel.Vnc
{
    /// <summary>
    /// Pack = 1 stores the fields back to back in declared order with no padding, so byte offsets
    /// follow the field sizes exactly.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    struct Display2
    {
        public double backingScaleFactor;
        public double displayScaleFactor;
        public uint displayId;
        public short displayTop;
        public short displayLeft;
        public short displayBottom;
        public short displayRight;
        public short backingTop;
        public short backingLeft;
        public short backingBottom;
        public short backingRight;
        public uint displayFlags;
        public PixelFormat pixelFormat;

        /// <summary>
        /// Size comes from the backing rectangle, not the display rectangle; for example
        /// backingLeft 0 and backingRight 2880 give Width 2880.
        /// </summary>
        public int Width => backingRight - backingLeft;
        public int Height => backingBottom - backingTop;
        /// <summary>
        /// Only bit 0 of displayFlags is tested here.
        /// </summary>
        public bool IsPrimary => (displayFlags & 1) != 0;
    }
}

using System.Runtime.InteropServices;

namespace Daldevel.Vnc
{
    /// <summary>
    /// The remote frame buffer's pixel layout, packed byte by byte like Display2 that holds it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    struct PixelFormat
    {
        public byte bitsPerPixel;
        public byte depth;
        public byte bigEndian;
        public byte trueColor;
        public ushort redMax;
        public ushort greenMax;
        public ushort blueMax;
        public byte redShift;
        public byte greenShift;
        public byte blueShift;
    }
}

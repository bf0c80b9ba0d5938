using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// A rectangle in the layout of the Win32 RECT struct, as WindowPlacement holds it.
    /// </summary>
    [Serializable]
    [XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
    public struct WindowRect
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }
}

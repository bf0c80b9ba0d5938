using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// A point in the layout of the Win32 POINT struct, as WindowPlacement holds it.
    /// </summary>
    [Serializable]
    [XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
    public struct WindowPoint
    {
        public int x;
        public int y;
    }
}

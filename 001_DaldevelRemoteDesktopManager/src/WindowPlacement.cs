/*
 * Holds a window's placement as a serializable value type: size, flags, show command and its
 * minimized, maximized and normal positions.
 */
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// XmlSerializer loads its serializer for this type from the prebuilt Core.XmlSerializers
    /// assembly rather than generating one.
    /// </summary>
    [Serializable]
    [XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
    public struct WindowPlacement
    {
        public int length;
        public int flags;
        public int showCmd;
        public WindowPoint minPosition;
        public WindowPoint maxPosition;
        public WindowRect normalPosition;
    }
}

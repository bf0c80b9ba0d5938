using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Options
{
    /// <summary>
    /// The saved visibility of one session tool, by the tool's id.
    /// </summary>
    [Serializable]
    [XmlSerializerAssembly("RemoteDesktopManager.Core.XmlSerializers")]
    public class OptionSessionTool
    {
        public string ID { get; set; }

        public bool Visible { get; set; }
    }
}

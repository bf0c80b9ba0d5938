using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The content of an export file (.rdm): the entries, their attachments, and the id of the
    /// database they were exported from. Version tells which layout wrote it.
    /// </summary>
    [Serializable]
    [XmlRoot("RDMExport")]
    public class RDMExport
    {
        public int Version { get; set; }

        public string DatabaseID { get; set; }

        public Connection[] Connections { get; set; }

        public AttachmentItem[] AttachmentItems { get; set; }
    }
}

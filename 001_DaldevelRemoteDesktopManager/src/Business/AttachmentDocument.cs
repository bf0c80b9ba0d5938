/*
 * Serializable data holder that links an attachment identifier to the identifier of the connection
 * it belongs to and carries the raw content bytes. It has no logic.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Daldevel.Drawing;

using Daldevel.RemoteDesktopManager.DataSource;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

using File = Daldevel.Utils.IO.File;
using Path = Daldevel.Utils.IO.Path;

namespace Daldevel.RemoteDesktopManager.Business
{
    [XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
    [Serializable]
    [AngularModelGenerator()]
    public class AttachmentDocument
    {
        public AttachmentDocument()
        {
        }

        public string AttachmentID { get; set; }

        public string ConnectionID { get; set; }

        /// <summary>
        /// Raw content of the attachment. The constructor leaves it null until assigned.
        /// </summary>
        public byte[] Data { get; set; }
    }
}

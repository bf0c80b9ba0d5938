/*
 * Extends QueryArguments with two boolean flags, Private and UseSensitiveMode, both false on a new
 * instance. It is marked for XML serialization and carries no logic.
 */
using System;
using System.Xml.Serialization;
using Daldevel.Hub.DTOs;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
    [AngularModelGenerator()]
    public class AttachmentQueryArguments : QueryArguments
    {
        public AttachmentQueryArguments()
        {
        }

        public bool Private
        {
            get;
            set;
        }

        public bool UseSensitiveMode
        {
            get;
            set;
        }
    }
}

/*
 * Serializable pair of string criteria, a connection identifier and a private subtype, with no
 * logic of its own; both stay null until set.
 */
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
    [AngularModelGenerator()]
    public class AttachmentFilter
    {
        public AttachmentFilter()
        {
        }

        public string ConnectionID
        {
            get;
            set;
        }

        public string PrivateSubType
        {
            get;
            set;
        }
    }
}

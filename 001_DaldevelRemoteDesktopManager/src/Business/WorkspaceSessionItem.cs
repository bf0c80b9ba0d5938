/*
 * Serializable record of one workspace session, holding a Guid ID and whether it is broadcasting.
 * The parameterless constructor lets XmlSerializer create instances.
 */
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    public class WorkspaceSessionItem
    {

        public WorkspaceSessionItem()
        {
        }

        public WorkspaceSessionItem(Guid id, bool isBroadcasting = false)
        {
            ID = id;
            IsBroadcasting = isBroadcasting;
        }

        public Guid ID { get; set; }

        public bool IsBroadcasting { get; set; }
    }
}

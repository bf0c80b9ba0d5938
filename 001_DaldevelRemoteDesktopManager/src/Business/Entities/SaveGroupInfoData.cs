/*
 * Carries a GroupInfoEntity together with an OldName string; both start null because the
 * constructor sets nothing.
 */
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [Serializable()]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    [AngularModelGenerator]
    public class SaveGroupInfoData
    {
        public SaveGroupInfoData()
        {
        }

        public GroupInfoEntity GroupInfo { get; set; }

        public string OldName { get; set; }
    }
}

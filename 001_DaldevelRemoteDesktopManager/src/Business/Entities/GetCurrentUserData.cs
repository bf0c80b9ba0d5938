/*
 * Wraps a single RDMOLoginParameters value. The class is Serializable and names a pregenerated XML
 * serializer assembly.
 */
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [Serializable]
    [AngularModelGenerator()]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    public class GetCurrentUserData
    {
        public GetCurrentUserData() { }

        public RDMOLoginParameters RDMOLoginParameters{ get; set; }
    }
}

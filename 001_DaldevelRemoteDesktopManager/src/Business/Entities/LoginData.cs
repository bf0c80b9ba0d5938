/*
 * Carries the login parameters, two-factor info and user name for one login. The class is
 * Serializable and names a pregenerated XML serializer assembly.
 */
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [Serializable]
    [AngularModelGenerator()]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    public class LoginData
    {
        public LoginData() { }

        public RDMOLoginParameters RDMOLoginParameters { get; set; }
        public TwoFactorInfo TwoFactorInfo { get; set; }
        public string UserName { get; set; }
    }
}

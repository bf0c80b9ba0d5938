/*
 * Holds a public key as modulus and exponent strings. Both start empty to match their
 * DefaultValue, so XmlSerializer omits them when unset.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
    using System.Xml.Serialization;

    [Serializable]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    public class PublicKey
    {
        public PublicKey()
        {
            this.Modulus = string.Empty;
            this.Exponent = string.Empty;

        }

        [DefaultValue("")]
        public string Exponent { get; set; }

        [DefaultValue("")]
        public string Modulus { get; set; }
    }
}

using System;
using System.Xml.Serialization;

namespace Services.Android
{
    /// <summary>
    /// A client certificate installed in the app, kept in the options: the certificate file's
    /// bytes and its password, obfuscated.
    /// </summary>
    [Serializable]
    [XmlSerializerAssembly("RemoteDesktopManager.Core.XmlSerializers")]
    public class CertificateItem
    {
        public byte[] CertificateData { get; set; }

        public string EncryptedPassword { get; set; }
    }
}

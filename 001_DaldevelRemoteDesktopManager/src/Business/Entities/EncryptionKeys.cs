/*
 * Groups the attachment, password and token storage keys as raw byte arrays, along with an RSA
 * login key and a server security provider configuration. The class is Serializable and names a
 * pregenerated XML serializer assembly.
 */
using Daldevel.RemoteDesktopManager.Business.SecurityProviders;
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [Serializable]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    public class EncryptionKeys
    {
        public EncryptionKeys() { }
        
        public byte[] AttachmentStorageKey { get; set; }

        public RsaKey LoginKey { get; set; }

        public byte[] PasswordStorageKey { get; set; }

        public ServerSecurityProviderConfiguration SecurityProviderConfiguration { get; set; }

        public byte[] TokenStorageKey { get; set; }
    }
}

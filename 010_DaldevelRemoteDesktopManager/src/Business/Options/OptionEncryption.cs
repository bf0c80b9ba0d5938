using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Options
{
    /// <summary>
    /// The option file that holds the local encryption key and the application password's hash.
    /// The key is stored as generated, or wrapped by the application password when
    /// IsEncryptedByLock is set.
    /// </summary>
    [Serializable]
    [XmlSerializerAssembly("RemoteDesktopManager.Core.XmlSerializers")]
    public class OptionEncryption
    {
        public byte[] Hash { get; set; }

        public bool IsEncryptedByLock { get; set; }

        public byte[] LocalKeyStored { get; set; }
    }
}

using System;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The keys that protect an entry's secrets in a hub: stored wrapped by the data source key,
    /// and held unwrapped while the entry is in use.
    /// </summary>
    [Serializable]
    public class HubConnectionKeys
    {
        public string EncryptedSensitiveKey { get; set; }

        public string EncryptedPasswordKey { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public byte[] SensitiveKey { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public byte[] PasswordKey { get; set; }

        /// <summary>Set when a password of the entry was changed, so that the entry gets a new password key.</summary>
        [XmlIgnore]
        [JsonIgnore]
        public bool HasPasswordChanged { get; set; }
    }
}

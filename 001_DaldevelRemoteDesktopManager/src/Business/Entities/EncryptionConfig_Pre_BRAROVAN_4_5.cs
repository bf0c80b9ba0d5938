/*
 * Maps an XML element named EncryptionConfig to three strings: the AES key, the RSA key and the
 * server security provider configuration.
 */
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [XmlRoot(ElementName = "EncryptionConfig")]
    public class EncryptionConfig_Pre_BRAROVAN_4_5
    {
        public EncryptionConfig_Pre_BRAROVAN_4_5()
        {
        }

        public string SafeAesKey { get; set; }

        public string SafeRsaKey { get; set; }

        public string SafeServerSecurityProviderConfiguration { get; set; }
    }
}

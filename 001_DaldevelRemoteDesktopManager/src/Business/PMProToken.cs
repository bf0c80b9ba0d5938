/*
 * Stores a token together with the user name and workstation it belongs to. Token is excluded from
 * XML and converts to and from SafeToken through Kernel.EncryptionService with a fixed second
 * argument; an empty value maps straight to an empty SafeToken. ToString shows only UserName.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable]
    [XmlSerializerAssemblyAttribute(AssemblyName = "Core.XmlSerializers")]
    public class PMProToken
    {
        public PMProToken()
        {
            this.Workstation = string.Empty;
            this.UserName = string.Empty;
            // Goes through the Token setter's empty branch, leaving SafeToken an empty string that
            // matches its DefaultValue, so XmlSerializer omits it.
            this.Token = string.Empty;
        }

        [DefaultValue("")]
        public string SafeToken { get; set; }

        [XmlIgnore]
        public string Token
        {
            get
            {
                if (string.IsNullOrEmpty(this.SafeToken))
                {
                    return string.Empty;
                }

                return Kernel.EncryptionService.DecryptBasic(this.SafeToken, "c871a03d6bf5cb7c5f6eee2e4d225ade19ba2fb074b3ba18ae37f0f48ddf225d");
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.SafeToken = string.Empty;
                    return;
                }

                this.SafeToken = Kernel.EncryptionService.EncryptBasic(value, "c871a03d6bf5cb7c5f6eee2e4d225ade19ba2fb074b3ba18ae37f0f48ddf225d");
            }
        }
        
        [DefaultValue("")]
        public string UserName { get; set; }

        [DefaultValue("")]
        public string Workstation { get; set; }        

        public override string ToString()
        {
            return this.UserName;
        }
    }
}

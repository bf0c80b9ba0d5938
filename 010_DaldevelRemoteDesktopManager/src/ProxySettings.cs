/*
 * Holds proxy settings stored as XML: type, address, port, bypass rules and credentials. The
 * password is serialized only in its encoded form, SafePassword; Password converts through
 * UnsafeEncryptionService on each get and set. Every property starts at its DefaultValue, so a
 * fresh instance writes no elements.
 */
using static Daldevel.RemoteDesktopManager.Kernel;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business;


namespace Daldevel.RemoteDesktopManager
{
    [XmlSerializerAssemblyAttribute(AssemblyName = "Core.XmlSerializers")]
    [Serializable]
    public class ProxySettings
    {
        public ProxySettings()
        {
            this.ProxySettingType = ProxySettingType.NoProxy;
            this.Address = string.Empty;
            this.Port = 0;
            this.BypassOnLocal = true;
            this.BypassList = string.Empty;
            this.Domain = string.Empty;
            this.UserName = string.Empty;
            this.SafePassword = string.Empty;
        }

        [DefaultValue("")]
        public string Address { get; set; }

        [DefaultValue("")]
        public string BypassList { get; set; }

        [DefaultValue(true)]
        public bool BypassOnLocal { get; set; }

        [DefaultValue("")]
        public string Domain { get; set; }

        [XmlIgnoreAttribute]
        public string Password
        {
            get => string.IsNullOrEmpty(SafePassword) ? string.Empty : UnsafeEncryptionService.Deobfuscate(this.SafePassword, GetKey());
            set 
            {
                if (string.IsNullOrEmpty(value))
                    this.SafePassword = string.Empty;
                else
                    this.SafePassword = UnsafeEncryptionService.Obfuscate(value, GetKey());
            }
        }

        [DefaultValue(0)]
        public int Port { get; set; }

        [DefaultValue(ProxySettingType.NoProxy)]
        public ProxySettingType ProxySettingType { get; set; }

        /// <summary>
        /// This encoded form is what reaches the XML; Password itself is ignored by the serializer.
        /// </summary>
        [DefaultValue("")]
        public string SafePassword { get; set; }

        [DefaultValue(false)]
        public bool UseSpecificCredential { get; set; }

        [DefaultValue("")]
        public string UserName { get; set; }

        /// <summary>
        /// Both directions use this same fixed string, so changing it means stored SafePassword
        /// values get decoded with a key other than the one that encoded them.
        /// </summary>
        private static string GetKey()
        {
            return "PROXY_PASSWORD_KEY_PLACEHOLDER";
        }
    }
}

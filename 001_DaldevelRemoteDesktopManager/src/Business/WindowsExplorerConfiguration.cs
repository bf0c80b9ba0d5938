/*
 * File browser session settings round-tripped through an XML string. FromXml and ToXml share one
 * XmlSerializer, created on first use and kept in a static field, and empty input gives a default
 * instance. Password is XmlIgnore: it encrypts into SafePassword on set and decrypts on get, and
 * empty maps to empty both ways.
 */
using System;
using System.IO;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;

using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class WindowsExplorerConfiguration
    {
        /// <summary>
        /// Shared by every instance and call once the Serializer property has created it.
        /// </summary>
        private static XmlSerializer serializer;

        /// <summary>
        /// Password is assigned through the setter, so SafePassword becomes empty, not encrypted
        /// text. Folder stays null and HideNavigationPane false.
        /// </summary>
        public WindowsExplorerConfiguration()
        {
            Host = String.Empty;
            UserName = String.Empty;
            Domain = String.Empty;
            Password = String.Empty;
            ViewStyle = Business.FileViewStyle.LargeIcons;
        }

        [DefaultValue(false)]
        public bool CloseSessionIfCannotNavigate { get; set; }

        [DefaultValue("")]
        public string Domain { get; set; }

        public string Folder { get; set; }

        public bool HideNavigationPane { get; set; }

        [DefaultValue(false)]
        public bool UseRemote { get; set; }

        [DefaultValue("")]
        public string Host { get; set; }

        [XmlIgnore]
        public string Password
        {
            get 
            {
                // Empty storage returns an empty string without decrypting.
                if (String.IsNullOrEmpty(SafePassword))
                    return String.Empty;
                return BusinessManager.EncryptionService.DecryptBasic(SafePassword, Key());
            }
            set 
            {
                // Null or empty clears SafePassword instead of encrypting.
                if (String.IsNullOrEmpty(value))
                {
                    SafePassword = String.Empty;
                    return;
                }

                SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, Key());
            }
        }

        [DefaultValue("")]
        public string SafePassword { get; set; }

        [DefaultValue(false)]
        public bool RunAsAdmin { get; set; }

        [DefaultValue(false)]
        public bool ShowHiddenFiles { get; set; }

        [DefaultValue("")]
        public string UserName { get; set; }

        /// <summary>
        /// Null or empty input yields a default instance. Otherwise the UTF-8 bytes of the string
        /// go through the cached serializer.
        /// </summary>
        public static WindowsExplorerConfiguration FromXml(string parameters)
        {
            if (String.IsNullOrEmpty(parameters))
                return new WindowsExplorerConfiguration();

            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(parameters)))
            {
                return (WindowsExplorerConfiguration)Serializer.Deserialize(stream);
            }
        }

        public string ToXml()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                Serializer.Serialize(stream, this);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>
        /// Builds the serializer on first access and reuses it, since constructing an XmlSerializer
        /// for a type is costly.
        /// </summary>
        private static XmlSerializer Serializer
        {
            get
            {
                if (serializer == null)
                    serializer = new XmlSerializer(typeof(WindowsExplorerConfiguration));

                return serializer;
            }
        }

        [DefaultValue(FileViewStyle.LargeIcons)]
        public FileViewStyle ViewStyle { get; set; }

        /// <summary>
        /// Same key for both encryption and decryption of SafePassword; changing it stops stored
        /// values from decrypting to the original password.
        /// </summary>
        private static string Key()
        {
            return "ENCRYPTION_KEY_PLACEHOLDER";
        }
    }
}

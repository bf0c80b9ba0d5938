using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.SecureCrt.AddOn;
using Daldevel.Utils;

namespace RemoteDesktopManager.AddOn
{
    /// <summary>
    /// Settings for the terminal add-on, turned into XML and back by SerializationUtils. The
    /// constructor sets each field to the same value its DefaultValue attribute names, so a default
    /// object writes none of those elements.
    /// </summary>
    public class SecureCRTConfiguration
    {
        /// <summary>Initializes a new instance of the <see cref="SecureCRTConfiguration"/> class.</summary>
        public SecureCRTConfiguration()
        {
            SessionName = string.Empty;
            Host = string.Empty;
            NewTab = true;
            OtherParameters = string.Empty;
            SessionTabName = string.Empty;
            Password = string.Empty;
            SharedSessionsDirectory = string.Empty;
            UserName = string.Empty;
            // Matches DefaultValue(15) on WaitDelay. If the two drift apart, a value equal to the
            // attribute is left out of the XML and reads back as the constructor value.
            WaitDelay = 15;
        }

        /// <summary>Gets or sets secure crt connect mode.</summary>
        public SecureCRTConnectMode ConnectMode
        {
            get => m_connectMode;
            set => m_connectMode = value;
        }

        /// <summary>Gets or sets host.</summary>
        public string Host { get; set; }

        /// <summary>Gets or sets a value indicating whether new tab.</summary>
        [DefaultValue(true)]
        public bool NewTab { get; set; }

        /// <summary>Gets or sets other parameters.</summary>
        [DefaultValue("")]
        public string OtherParameters { get; set; }

        /// <summary>Gets or sets session tab name.</summary>
        public string SessionTabName { get; set; }

        /// <summary>Gets or sets password.</summary>
        [XmlIgnore]
        public string Password
        {
            get
            {
                string decryptedPassword = AddOnServices.Decrypt(SafePassword, EncryptionKey);

                if (decryptedPassword != null)
                {
                    return decryptedPassword;
                }

                // This path is reached only when Decrypt returned null, so values saved in the
                // older form still come back as the password.
                return ObfuscationUtils.Deobfuscate(SafePassword, EncryptionKey);
            }
            // Only the encrypted form is stored. Password is XmlIgnore, so SafePassword is the one
            // copy written to XML.
            set => SafePassword = AddOnServices.Encrypt(value, EncryptionKey);
        }

        /// <summary>Gets or sets an encrypted version of <see cref="Password"/>.</summary>
        [DefaultValue("")]
        public string SafePassword { get; set; }

        /// <summary>Gets or sets session name.</summary>
        [DefaultValue("")]
        public string SessionName { get; set; }

        /// <summary>Gets or sets shared sessions directory.</summary>
        [DefaultValue("")]
        public string SharedSessionsDirectory { get; set; }

        /// <summary>Gets or sets user name.</summary>
        [DefaultValue("")]
        public string UserName { get; set; }

        /// <summary>Gets or sets wait delay.</summary>
        [DefaultValue(15)]
        public int WaitDelay { get; set; }

        /// <summary>Get an instance of <see cref="SecureCRTConfiguration"/> from parameters.</summary>
        /// <param name="parameters">The parameters.</param>
        /// <returns>The <see cref="SecureCRTConfiguration"/>.</returns>
        public static SecureCRTConfiguration FromXml(string parameters)
        {
            return SerializationUtils.LoadObjectFromString<SecureCRTConfiguration>(parameters);
        }

        /// <summary>Convert this instance into an XML string.</summary>
        /// <returns>An <see cref="System.String"/> that represents this instance.</returns>
        public string ToXml()
        {
            return SerializationUtils.SaveObjectToString(this);
        }

        private static string EncryptionKey => "SECURECRT_ENCRYPTION_KEY_PLACEHOLDER";

        /// <summary>
        /// ConnectMode has no DefaultValue attribute, so it is always written, even when left at
        /// its zero enum value.
        /// </summary>
        private SecureCRTConnectMode m_connectMode;
    }
}

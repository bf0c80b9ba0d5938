/*
 * Connection entry for a remote-control client, holding host, display mode and credential settings
 * on top of BaseConnection. Only SafePassword is serialized; Password is an XmlIgnore view that
 * decrypts or encrypts through BusinessManager.EncryptionService on each access. The two Clear
 * overrides call the base version first and then blank this type's own user name, domain and
 * stored password.
 */
using System;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class RadminConnection : BaseConnection
    {
        public RadminConnection()
        {
            // The string properties are left null here; only this flag gets an explicit start
            // value.
            UsePhoneBookFile = false;
        }

        public RadminColor Color { get; set; }

        public string Domain { get; set; }

        public bool Fullscreen { get; set; }

        public string Host { get; set; }

        public RadminMode Mode { get; set; }
        
        [XmlIgnore]
        public string Password
        {
            get
            {
                return string.IsNullOrEmpty(SafePassword) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(SafePassword, "QS#3DFu3$E9SWe3@drfonpT2i^$pca9eber3e41eW");
            }
            set
            {
                // Null or empty input stores an empty SafePassword without reaching the encryptor,
                // which is how ClearPassword blanks it.
                SafePassword = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value,"QS#3DFu3$E9SWe3@drfonpT2i^$pca9eber3e41eW");
            }
        }

        public string PhonebookFileName { get; set; }

        public string SafePassword { get; set; }

        public RadminScreenMode ScreenMode { get; set; }

        public string Through { get; set; }

        public bool UsePhoneBookFile { get; set; }

        public string Username { get; set; }

        /// <summary>
        /// Clears the user name and domain; the password goes with ClearPassword.
        /// </summary>
        public override void ClearCredential()
        {
            base.ClearCredential();
            Username = string.Empty;
            Domain = string.Empty;
        }

        public override void ClearPassword()
        {
            base.ClearPassword();
            // Runs through the Password setter, so SafePassword ends up as an empty string.
            Password = string.Empty;
        }

        public RadminConnection Clone()
        {
            return MemberwiseClone() as RadminConnection;
        }
    }
}

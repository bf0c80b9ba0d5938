/*
 * Settings for opening a folder in a file explorer session, either locally or on a remote host,
 * with optional credentials. The password is kept only in encrypted form in SafePassword: Password
 * encrypts on write and decrypts on read, using a fixed entropy string. FromXml copies the same
 * settings out of a WindowsExplorerConfiguration and takes its encrypted password as it is.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class FileExplorerConnection : BaseConnection
    {
        public FileExplorerConnection()
        {
            Domain = string.Empty;
            Folder = string.Empty;
            Host = string.Empty;
            SafePassword = string.Empty;
            UserName = string.Empty;
        }

        [DefaultValue(false)]
        public bool CloseSessionIfCannotNavigate { get; set; }

        [DefaultValue("")]
        public string Domain { get; set; }

        [DefaultValue("")]
        public string Folder { get; set; }

        [DefaultValue(false)]
        public bool HideNavigationPane { get; set; }

        [DefaultValue("")]
        public string Host { get; set; }

        /// <summary>
        /// Password is not serialized; only SafePassword is written, so the serialized form holds
        /// just the encrypted value.
        /// </summary>
        [XmlIgnore]
        public string Password
        {
            get
            {
                // An empty stored value reads as an empty password without calling the decryptor.
                if (string.IsNullOrEmpty(SafePassword))
                {
                    return string.Empty;
                }
                return BusinessManager.EncryptionService.DecryptBasic(SafePassword, GetEntropyForBasicEncryption());
            }
            set
            {
                // Null or empty input clears SafePassword to an empty string rather than
                // encrypting an empty string.
                if (string.IsNullOrEmpty(value))
                {
                    SafePassword = string.Empty;
                    return;
                }

                SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, GetEntropyForBasicEncryption());
            }
        }

        [DefaultValue("")]
        public string SafePassword { get; set; }

        [DefaultValue(false)]
        public bool RunAsAdmin { get; set; }

        [DefaultValue(false)]
        public bool ShowHiddenFiles { get; set; }

        [DefaultValue(false)]
        public bool UseRemote { get; set; }

        [DefaultValue("")]
        public string UserName { get; set; }

        [DefaultValue(FileViewStyle.LargeIcons)]
        public FileViewStyle ViewStyle { get; set; }

        public FileExplorerConnection Clone()
        {
            // This is a shallow copy of all fields, including those of the base class.
            return MemberwiseClone() as FileExplorerConnection;
        }

        public void FromXml(WindowsExplorerConfiguration parameters)
        {
            // A null configuration leaves every setting unchanged.
            if (parameters == null)
            {
                return;
            }

            // RunAsAdmin is not taken from the configuration and keeps its current value.
            CloseSessionIfCannotNavigate = parameters.CloseSessionIfCannotNavigate;
            Domain = parameters.Domain;
            Folder = parameters.Folder;
            HideNavigationPane = parameters.HideNavigationPane;
            Host = parameters.Host;
            // The configuration's SafePassword is already encrypted, so it is assigned directly;
            // going through Password would encrypt it a second time.
            SafePassword = parameters.SafePassword;
            UserName = parameters.UserName;
            UseRemote = parameters.UseRemote;
            ViewStyle = parameters.ViewStyle;
            ShowHiddenFiles = parameters.ShowHiddenFiles;
        }

        private static string GetEntropyForBasicEncryption()
        {
            // Encrypt and decrypt both use this same fixed value. A SafePassword written by the
            // setter therefore reads back through the getter only while this value stays
            // unchanged.
            return "RdmGPWHhADCCAQoCggEBAMvewjQx0IXogY45eHdB8LhS4" +
                           "TKBfc0mxNtVLgTdDYPiv+KqLGQBpWqK0MIpTy+eFUXhyvRkAZxamMARo3" +
                           "oVASD1dRmyEDZ3ElIaaxKV7mXZLU6GdOa7dYQWVftmmwYsgenHba0aXm3" +
                           "JsscZFaGkVmRnuOuar5tHZ+Cz6fSX+TpV8Yr7zjomqNGGdFLeNZIywTAO" +
                           "tJB2LiWRiuVnd4PwwgHr+FlUPi2jFOGlTzmozCcHpXMRQ00x//2OGMUH/" +
                           "NCMpn4vvBoPYui+we58PhcoEuYyJLV2e6lTUa1OT+wUm2LDUoSerlqyvR" +
                           "GT7/fRTzVyatdM0sZfbmWAa+7uHjNUfO0fbBBD99rECAwEAAQ==";
        }
    }
}

/*
 * Holds the settings for an Azure storage connection: account, container, local path and display
 * options. The shared key is stored only as ciphertext in SafeAccountSharedKey; AccountSharedKey
 * encrypts on set and decrypts on get with a fixed class key. FromXmlAddOn fills the object from a
 * configuration object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Attributes;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class AzureStorageConnection : BaseConnection
    {
        public AzureStorageConnection()
        {
            // SSL and local-file display start on, matching their DefaultValue(true) attributes;
            // AccountName and SafeAccountSharedKey are not set here and start null.
            UseSSL = true;
            ShowLocalFiles = true;
            LocalPath = string.Empty;
            Container = string.Empty;
        }

        public string AccountName { get; set; }

        [XmlIgnore]
        public string AccountSharedKey
        {
            // Empty or null ciphertext returns an empty string without calling the encryption
            // service; otherwise the text is decrypted with this class's key.
            get
            {
                if (string.IsNullOrEmpty(SafeAccountSharedKey))
                {
                    return string.Empty;
                }

                return BusinessManager.EncryptionService.DecryptBasic(SafeAccountSharedKey, GetEncryptionKey());
            }
            set
            {

                // Null and empty clear the ciphertext; anything else is encrypted before it is
                // stored.
                if (string.IsNullOrEmpty(value))
                {
                    SafeAccountSharedKey = string.Empty;
                    return;
                }

                SafeAccountSharedKey = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey());
            }
        }

        [DefaultValue("")]
        public string Container { get; set; }

        [DefaultValue("")]
        public string LocalPath { get; set; }

        public string SafeAccountSharedKey { get; set; }

        [DefaultValue(false)]
        public bool ShowFilesInTreeView { get; set; }

        [DefaultValue(false)]
        public bool ForceNodeRefresh { get; set; }

        [DefaultValue(true)]
        public bool ShowLocalFiles { get; set; }

        [DefaultValue(false)]
        public bool UseDevelopmentStorage { get; set; }

        [DefaultValue(true)]
        public bool UseSSL { get; set; }

        [DefaultValue(false)]
        public bool UseXLargeImageForRoot { get; set; }

        /// <summary>
        /// Shallow copy; every member is a string, bool or Guid, so the copies share no mutable
        /// state.
        /// </summary>
        public new AzureStorageConnection Clone()
        {
            return MemberwiseClone() as AzureStorageConnection;
        }

        /// <summary>
        /// A null argument is ignored. The shared key is copied as ciphertext without decrypting
        /// it, so AccountSharedKey can read it only if it was encrypted with this class's key.
        /// </summary>
        public void FromXmlAddOn(AzureStorageExplorerConfiguration parameters)
        {
            if (parameters == null)
            {
                return;
            }

            AccountName = parameters.AccountName;
            Container = parameters.Container;
            LocalPath = parameters.LocalPath;
            SafeAccountSharedKey = parameters.SafeAccountSharedKey;
            ShowFilesInTreeView = parameters.ShowFilesInTreeView;
            ShowLocalFiles = parameters.ShowLocalFiles;
            UseDevelopmentStorage = parameters.UseDevelopmentStorage;
            UseSSL = parameters.UseSSL;
            UseXLargeImageForRoot = parameters.UseXLargeImageForRoot;
        }

        private static string GetEncryptionKey()
        {
            return "Y^v|X)1sF_VN~?Dy";
        }
    }
}

/*
 * Holds credentials once their source has been worked out: a plain username, domain and password
 * plus prompt settings. It has no template or source fields and no serialization clone. Like the
 * other credential DTO, it implements IAssetCredentials and rewrites only Password on Encrypt and
 * Decrypt.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Server.Security;

namespace Daldevel.Hub.DTOs
{
    [Serializable, AngularModelGenerator(Includes = new int[] { (int)CALRENIA.Server.ViewType.Role })]
    [System.Xml.Serialization.XmlSerializerAssembly("Core.XmlSerializers")]
    public class AssetCredentialsResolved : IAssetCredentials, IEncryptable, IDecryptable
    {
        // Text fields start empty to match their DefaultValue("") markers; PromptFolderID and
        // PasswordExpiryDate start null.
        public AssetCredentialsResolved()
        {
            Domain = string.Empty;
            Password = string.Empty;
            Username = string.Empty;
        }

        [System.ComponentModel.DefaultValue("")]
        public string Domain { get; set; }

        public bool HasPassword { get; set; }

        public bool IsPasswordIgnored { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string Password { get; set; }

        public DateTime? PasswordExpiryDate { get; set; }

        public RemoteDesktopManager.PasswordQualityEstimator? PasswordQuality { get; set; }

        public Guid? PromptFolderID { get; set; }

        public bool PromptUser { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string Username { get; set; }

        public void Decrypt(IDecrypter decrypter)
        {
            Password = decrypter.Decrypt(Password);
        }

        public void Encrypt(IEncrypter encrypter)
        {
            Password = encrypter.Encrypt(Password);
        }
    }
}

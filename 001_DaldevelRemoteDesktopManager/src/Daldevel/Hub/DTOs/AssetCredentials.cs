/*
 * Describes where an item's credentials come from, together with its password template settings.
 * Source decides which fields matter: Default uses Username, Domain and Password, and
 * CredentialRepository uses SourceEntry and SourceFolder. CloneForSerialization returns a trimmed
 * copy whose contents depend on Source and PasswordTemplateSelection. Encrypt and Decrypt rewrite
 * Password in place through the hex-string extensions.
 */
using System;
using System.ComponentModel;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Server.Security;

namespace Daldevel.Hub.DTOs
{
    [Serializable, AngularModelGenerator(Includes = new int[] { (int)CALRENIA.Server.ViewType.Role })]
    [System.Xml.Serialization.XmlSerializerAssembly("Core.XmlSerializers")]
    public class AssetCredentials : IAssetCredentials, IEncryptable, IDecryptable, ICloneableForSerialization
    {
        public AssetCredentials()
        {
            Domain = string.Empty;
            Password = string.Empty;
            Username = string.Empty;
        }

        [EmptyObjectDefaultValue]
        public AssetPasswordTemplateSummary DataSourcePasswordTemplate { get; set; }

        [DefaultValue(AssetPasswordTemplateEnforcement.Default)]
        public AssetPasswordTemplateEnforcement DataSourcePasswordTemplateEnforcement { get; set; }

        [DefaultValue("")]
        public string Domain { get; set; }

        public bool HasPassword { get; set; }

        [EmptyObjectDefaultValue]
        public AssetPasswordTemplateSummary InheritedPasswordTemplate { get; set; }

        public AssetPasswordTemplateEnforcement? InheritedPasswordTemplateEnforcement { get; set; }

        public AssetPasswordTemplateSelection? InheritedPasswordTemplateSelection { get; set; }

        public Boolean IsPasswordIgnored { get; set; }

        [DefaultValue("")]
        public string Password { get; set; }

        public DateTime? PasswordExpiryDate { get; set; }

        public RemoteDesktopManager.PasswordQualityEstimator? PasswordQuality { get; set; }

        [EmptyObjectDefaultValue]
        public AssetPasswordTemplateSummary PasswordTemplate { get; set; }

        [DefaultValue(AssetPasswordTemplateEnforcement.Default)]
        public AssetPasswordTemplateEnforcement PasswordTemplateEnforcement { get; set; }

        [DefaultValue(AssetPasswordTemplateSelection.Default)]
        public AssetPasswordTemplateSelection PasswordTemplateSelection { get; set; }

        [DefaultValue(AssetCredentialsSource.Default)]
        public AssetCredentialsSource Source { get; set; }

        [DefaultValue(null)]
        public AssetEntrySummary SourceEntry { get; set; }

        [DefaultValue(null)]
        public AssetFolderSummary SourceFolder { get; set; }

        [DefaultValue("")]
        public string Username { get; set; }

        // The three selector fields are always copied; the inherited template fields, HasPassword
        // and PasswordQuality never are. For a Source other than the two handled below, the clone
        // holds nothing else beyond a possible custom template ID.
        public AssetCredentials CloneForSerialization(bool ignoreImmutableProperties)
        {
            var clone = new AssetCredentials()
            {
                PasswordTemplateEnforcement = PasswordTemplateEnforcement,
                PasswordTemplateSelection = PasswordTemplateSelection,
                Source = Source
            };

            // Direct credentials: an ignored password is left out even if it is set. Example:
            // IsPasswordIgnored true and Password "x" yield a clone with IsPasswordIgnored true
            // and an empty Password from the constructor.
            if (Source == AssetCredentialsSource.Default)
            {
                clone.Username = Username;
                clone.Domain = Domain;
                clone.IsPasswordIgnored = IsPasswordIgnored;
                if (!IsPasswordIgnored)
                {
                    // A null or empty password is not copied, so the clone keeps the constructor's
                    // empty string rather than a null.
                    if (!String.IsNullOrEmpty(Password))
                    {
                        clone.Password = Password;
                    }
                }
                clone.PasswordExpiryDate = PasswordExpiryDate;
            }
            else if (Source == AssetCredentialsSource.CredentialRepository)
            {
                // Repository credentials carry only the source references; Username, Domain and
                // Password stay empty in the clone.
                clone.SourceEntry = SourceEntry;
                clone.SourceFolder = SourceFolder;
            }

            // A template is sent only for a Custom selection, and only as a new summary holding
            // its ID. With a null template, the clone's PasswordTemplate stays null.
            if (PasswordTemplateSelection == AssetPasswordTemplateSelection.Custom)
            {
                if (this.PasswordTemplate != null)
                {
                    clone.PasswordTemplate = new AssetPasswordTemplateSummary { ID = this.PasswordTemplate.ID };
                }
            }

            return clone;
        }

        public void Decrypt(IDecrypter decrypter)
        {
            Password = decrypter.Decrypt(Password);
        }

        public void Encrypt(IEncrypter encrypter)
        {
            Password = encrypter.Encrypt(Password);
        }

        object ICloneableForSerialization.CloneForSerialization(bool ignoreImmutableProperties)
        {
            return this.CloneForSerialization(ignoreImmutableProperties);
        }
    }
}

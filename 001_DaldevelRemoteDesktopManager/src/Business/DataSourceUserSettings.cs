/*
 * Holds a user's connection settings for several external password vaults and cloud-storage
 * services and turns them into XML through SerializationManager. Secrets live in stored Safe
 * properties; the plain-text accessors encrypt on set and decrypt on get with the one key from
 * GetEncryptionKey. The constructor assigns the values that the DefaultValue attributes name,
 * which lets IsEmpty compare an instance's XML with a new instance's. PMPro tokens sit in one list
 * that XML reaches through an array property. Reflection over the stored properties drives copying
 * and resetting of the settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.Design.Serialization;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Settings for external vault and cloud-storage data sources. Most sensitive values have a
    /// plain accessor that is XML-ignored and a stored "Safe" counterpart that is what gets
    /// serialized, so only the encrypted form is written; the CyberArk and Passwordstate passwords
    /// are stored as they are.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
    public partial class DataSourceUserSettings
    {
        /// <summary>
        /// The single token list behind both PMProTokenList and PMProTokenArray. Being readonly, it
        /// is refilled in place, so a reference taken from PMProTokenList keeps seeing later
        /// changes.
        /// </summary>
        readonly private List<PMProToken> pmproTokenList = new List<PMProToken>();

        /// <summary>
        /// Each assignment matches the property's DefaultValue, so XmlSerializer leaves these out
        /// of a fresh instance's XML. Empty passwords go through the plain accessors, whose setters
        /// store an empty Safe value without calling the encryption service.
        /// </summary>
        public DataSourceUserSettings()
        {
            PleasantPasswordServerWebUrl = String.Empty;
            // An int literal widened to the decimal port property, equal to its DefaultValue of
            // 10001.
            PleasantPasswordServerPort = 10001;
            PleasantPasswordServerUserName = String.Empty;
            PleasantPasswordServerPassword = String.Empty;

            SecretServerUsername = String.Empty;

            AuthAnvilPasswordServerPassword = String.Empty;
            AuthAnvilPasswordServerUsername = String.Empty;
            AuthAnvilPasswordServerPrivateVaultKey = String.Empty;
            AuthAnvilPasswordServerOrganizationID = 1;
            AuthAnvilPasswordServerListMode = AuthAnvilPasswordServerListMode.Public;

            // -1 marks that no user is chosen; IsEmpty treats any id of 0 or more as filled in.
            PassPortalUserId = -1;

            CyberArkAimUsername = String.Empty;
            CyberArkUsername = String.Empty;
            CyberArkPassword = String.Empty;
            TeamPassApiKey = String.Empty;
            GoogleDriveUsername = String.Empty;
            GoogleDriveSafeRefreshToken = String.Empty;
            
            
            GoogleCloudUsername = String.Empty;
            GoogleCloudSafeRefreshToken = String.Empty;
            
            BoxNetUsername = String.Empty;
            BoxNetPassword = String.Empty;
            
            PasswordstateCredentialMode = CredentialMode.Default;
            PasswordstateUsername = String.Empty;
            PasswordstateDomain = String.Empty;
            PasswordstatePassword = String.Empty;
            PasswordstateCredentialID = String.Empty;
        }
         
        [XmlIgnore]
        public bool ManageEngineTokenArraySpecified
        {
            // XmlSerializer reads a public bool named after a member plus Specified to decide
            // whether to write that member. This flag mirrors
            // ShouldSerializeManageEngineTokenArray.
            get { return ShouldSerializeManageEngineTokenArray(); }
            // The deserializer may assign this flag; the value is dropped because the getter
            // recomputes it on each read.
            set { }
        }

        [XmlIgnore]
        public bool PMProTokenArraySpecified
        {
            // The same pattern for PMProTokenArray, so an instance with no tokens writes no token
            // element.
            get { return ShouldSerializePMProTokenArray(); }
            set { }
        }

        [DefaultValue(AuthAnvilPasswordServerListMode.Public)]
        public AuthAnvilPasswordServerListMode AuthAnvilPasswordServerListMode { get; set; }

        [DefaultValue(1)]
        public int AuthAnvilPasswordServerOrganizationID { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public string AuthAnvilPasswordServerPassword
        {
            get
            {
                // An empty stored value means no password, so decryption is skipped entirely.
                if (string.IsNullOrEmpty(SafeAuthAnvilPasswordServerPassword))
                    return string.Empty;

                // Decrypts on every read; no plain text is cached in the instance.
                return BusinessManager.EncryptionService.DecryptBasic(SafeAuthAnvilPasswordServerPassword, GetEncryptionKey());
            }
            set
            {
                // Null and empty both store an empty string, so an unset password and a cleared
                // one serialize alike. Setting "abc" stores EncryptBasic("abc", key), and a later
                // read passes that ciphertext to DecryptBasic with the same key.
                if (string.IsNullOrEmpty(value))
                    SafeAuthAnvilPasswordServerPassword = string.Empty;
                else
                    SafeAuthAnvilPasswordServerPassword = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey());
            }
        }

        [XmlIgnore]
        [JsonIgnore]
        public string AuthAnvilPasswordServerPrivateVaultKey
        {
            get
            {
                // The vault key is held only as SafeAuthAnvilPasswordServerPrivateVaultKey and
                // follows the same empty short-circuit as the password.
                if (string.IsNullOrEmpty(SafeAuthAnvilPasswordServerPrivateVaultKey))
                    return string.Empty;

                return BusinessManager.EncryptionService.DecryptBasic(SafeAuthAnvilPasswordServerPrivateVaultKey, GetEncryptionKey());
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    SafeAuthAnvilPasswordServerPrivateVaultKey = string.Empty;
                else
                    SafeAuthAnvilPasswordServerPrivateVaultKey = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey());
            }
        }

        [DefaultValue("")]
        public string AuthAnvilPasswordServerUsername { get; set; }
        
        [DefaultValue("")]
        public string TeamPassApiKey { get; set; }

        /// <summary>
        /// Like the AuthAnvil and Pleasant passwords, this property is JsonIgnore'd, so JSON
        /// output includes only BoxNetSafePassword.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public string BoxNetPassword
        {
            get
            {
                if (string.IsNullOrEmpty(BoxNetSafePassword))
                    return string.Empty;

                return BusinessManager.EncryptionService.DecryptBasic(BoxNetSafePassword, GetEncryptionKey());
            }
            set
            {
                // Clearing the password also empties BoxNetSafePassword, which is the value
                // IsEmpty's XML comparison then sees.
                if (string.IsNullOrEmpty(value))
                    BoxNetSafePassword = string.Empty;
                else
                    BoxNetSafePassword = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey());
            }
        }

        /// <summary>
        /// Holds what the BoxNetPassword setter produced, either empty or ciphertext. A value
        /// assigned here directly is not encrypted again.
        /// </summary>
        [DefaultValue("")]
        public string BoxNetSafePassword { get; set; }

        [DefaultValue("")]
        public string BoxNetUsername { get; set; }

        [DefaultValue("")]
        public string CyberArkAimUsername { get; set; }
  
        [DefaultValue("")]
        public string CyberArkPassword { get; set; }

        [DefaultValue("")]
        public string CyberArkUsername { get; set; }

        /// <summary>
        /// JsonIgnore'd, so JSON output carries only the Safe form of the token.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public string GoogleCloudRefreshToken
        {
            get
            {
                if (string.IsNullOrEmpty(GoogleCloudSafeRefreshToken))
                    return string.Empty;

                return BusinessManager.EncryptionService.DecryptBasic(GoogleCloudSafeRefreshToken, GetEncryptionKey());
            }
            set
            {
                // A null or empty token stores an empty string, matching the DefaultValue, so the
                // token drops out of the XML.
                if (string.IsNullOrEmpty(value))
                    GoogleCloudSafeRefreshToken = string.Empty;
                else
                    GoogleCloudSafeRefreshToken = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey());
            }
        }

        [DefaultValue("")]
        public string GoogleCloudSafeRefreshToken { get; set; }

        [DefaultValue("")]
        public string GoogleCloudUsername { get; set; }

        /// <summary>
        /// JsonIgnore'd, so JSON output carries only the Safe form of the token.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public string GoogleDriveRefreshToken
        {
            get
            {
                if (string.IsNullOrEmpty(GoogleDriveSafeRefreshToken))
                    return string.Empty;

                return BusinessManager.EncryptionService.DecryptBasic(GoogleDriveSafeRefreshToken, GetEncryptionKey());
            }
            set
            {
                // The same handling as the Google Cloud token: an empty value stays unencrypted
                // and is omitted from the XML.
                if (string.IsNullOrEmpty(value))
                    GoogleDriveSafeRefreshToken = string.Empty;
                else
                    GoogleDriveSafeRefreshToken = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey());
            }
        }

        [DefaultValue("")]
        public string GoogleDriveSafeRefreshToken { get; set; }
        [DefaultValue("")]
        public string GoogleDriveUsername { get; set; }


        
        /// <summary>
        /// True only when no field is filled: the fields checked first, then every other stored
        /// field against a new instance's XML form.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                // The explicit checks return early for common fields without serializing. The
                // final XML comparison catches every other stored field, including the encrypted
                // ones.
                if (!string.IsNullOrEmpty(AuthAnvilPasswordServerUsername))
                    return false;

                if (!string.IsNullOrEmpty(PleasantPasswordServerUserName))
                    return false;

                if (!string.IsNullOrEmpty(PleasantPasswordServerWebUrl))
                    return false;

                if (PassPortalUserId > -1)
                    return false;

                // Checking the live list avoids building XML when tokens are present.
                if (PMProTokenList.Count > 0)
                    return false;

                if (!string.IsNullOrEmpty(SecretServerUsername))
                    return false;
                
                if (!string.IsNullOrEmpty(TeamPassApiKey))
                    return false;

                if (!string.IsNullOrEmpty(CyberArkAimUsername))
                    return false;

                if (!string.IsNullOrEmpty(CyberArkUsername) ||
                    !string.IsNullOrEmpty(CyberArkPassword))
                    return false;

                // XmlSerializer omits values equal to their DefaultValue, so any stored property
                // moved off its default makes the two strings differ. For example,
                // PleasantPasswordServerPort set to 443 adds an element, and the result is false.
                // Each call serializes twice.
                return ToXml() == new DataSourceUserSettings().ToXml();
            }
        }

        [DefaultValue(-1)]
        public int PassPortalUserId { get; set; }

        [DefaultValue("")]
        public string PasswordstateCredentialID { get; set; }

        [DefaultValue(CredentialMode.Default)]
        public CredentialMode PasswordstateCredentialMode { get; set; }
        
        [DefaultValue("")]
        public string PasswordstateDomain { get; set; }
        
        [DefaultValue("")]
        public string PasswordstatePassword { get; set; }
        
        [DefaultValue("")]
        public string PasswordstateUsername { get; set; }

        [XmlIgnore]
        [JsonIgnore]
        public string PleasantPasswordServerPassword
        {
            get
            {
                if (string.IsNullOrEmpty(SafePleasantPasswordServerPassword))
                    return string.Empty;

                return BusinessManager.EncryptionService.DecryptBasic(SafePleasantPasswordServerPassword, GetEncryptionKey());
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                    SafePleasantPasswordServerPassword = string.Empty;
                else
                    SafePleasantPasswordServerPassword = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey());
            }
        }

        [DefaultValue(10001)]
        public decimal PleasantPasswordServerPort { get; set; }

        [DefaultValue("")]
        public string PleasantPasswordServerUserName { get; set; }

        [DefaultValue("")]
        public string PleasantPasswordServerWebUrl { get; set; }

        public PMProToken[] PMProTokenArray
        {
            get
            {
                // Returns a new array on each read, so writing into the returned array does not
                // change the list.
                return PMProTokenList.ToArray();
            }
            set
            {
                // Clears first, so a null value leaves an empty list instead of the old tokens.
                // Deserialization and the reflection in FillMASCredentials and ClearMASCredentials
                // all replace the tokens through this setter.
                PMProTokenList.Clear();

                if (value == null)
                    return;

                PMProTokenList.AddRange(value);
            }
        }

        [XmlIgnore]
        [JsonIgnore]
        public List<PMProToken> PMProTokenList
        {
            // Exposes the live list rather than a copy. It has no setter and is XML-ignored, so
            // MASProperties never selects it; its contents are stored only through
            // PMProTokenArray.
            get { return pmproTokenList; }
        }

        [DefaultValue("")]
        public string SafeAuthAnvilPasswordServerPassword { get; set; }
        [DefaultValue("")]
        public string SafeAuthAnvilPasswordServerPrivateVaultKey { get; set; }

        /// <summary>
        /// Written by the PleasantPasswordServerPassword setter; it holds ciphertext or an empty
        /// string.
        /// </summary>
        [DefaultValue("")]
        public string SafePleasantPasswordServerPassword { get; set; }        
        
        [DefaultValue("")]
        public string SecretServerUsername { get; set; }

        // The my-account settings of the other password managers and of the security provider.
        [DefaultValue("")]
        public string SecurityProviderName { get; set; } = string.Empty;

        /// <summary>
        /// Kept as an opaque string; nothing in this class parses or encrypts it.
        /// </summary>
        [DefaultValue("")]
        public string SecurityProviderSettings { get; set; } = string.Empty;

        /// <summary>
        /// The stored form of a secret setting: empty stays empty, anything else is encrypted with
        /// the settings' key, as the other Safe values are.
        /// </summary>
        private static string EncryptSafe(string value)
        {
            return string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey());
        }

        /// <summary>
        /// The inverse of EncryptSafe: a null or empty stored value yields an empty string without
        /// calling DecryptBasic.
        /// </summary>
        private static string DecryptSafe(string safeValue)
        {
            return string.IsNullOrEmpty(safeValue) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(safeValue, GetEncryptionKey());
        }

        /// <summary>
        /// A separate copy, read back from the settings' XML form.
        /// </summary>
        public DataSourceUserSettings Clone()
        {
            // Round-trips through XML rather than copying fields, so the copy shares no token list
            // with this instance. Secrets come back through their Safe properties, still in
            // encrypted form.
            return SerializationManager.LoadObjectFromString<DataSourceUserSettings>(ToXml(), true);
        }

        /// <summary>
        /// Copies every my-account setting from source into this instance, as ClearMASCredentials
        /// clears this instance.
        /// </summary>
        public void FillMASCredentials(DataSourceUserSettings source, DataSourceUserSettings destination)
        {
            // Returns unchanged when either argument is null. Otherwise each selected property is
            // read from source and assigned to this instance, so ciphertext is copied as it
            // stands, with no decryption. PMProTokenArray's copy-on-read means the two instances
            // do not share a list.
            if (source == null || destination == null)
                return;
            foreach (var property in MASProperties())
                property.SetValue(this, property.GetValue(source));
        }

        /// <summary>
        /// Puts every my-account setting of this instance back to its default; a null destination
        /// is nothing to clear for.
        /// </summary>
        public void ClearMASCredentials(DataSourceUserSettings destination)
        {
            // A new instance supplies each default value. Assigning its empty PMProTokenArray
            // clears this instance's token list.
            var empty = new DataSourceUserSettings();
            foreach (var property in MASProperties())
                property.SetValue(this, property.GetValue(empty));
        }

        /// <summary>
        /// The stored (serialized) settings: the public read-write properties that XML keeps.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<System.Reflection.PropertyInfo> MASProperties()
        {
            // Keeps properties that have both accessors, no indexer parameters and no XmlIgnore.
            // That picks the Safe forms and PMProTokenArray, and leaves out IsEmpty,
            // PMProTokenList, the Specified flags and the plain-text secret accessors.
            return typeof(DataSourceUserSettings).GetProperties()
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && !Attribute.IsDefined(p, typeof(XmlIgnoreAttribute)));
        }

        public bool ShouldSerializeManageEngineTokenArray()
        {
            // Builds a fresh copy of the token list through PMProTokenArray on each call and tests
            // it with ArrayUtils.IsNullOrEmpty.
            return !ArrayUtils.IsNullOrEmpty(PMProTokenArray);
        }

        public bool ShouldSerializePMProTokenArray()
        {
            // XmlSerializer calls a public method named ShouldSerialize plus a member name to
            // decide whether to write that member. This method and PMProTokenArraySpecified give
            // the same answer.
            return !ArrayUtils.IsNullOrEmpty(PMProTokenArray);
        }
        
        public string ToXml()
        {
            // Used by Clone and by both sides of IsEmpty's comparison, so IsEmpty relies on this
            // output being identical for equal settings.
            return SerializationManager.SaveObjectToString(this);
        }

        private static string GetEncryptionKey()
        {
            // Every setter and getter of a secret takes its key from here. FillMASCredentials can
            // copy ciphertext between instances because every instance uses this same key.
            return "<ENCRYPTION_KEY>";
        }
    }
}

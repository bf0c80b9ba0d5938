/*
 * Holds the settings for an AWS connection: an access key pair, plus the quick-connect credentials
 * and private key used when connecting through it. Each secret is exposed as a plaintext property
 * marked XmlIgnore. That property encrypts into, and decrypts from, a Safe-prefixed string
 * property, so XML serialization writes only ciphertext. All of them share the one key returned by
 * GetEncryptionKey. CredentialModeInfo and DataPrivateKey objects move in and out through the
 * paired Get/Save and Set/To methods. Those methods go through the plaintext properties, so values
 * are encrypted and decrypted on every round trip.
 */
using Amazon;
using Daldevel.RemoteDesktopManager.Attributes;
using Daldevel.RemoteDesktopManager.Managers;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class AwsConnection : BaseConnection
    {
        public AwsConnection()
        {
            // Strings start empty rather than null, matching their DefaultValue("") attributes, so
            // XmlSerializer leaves untouched properties out of the output.
            AccessKeyId = string.Empty;
            FriendlyName = string.Empty;
            SafeSecretAccessKey = string.Empty;
            QuickConnectUsername = string.Empty;
            // This goes through the QuickConnectPassword setter, which for empty input stores an
            // empty SafeQuickConnectPassword without calling the encryption service.
            QuickConnectPassword = string.Empty;
            QuickConnectCredentialDynamicValue = string.Empty;
            QuickConnectCredentialConnectionID = string.Empty;
            QuickConnectCredentialDynamicDescription = string.Empty;
            QuickConnectCredentialConnectionGroup = string.Empty;
            // Quick connect starts with a custom credential source, asks for credentials at
            // connect time and uses no private key; each value matches the DefaultValue attribute
            // on its property.
            QuickConnectCredentialSource = ToolCredentialSource.Custom;
            QuickConnectCredentialUsage = AwsQuickConnectCredentialUsage.AskOnQuickConnect;
            QuickConnectPrivateKeyType = PrivateKeyType.NoKey;
            QuickConnectPrivateKeyConnectionID = string.Empty;
            QuickConnectPrivateKeyFileName = string.Empty;
            // Because prompting starts as true, ToDataPrivateKey returns an empty passphrase for
            // File and Data keys until this is turned off.
            QuickConnectPrivateKeyPromptForPassPhrase = true;
            QuickConnectUsername = string.Empty;
            SafeQuickConnectPassword = string.Empty;
            SafeQuickConnectPrivateKeyData = string.Empty;
            SafeQuickConnectPrivateKeyPassPhrase = string.Empty;
            SafeSecretAccessKey = string.Empty;
        }

        [DefaultValue("")]
        public string AccessKeyId { get; set; }

        /// <summary>
        /// It has no DefaultValue and is not set in the constructor, so it starts null; Clone makes
        /// both copies refer to the same endpoint object.
        /// </summary>
        public AmazonRegionEndpoint DefaultRegionEndpoint { get; set; }

        [DefaultValue("")]
        public string FriendlyName { get; set; }

        [DefaultValue("")]
        public string QuickConnectCredentialConnectionGroup { get; set; }

        [DefaultValue("")]
        public string QuickConnectCredentialConnectionID { get; set; }

        [DefaultValue("")]
        public string QuickConnectCredentialDynamicDescription { get; set; }

        [DefaultValue("")]
        public string QuickConnectCredentialDynamicValue { get; set; }

        [DefaultValue(ToolCredentialSource.Custom)]
        public ToolCredentialSource QuickConnectCredentialSource { get; set; }

        [DefaultValue(AwsQuickConnectCredentialUsage.AskOnQuickConnect)]
        public AwsQuickConnectCredentialUsage QuickConnectCredentialUsage { get; set; }

        /// <summary>
        /// Plaintext view over SafeQuickConnectPassword; XmlIgnore keeps this value out of
        /// serialized output, and only the ciphertext is written.
        /// </summary>
        [XmlIgnore]
        public string QuickConnectPassword
        {
            get
            {
                // Empty or null ciphertext returns an empty string without calling the encryption
                // service.
                if (string.IsNullOrEmpty(SafeQuickConnectPassword))
                {
                    return string.Empty;
                }

                return BusinessManager.EncryptionService.DecryptBasic(SafeQuickConnectPassword, GetEncryptionKey());
            }
            set
            {   
                // Null and empty both clear the ciphertext, so an empty password is never
                // encrypted; any other value is encrypted with this class's key, and the getter
                // needs that same key to read it back.
                if (string.IsNullOrEmpty(value))
                {
                    SafeQuickConnectPassword = string.Empty;
                    return;
                }

                SafeQuickConnectPassword = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey());
            }
        }

        [DefaultValue("")]
        public string QuickConnectPrivateKeyConnectionID { get; set; }

        /// <summary>
        /// Same encrypt-on-set, decrypt-on-get pattern for the private key content, stored in
        /// SafeQuickConnectPrivateKeyData.
        /// </summary>
        [XmlIgnore]
        public string QuickConnectPrivateKeyData
        {
            get
            {
                if (string.IsNullOrEmpty(SafeQuickConnectPrivateKeyData))
                {
                    return string.Empty;
                }

                return BusinessManager.EncryptionService.DecryptBasic(SafeQuickConnectPrivateKeyData, GetEncryptionKey());
            }
            set
            {                
                if (string.IsNullOrEmpty(value))
                {
                    SafeQuickConnectPrivateKeyData = string.Empty;
                    return;
                }
                
                SafeQuickConnectPrivateKeyData = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey());
            }
        }

        [DefaultValue("")]
        public string QuickConnectPrivateKeyFileName { get; set; }

        /// <summary>
        /// Same pattern for the passphrase, stored in SafeQuickConnectPrivateKeyPassPhrase;
        /// ToDataPrivateKey reads it only when QuickConnectPrivateKeyPromptForPassPhrase is false.
        /// </summary>
        [XmlIgnore]
        public string QuickConnectPrivateKeyPassPhrase
        {
            get
            {
                if (string.IsNullOrEmpty(SafeQuickConnectPrivateKeyPassPhrase))
                {
                    return string.Empty;
                }

                return BusinessManager.EncryptionService.DecryptBasic(SafeQuickConnectPrivateKeyPassPhrase, GetEncryptionKey());
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    SafeQuickConnectPrivateKeyPassPhrase = string.Empty;
                    return;
                }
                
                SafeQuickConnectPrivateKeyPassPhrase = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey());
            }
        }

        /// <summary>
        /// When true, ToDataPrivateKey blanks the passphrase for File and Data keys, so the caller
        /// has to obtain it some other way.
        /// </summary>
        [DefaultValue(true)]
        public bool QuickConnectPrivateKeyPromptForPassPhrase { get; set; }

        [DefaultValue(PrivateKeyType.NoKey)]
        public PrivateKeyType QuickConnectPrivateKeyType { get; set; }

        [DefaultValue(false)]
        public bool QuickConnectPromptForCredentials { get; set; }

        [DefaultValue("")]
        public string QuickConnectUsername { get; set; }

        /// <summary>
        /// Ciphertext behind QuickConnectPassword, and the form XML serialization writes; assigning
        /// it directly skips encryption, so it must already hold text produced by EncryptBasic with
        /// this class's key.
        /// </summary>
        [DefaultValue("")]
        public string SafeQuickConnectPassword { get; set; }

        [DefaultValue("")]
        public string SafeQuickConnectPrivateKeyData { get; set; }

        [DefaultValue("")]
        public string SafeQuickConnectPrivateKeyPassPhrase { get; set; }

        /// <summary>
        /// Ciphertext behind SecretAccessKey; the same rule about direct assignment applies.
        /// </summary>
        [DefaultValue("")]
        public string SafeSecretAccessKey { get; set; }

        /// <summary>
        /// Plaintext secret access key, decrypted from SafeSecretAccessKey on each read and
        /// encrypted into it on each write.
        /// </summary>
        [XmlIgnore]
        public string SecretAccessKey
        {
            get
            {
                if (string.IsNullOrEmpty(SafeSecretAccessKey))
                {
                    return string.Empty;
                }

                return BusinessManager.EncryptionService.DecryptBasic(SafeSecretAccessKey, GetEncryptionKey());
            }
            set
            {       
                if (string.IsNullOrEmpty(value))
                {
                    SafeSecretAccessKey = string.Empty;
                    return;
                }
                
                SafeSecretAccessKey = BusinessManager.EncryptionService.EncryptBasic(value, GetEncryptionKey());
            }
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy: the strings, including the ciphertexts, are
        /// immutable and so are shared harmlessly, while DefaultRegionEndpoint points to the same
        /// object in both copies. The method is declared with new rather than override, so a call
        /// through a BaseConnection reference does not reach it.
        /// </summary>
        public new AwsConnection Clone()
        {
            return MemberwiseClone() as AwsConnection;
        }

        /// <summary>
        /// Packs the quick-connect credential fields into a CredentialModeInfo; the password is
        /// decrypted on the way out, and the credential source is converted from
        /// ToolCredentialSource through ToCredentialSource.
        /// </summary>
        public CredentialModeInfo GetQuickConnectCredentialModeInfo()
        {
            return new CredentialModeInfo
            {
                Password = QuickConnectPassword,
                UserName = QuickConnectUsername,
                CredentialSource = QuickConnectCredentialSource.ToCredentialSource(),
                PromptForCredentials = QuickConnectPromptForCredentials,
                CredentialDynamicValue = QuickConnectCredentialDynamicValue,
                CredentialConnectionID = QuickConnectCredentialConnectionID,
                CredentialDynamicDescription = QuickConnectCredentialDynamicDescription,
                CredentialConnectionGroup = QuickConnectCredentialConnectionGroup
            };
        }
        
        /// <summary>
        /// Inverse of GetQuickConnectCredentialModeInfo; a null argument leaves everything
        /// unchanged.
        /// </summary>
        public void SaveQuickConnectCredentialModeInfo(CredentialModeInfo info)
        {
            if (info == null)
            {
                return;
            }

            QuickConnectCredentialSource = info.CredentialSource.ToToolCredentialSource();
            // Values are copied as they are, so a null UserName in info becomes null here instead
            // of the empty default.
            QuickConnectUsername = info.UserName;
            // This goes through the setter, so the password is encrypted, or the ciphertext is
            // cleared when the password is null or empty.
            QuickConnectPassword = info.Password;
            QuickConnectPromptForCredentials = info.PromptForCredentials;
            QuickConnectCredentialDynamicValue = info.CredentialDynamicValue;
            QuickConnectCredentialConnectionID = info.CredentialConnectionID;
            QuickConnectCredentialDynamicDescription = info.CredentialDynamicDescription;
            QuickConnectCredentialConnectionGroup = info.CredentialConnectionGroup;
        }

        /// <summary>
        /// Copies every private key field whatever the key type, with data and passphrase encrypted
        /// by their setters; a null argument is ignored. ToQuickConnectPrivateKey returns the same
        /// shape.
        /// </summary>
        public void SetQuickConnectPrivateKey(DataPrivateKey dataPrivateKey)
        {
            if (dataPrivateKey == null)
            {
                return;
            }

            QuickConnectPrivateKeyConnectionID = dataPrivateKey.PrivateKeyConnectionID;
            QuickConnectPrivateKeyData = dataPrivateKey.PrivateKeyData;
            QuickConnectPrivateKeyFileName = dataPrivateKey.PrivateKeyFileName;
            QuickConnectPrivateKeyType = dataPrivateKey.PrivateKeyType;
            QuickConnectPrivateKeyPassPhrase = dataPrivateKey.PrivateKeyPassPhrase;
            QuickConnectPrivateKeyPromptForPassPhrase = dataPrivateKey.PrivateKeyPromptForPassPhrase;
        }
        
        /// <summary>
        /// Builds the key description for the current QuickConnectPrivateKeyType, keeping only the
        /// fields that type uses and blanking the rest. For example, type File with prompting off
        /// and passphrase "abc" yields the file name and "abc", with empty data and connection ID.
        /// With prompting on, the passphrase comes back empty.
        /// </summary>
        public DataPrivateKey ToDataPrivateKey()
        {            
            DataPrivateKey retval = new DataPrivateKey();
            // Set before the switch, so a type that matches no case still returns an empty
            // passphrase; its other fields keep whatever DataPrivateKey itself starts with.
            retval.PrivateKeyPassPhrase = string.Empty;
            retval.PrivateKeyType = QuickConnectPrivateKeyType;

            switch (retval.PrivateKeyType)
            {
                case PrivateKeyType.NoKey:
                    retval.PrivateKeyType = PrivateKeyType.NoKey;
                    retval.PrivateKeyConnectionID = string.Empty;
                    retval.PrivateKeyFileName = string.Empty;
                    retval.PrivateKeyData = string.Empty;
                    retval.PrivateKeyPassPhrase = string.Empty;
                    break;
                case PrivateKeyType.File:
                    retval.PrivateKeyType = PrivateKeyType.File;
                    retval.PrivateKeyConnectionID = string.Empty;
                    retval.PrivateKeyFileName = QuickConnectPrivateKeyFileName;
                    retval.PrivateKeyData = string.Empty;
                    // The prompt flag is copied only for File and Data; the other cases leave it
                    // at DataPrivateKey's own starting value.
                    retval.PrivateKeyPromptForPassPhrase = QuickConnectPrivateKeyPromptForPassPhrase;
                    retval.PrivateKeyPassPhrase = QuickConnectPrivateKeyPromptForPassPhrase ? string.Empty : QuickConnectPrivateKeyPassPhrase;
                    break;
                case PrivateKeyType.Data:
                    retval.PrivateKeyType = PrivateKeyType.Data;
                    retval.PrivateKeyConnectionID = string.Empty;
                    // Data keeps the file name alongside the decrypted key content.
                    retval.PrivateKeyFileName = QuickConnectPrivateKeyFileName;
                    retval.PrivateKeyData = QuickConnectPrivateKeyData;
                    retval.PrivateKeyPromptForPassPhrase = QuickConnectPrivateKeyPromptForPassPhrase;
                    retval.PrivateKeyPassPhrase = QuickConnectPrivateKeyPromptForPassPhrase ? string.Empty : QuickConnectPrivateKeyPassPhrase;
                    break;
                case PrivateKeyType.Link:
                    retval.PrivateKeyType = PrivateKeyType.Link;
                    // Link passes only the ID of the connection it refers to.
                    retval.PrivateKeyConnectionID = QuickConnectPrivateKeyConnectionID;
                    retval.PrivateKeyFileName = string.Empty;
                    retval.PrivateKeyData = string.Empty;
                    retval.PrivateKeyPassPhrase = string.Empty;
                    break;
                case PrivateKeyType.MyDefault:
                    retval.PrivateKeyType = PrivateKeyType.MyDefault;
                    retval.PrivateKeyConnectionID = string.Empty;
                    retval.PrivateKeyFileName = string.Empty;
                    retval.PrivateKeyData = string.Empty;
                    retval.PrivateKeyPassPhrase = string.Empty;
                    break;
            }

            return retval;
        }
        
        /// <summary>
        /// Unlike ToDataPrivateKey, this copies every quick-connect key field without filtering by
        /// type. It decrypts data and passphrase, and fills in the passphrase even when prompting
        /// is on.
        /// </summary>
        public DataPrivateKey ToQuickConnectPrivateKey()
        {            
            return new DataPrivateKey
            {
                PrivateKeyConnectionID = QuickConnectPrivateKeyConnectionID,
                PrivateKeyData = QuickConnectPrivateKeyData,
                PrivateKeyFileName = QuickConnectPrivateKeyFileName,
                PrivateKeyType = QuickConnectPrivateKeyType,
                PrivateKeyPassPhrase = QuickConnectPrivateKeyPassPhrase,
                PrivateKeyPromptForPassPhrase = QuickConnectPrivateKeyPromptForPassPhrase
            };
        }

        /// <summary>
        /// Fixed key used by every encrypt and decrypt call in this class; the other connection
        /// classes here return the same text.
        /// </summary>
        private static string GetEncryptionKey()
        {
            return "Y^v|X)1sF_VN~?Dy";
        }
    }
}

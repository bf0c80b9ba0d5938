/*
 * Describes a private key used by a connection: its type, file name or inline data, passphrase and
 * override credentials. The key data, passphrase and override password are stored only as
 * encrypted Safe* strings. They are exposed through plaintext properties, left out of XML, that
 * encrypt on write and decrypt on read. IsEqual compares two instances through these plaintext
 * properties.
 */
using System;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using Daldevel;
using Daldevel.RemoteDesktopManager.Resources.Language;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Helpers;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Security;
#pragma warning disable 0612

namespace Daldevel.RemoteDesktopManager.Business 
{
	[Serializable]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class DataPrivateKey
	{
		public DataPrivateKey()
		{
			PrivateKeyFileName = string.Empty;
			PrivateKeyOverrideUsername = string.Empty;
			// Uses the encrypting setter, which stores an empty SafePrivateKeyOverridePassword for
			// an empty value.
			PrivateKeyOverridePassword = string.Empty;

			SafePrivateKeyData = string.Empty;
			SafePrivateKeyPassPhrase = string.Empty;

			PrivateKeyPromptForPassPhrase = true;
			PrivateKeyConnectionID = string.Empty;
		}

		/// <summary>
		/// Left out of XML, so after loading it keeps the constructor's empty value until code sets
		/// it.
		/// </summary>
		[XmlIgnore]
		public string PrivateKeyConnectionID { get; set; }

		[XmlIgnore]
		public string PrivateKeyData
		{
			get { return string.IsNullOrEmpty(this.SafePrivateKeyData) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(this.SafePrivateKeyData, SuperSecret); }
			set { this.SafePrivateKeyData = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, SuperSecret); }
		}

		[DefaultValue("")]
		public string PrivateKeyFileName { get; set; }

		[XmlIgnore]
		public string PrivateKeyOverridePassword
		{
			get { return string.IsNullOrEmpty(this.SafePrivateKeyOverridePassword) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(this.SafePrivateKeyOverridePassword, SuperSecret); }
			set { this.SafePrivateKeyOverridePassword = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, SuperSecret); }
		}

		[DefaultValue("")]
		public string PrivateKeyOverrideUsername { get; set; }

		[DefaultValue("")]
		public string PrivateKeyOverrideDomain { get; set; }

		[XmlIgnore]
		public string PrivateKeyPassPhrase
		{
			get { return string.IsNullOrEmpty(this.SafePrivateKeyPassPhrase) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(this.SafePrivateKeyPassPhrase, SuperSecret); }
			set { this.SafePrivateKeyPassPhrase = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, SuperSecret); }
		}

		[DefaultValue(true)]
		public bool PrivateKeyPromptForPassPhrase { get; set; }

		[DefaultValue(PrivateKeyType.NoKey)]
		public PrivateKeyType PrivateKeyType { get; set; }
        
		[DefaultValue("")]
		public string SafePrivateKeyData { get; set; }

		[DefaultValue("")]
		public string SafePrivateKeyOverridePassword { get; set; }

		[DefaultValue("")]
		public string SafePrivateKeyPassPhrase { get; set; }

        /// <summary>
        /// Two nulls are equal, and exactly one null is unequal. With first null and second set,
        /// the first test falls through and the second returns false. Otherwise fields are compared
        /// in turn, and the first difference returns false.
        /// </summary>
        public static bool IsEqual(DataPrivateKey first, DataPrivateKey second)
        {
            if (first == null)
            {
                if (second == null)
                {
                    return true;
                }
            }

            if (first == null)
            {
                return false;
            }

            if (second == null)
            {
                return false;
            }


            if (first.PrivateKeyPromptForPassPhrase != second.PrivateKeyPromptForPassPhrase)
            {
                return false;
            }

            // Compares decrypted text, so each such comparison decrypts both sides. Keys whose
            // stored encrypted strings differ but decrypt to the same data count as equal.
            if (first.PrivateKeyData != second.PrivateKeyData)
            {
                return false;
            }

            if (first.PrivateKeyFileName != second.PrivateKeyFileName)
            {
                return false;
            }

            if (first.PrivateKeyConnectionID != second.PrivateKeyConnectionID)
            {
                return false;
            }

            if (first.PrivateKeyOverridePassword != second.PrivateKeyOverridePassword)
            {
                return false;
            }

            if (first.PrivateKeyOverrideUsername != second.PrivateKeyOverrideUsername)
            {
                return false;
            }

            if (first.PrivateKeyPassPhrase != second.PrivateKeyPassPhrase)
            {
                return false;
            }

            if (first.PrivateKeyType != second.PrivateKeyType)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Key for this class's encrypted properties; stored values are decrypted with it.
        /// </summary>
        static string SuperSecret
        {
            get { return "022710DF-C7C3-4F12-8312-122D4C007ACB"; }
        }
    }
}

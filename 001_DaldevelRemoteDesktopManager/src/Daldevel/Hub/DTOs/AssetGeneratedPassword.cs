/*
 * Holds a generated password with its phonetic spelling and an estimated quality. Encrypt and
 * Decrypt replace the two strings in place and leave the quality untouched.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace Daldevel.Hub.DTOs
{
	[AngularModelGenerator(Includes = new[] { MalisModelGenerators.IOS })]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	[Serializable]
	public class AssetGeneratedPassword : IEncryptable, IDecryptable
	{
		public AssetGeneratedPassword()
		{
			this.Password = string.Empty;
			// Quality starts at None to match its DefaultValue, and both strings start empty.
			this.PasswordQuality = PasswordQualityEstimator.None;
			this.Phonetic = string.Empty;
		}

		[DefaultValue("")] public String Password { get; set; }

		[DefaultValue(PasswordQualityEstimator.None)]
		public PasswordQualityEstimator PasswordQuality { get; set; }

		[DefaultValue("")] public String Phonetic { get; set; }

		// Each string is replaced by the decrypter's output for it. The phonetic form goes through
		// the decrypter as well, so both fields end up in the same state.
		public void Decrypt(IDecrypter decrypter)
		{
			this.Password = decrypter.Decrypt(this.Password);
			this.Phonetic = decrypter.Decrypt(this.Phonetic);
		}

		public void Encrypt(IEncrypter encrypter)
		{
			this.Password = encrypter.Encrypt(this.Password);
			this.Phonetic = encrypter.Encrypt(this.Phonetic);
		}
	}
}

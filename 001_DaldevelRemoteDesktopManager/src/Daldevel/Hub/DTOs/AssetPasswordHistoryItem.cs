/*
 * One entry of a password history, holding creator, creation date, a HasPassword flag, the
 * password text and an optional quality estimate. Encrypt and Decrypt rewrite Password in place
 * through the given encrypter or decrypter.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace Daldevel.Hub.DTOs
{
	[Serializable, AngularModelGenerator(Includes = new int[] { 5 })]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class AssetPasswordHistoryItem : IEncryptable, IDecryptable
	{
		public AssetPasswordHistoryItem()
		{
			Password = string.Empty;
		}
		
		public AssetUserID CreatedBy { get; set; }
		public DateTime CreatedDate { get; set; }
		public bool HasPassword { get; set; }
		[DefaultValue("")]
		public string Password { get; set; }
		public PasswordQualityEstimator? PasswordQuality { get; set; }
		
		// Replaces Password with the decrypter's output and leaves HasPassword and the other
		// fields untouched. Each call should undo exactly one earlier Encrypt.
		public void Decrypt(IDecrypter decrypter)
		{
			Password = decrypter.Decrypt(Password);
		}
		
		// Each call encrypts whatever Password holds at that moment, so a second call would
		// encrypt the ciphertext again.
		public void Encrypt(IEncrypter encrypter)
		{
			Password = encrypter.Encrypt(Password);
		}
	}
}

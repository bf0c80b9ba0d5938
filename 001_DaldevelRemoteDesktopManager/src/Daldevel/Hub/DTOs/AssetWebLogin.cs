/*
 * Stores a web login's name, URL, image, domain, username and password, with flags that suppress
 * credentials, and builds a serialization copy that blanks the suppressed values. Encrypt and
 * Decrypt rewrite only Password, in place, through the supplied encrypter or decrypter.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.Hub.DTOs
{
	[Serializable]
	[AngularModelGenerator(Includes = new Type[]{typeof(ServerSecurityManagement.SecurityRight)})]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class AssetWebLogin : IEncryptable, IDecryptable, ICloneableForSerialization
	{
		public AssetWebLogin()
		{
			this.Domain = string.Empty;
			this.Name = string.Empty;
			this.Password = string.Empty;
			this.Source = AssetCredentialsSource.Default;
			this.Url = string.Empty;
			this.Username = string.Empty;
		}
		public bool AreCredentialsIgnored { get; set; }

		[DefaultValue("")]
		public string Domain { get; set; }

		public Guid ID { get; set; }

		public byte[] Image { get; set; }
		public bool ShouldSerializeImage()
		{
			return !Daldevel.Utils.ArrayUtils.IsNullOrEmpty(this.Image);
		}

		public bool IsPasswordIgnored { get; set; }

		[DefaultValue("")]
		public string Name { get; set; }

		[DefaultValue("")]
		public string Password { get; set; }

		[DefaultValue(AssetCredentialsSource.Default)]
		public AssetCredentialsSource Source { get; set; }

		[DefaultValue("")]
		public string Url { get; set; }

		[DefaultValue("")]
		public string Username { get; set; }

		public AssetWebLogin CloneForSerialization(bool ignoreImmutableProperties)
		{
			var areCredentialsIgnored = this.AreCredentialsIgnored;
			// True when either flag is set, and it then drives both Password and IsPasswordIgnored
			// in the copy. Example: AreCredentialsIgnored true blanks Domain, Username and
			// Password; IsPasswordIgnored true alone blanks only Password; neither keeps all
			// three.
			var isDomainIgnored = areCredentialsIgnored || this.IsPasswordIgnored;

			// Image is assigned by reference, so the copy and the source share one byte array.
			var returnValue = new AssetWebLogin()
			{
				AreCredentialsIgnored = areCredentialsIgnored,
				Domain = (!areCredentialsIgnored ? this.Domain : string.Empty),
				Image = this.Image,
				IsPasswordIgnored = isDomainIgnored,
				Name = this.Name,
				Password = (isDomainIgnored ? string.Empty : this.Password),
				Source = this.Source,
				Username = (areCredentialsIgnored ? string.Empty : this.Username)
			};

			// With immutable properties ignored, the copy keeps Guid.Empty for ID and the
			// constructor's empty Url.
			if(!ignoreImmutableProperties)
			{
				returnValue.ID = this.ID;
				returnValue.Url = this.Url;
			}

			return returnValue;
		}

		public void Decrypt(IDecrypter decrypter)
		{
			this.Password = decrypter.Decrypt(this.Password);
		}

		public void Encrypt(IEncrypter encrypter)
		{
			this.Password = encrypter.Encrypt(this.Password);
		}

		object ICloneableForSerialization.CloneForSerialization(bool ignoreImmutableProperties)
		{
			return this.CloneForSerialization(ignoreImmutableProperties);
		}
	}
}

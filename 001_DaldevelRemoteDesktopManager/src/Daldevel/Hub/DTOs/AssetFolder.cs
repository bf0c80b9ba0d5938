/*
 * Represents a folder that can carry its own credentials and an embedded entry, alongside name,
 * description, tags, right keys, parent link and audit stamps. CloneForSerialization clones the
 * credentials and the embedded entry through their own methods and copies the descriptive fields.
 * It sends ID only when ignoreImmutableProperties is false. Encrypt and Decrypt forward, in place,
 * to the credentials and then to the embedded entry, skipping whichever is null.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace Daldevel.Hub.DTOs
{
	[AngularModelGenerator(Includes = new[] { MalisModelGenerators.IOS })]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	[Serializable]
	public class AssetFolder : IEncryptable, IDecryptable, ICloneableForSerialization
	{
		#region Object

		public AssetFolder()
		{
			// ImageKey and EmbeddedEntry are left null. The others start empty so callers can use
			// them without null checks.
			this.Credentials = new AssetCredentials();
			this.Description = String.Empty;
			this.Name = String.Empty;
			this.SecurityRightKeys = new String[0];
			this.Tags = new String[0];
		}

		// A new Guid is parsed from the same constant on every access, so the results compare
		// equal even though each read parses again.
		public static Guid RootFolderID
		{
			get
			{
				return new Guid("7EB919D8-E55D-45E6-A81B-FB14A82269FB");
			}
		}

		#endregion Object

		#region Properties

		public AssetUserID CreatedBy { get; set; }
		public DateTime CreatedDate { get; set; }

		[EmptyObjectDefaultValue]
		public AssetCredentials Credentials { get; set; }

		[DefaultValue("")] public String Description { get; set; }
		public AssetEmbeddedEntry EmbeddedEntry { get; set; }
		public Guid ID { get; set; }
		[DefaultValue("")] public String ImageKey { get; set; }
		public Boolean IsDisabled { get; set; }
		public AssetUserID ModifiedBy { get; set; }
		public DateTime ModifiedDate { get; set; }
		[DefaultValue("")] public String Name { get; set; }
		public Guid? ParentFolderID { get; set; }
		public String[] SecurityRightKeys { get; set; }
		public Int32 SortPriority { get; set; }
		public String[] Tags { get; set; }

		#endregion Properties

		#region Method

		public AssetFolder CloneForSerialization(bool ignoreImmutableProperties)
		{
			var credentialsCloned = default(AssetCredentials);
			if (this.Credentials != null)
			{
				credentialsCloned = this.Credentials.CloneForSerialization(ignoreImmutableProperties);
			}

			var embeddedEntryCloned = default(AssetEmbeddedEntry);
			if (this.EmbeddedEntry != null)
			{
				embeddedEntryCloned = this.EmbeddedEntry.CloneForSerialization(ignoreImmutableProperties);
			}

			// Tags is shared by reference with the source. ParentFolderID, SecurityRightKeys and
			// the audit stamps are not copied and keep their constructor values.
			var instance = new AssetFolder()
			{
				Credentials = credentialsCloned,
				Description = this.Description,
				EmbeddedEntry = embeddedEntryCloned,
				ImageKey = this.ImageKey,
				IsDisabled = this.IsDisabled,
				Name = this.Name,
				SortPriority = this.SortPriority,
				Tags = this.Tags,
			};
			// A folder with ID g cloned with the flag false keeps g. With the flag true, the
			// copy's ID is Guid.Empty.
			if (!ignoreImmutableProperties)
			{
				instance.ID = this.ID;
			}
			return instance;
		}

		// Credentials are decrypted before the embedded entry, and each is changed in place.
		public void Decrypt(IDecrypter decrypter)
		{
			if (this.Credentials != null)
			{
				this.Credentials.Decrypt(decrypter);
			}

			if (this.EmbeddedEntry != null)
			{
				this.EmbeddedEntry.Decrypt(decrypter);
			}
		}

		public void Encrypt(IEncrypter encrypter)
		{
			if (this.Credentials != null)
			{
				this.Credentials.Encrypt(encrypter);
			}

			if (this.EmbeddedEntry != null)
			{
				this.EmbeddedEntry.Encrypt(encrypter);
			}
		}

		// Null or empty arrays are left out of the serialized output, here and in
		// ShouldSerializeTags.
		public bool ShouldSerializeSecurityRightKeys()
		{
			return !this.SecurityRightKeys.IsNullOrEmpty();
		}

		public bool ShouldSerializeTags()
		{
			return !this.Tags.IsNullOrEmpty();
		}

		object ICloneableForSerialization.CloneForSerialization(bool ignoreImmutableProperties)
		{
			return this.CloneForSerialization(ignoreImmutableProperties);
		}

		#endregion Method
	}
}

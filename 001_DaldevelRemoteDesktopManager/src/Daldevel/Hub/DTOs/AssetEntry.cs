/*
 * Represents a full entry: descriptive fields, credentials, properties, tags, right keys, an
 * optional document and audit stamps. CloneForSerialization builds the copy to serialize, cloning
 * credentials and properties, and ignoreImmutableProperties decides whether the identity fields
 * travel. Encrypt and Decrypt visit the credentials first, then each non-null property, and change
 * them in place. DocumentWithContent and HasDocumentOnly carry JsonIgnore, so Json.NET leaves them
 * out.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using Newtonsoft.Json;

using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace Daldevel.Hub.DTOs
{
	[AngularModelGenerator(Includes = new[] { MalisModelGenerators.IOS })]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	[Serializable]
	public class AssetEntry : IEncryptable, IDecryptable, ICloneableForSerialization
	{
		// Credentials starts as an empty object and the arrays as empty arrays, so callers can
		// read them without null checks. ImageKey is not set and starts null.
		public AssetEntry()
		{
			this.Credentials = new AssetCredentials();
			this.Description = String.Empty;
			this.EntryDefinitionKey = String.Empty;
			this.Name = string.Empty;
			this.Properties = new AssetProperty[0];
			this.SecurityRightKeys = new String[0];
			this.Tags = new string[0];
		}

		public AssetUserID CreatedBy { get; set; }
		public DateTime CreatedDate { get; set; }

		[EmptyObjectDefaultValue]
		public AssetCredentials Credentials { get; set; }

		[DefaultValue("")] public String Description { get; set; }
		public AssetDocument Document { get; set; }

		[JsonIgnore]
		public AssetDocumentWithContent DocumentWithContent { get; set; }

		[DefaultValue("")] public String EntryDefinitionKey { get; set; }
		public bool HasDocument { get; set; }

		[JsonIgnore]
		public bool HasDocumentOnly { get; set; }

		public Guid ID { get; set; }
		[DefaultValue("")] public String ImageKey { get; set; }
		public bool IsDisabled { get; set; }
		public AssetUserID ModifiedBy { get; set; }
		public DateTime ModifiedDate { get; set; }
		[DefaultValue("")] public String Name { get; set; }
		public Guid? ParentFolderID { get; set; }
		public AssetProperty[] Properties { get; set; }
		public String[] SecurityRightKeys { get; set; }
		public int SortPriority { get; set; }
		public String[] Tags { get; set; }

		public AssetEntry CloneForSerialization(bool ignoreImmutableProperties)
		{
			var credentialsCloned = default(AssetCredentials);
			if (this.Credentials != null)
			{
				credentialsCloned = this.Credentials.CloneForSerialization(ignoreImmutableProperties);
			}

			// Properties are cloned one by one into a new array of the same length. Null slots
			// stay null, and a null or empty source gives null.
			AssetProperty[] properties = null;
			if (!this.Properties.IsNullOrEmpty())
			{
				properties = new AssetProperty[this.Properties.Length];
				for (int i = 0; i < this.Properties.Length; ++i)
				{
					var item = this.Properties[i];
					if (item != null)
					{
						item = item.CloneForSerialization(ignoreImmutableProperties);
					}
					properties[i] = item;
				}
			}

			// Tags is assigned by reference, so the copy shares the source's array.
			// SecurityRightKeys, ParentFolderID, the document fields and the audit stamps are not
			// copied and keep their constructor values.
			var instance = new AssetEntry()
			{
				Credentials = credentialsCloned,
				Description = this.Description,
				ImageKey = this.ImageKey,
				IsDisabled = this.IsDisabled,
				Name = this.Name,
				Properties = properties,
				SortPriority = this.SortPriority,
				Tags = this.Tags,
			};

			// With the flag false, an entry with ID g and HasDocument true gives a copy with ID g
			// and HasDocument false. With the flag true, the copy has Guid.Empty, an empty
			// EntryDefinitionKey and HasDocument true.
			if (!ignoreImmutableProperties)
			{
				instance.EntryDefinitionKey = this.EntryDefinitionKey;
				instance.ID = this.ID;
			}
			else
			{
				instance.HasDocument = this.HasDocument;
			}

			return instance;
		}

		// Credentials are decrypted before the properties. A null Credentials or a null property
		// slot is skipped.
		public void Decrypt(IDecrypter decrypter)
		{
			if (this.Credentials != null)
			{
				this.Credentials.Decrypt(decrypter);
			}

			if (!this.Properties.IsNullOrEmpty())
			{
				foreach (var item in this.Properties)
				{
					if (item != null)
					{
						item.Decrypt(decrypter);
					}
				}
			}
		}

		public void Encrypt(IEncrypter encrypter)
		{
			if (this.Credentials != null)
			{
				this.Credentials.Encrypt(encrypter);
			}

			if (!this.Properties.IsNullOrEmpty())
			{
				foreach (var item in this.Properties)
				{
					if (item != null)
					{
						item.Encrypt(encrypter);
					}
				}
			}
		}

		// This and the two methods below drop null or empty arrays from the serialized output.
		public bool ShouldSerializeProperties()
		{
			return !this.Properties.IsNullOrEmpty();
		}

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
	}
}

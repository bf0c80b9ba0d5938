/*
 * Holds an entry stored inside its parent: a definition key plus a list of properties.
 * CloneForSerialization, Encrypt and Decrypt all walk Properties and delegate to each non-null
 * property, so the per-value work lives in AssetProperty. AssetFolder and
 * AssetEmbeddedOrReferencedEntry reach these methods when they clone or encrypt their own embedded
 * entry.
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
	public class AssetEmbeddedEntry : IEncryptable, IDecryptable, ICloneableForSerialization
	{
		public AssetEmbeddedEntry()
		{
			this.EntryDefinitionKey = String.Empty;
			this.Properties = new AssetProperty[0];
		}

		[DefaultValue("")] public String EntryDefinitionKey { get; set; }
		public AssetProperty[] Properties { get; set; }

		// The key is copied whatever the flag says; only the properties receive
		// ignoreImmutableProperties.
		public AssetEmbeddedEntry CloneForSerialization(bool ignoreImmutableProperties)
		{
			AssetProperty[] properties = null;
			// A null or empty list gives a null array in the copy, which ShouldSerializeProperties
			// omits just as it would an empty one. Null slots are copied as null at the same
			// index.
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

			var instance = new AssetEmbeddedEntry();
			instance.EntryDefinitionKey = this.EntryDefinitionKey;
			instance.Properties = properties;
			return instance;
		}

		// Properties are decrypted in place. The array and its slots are not replaced, and null
		// slots are skipped.
		public void Decrypt(IDecrypter decrypter)
		{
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

		// Works like Decrypt, but passes the encrypter to each non-null property, also in place.
		public void Encrypt(IEncrypter encrypter)
		{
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

		public bool ShouldSerializeProperties()
		{
			return !this.Properties.IsNullOrEmpty();
		}

		object ICloneableForSerialization.CloneForSerialization(bool ignoreImmutableProperties)
		{
			return this.CloneForSerialization(ignoreImmutableProperties);
		}
	}
}

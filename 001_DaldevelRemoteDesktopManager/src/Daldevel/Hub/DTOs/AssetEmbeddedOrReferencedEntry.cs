/*
 * Holds either an embedded entry or a reference to an existing entry summary. Encrypt and Decrypt
 * reach only the embedded entry and leave the reference untouched.
 */
using System;
using System.Xml.Serialization;

using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities.Assets;
using Daldevel.Utils;

namespace Daldevel.Hub.DTOs
{
	[AngularModelGenerator(Includes= new[]{ MalisModelGenerators.IOS })]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	[Serializable]
	public class AssetEmbeddedOrReferencedEntry : IEncryptable, IDecryptable, ICloneableForSerialization
	{
		public AssetEmbeddedOrReferencedEntry()
		{
		}

		public AssetEmbeddedEntry EmbeddedEntry { get; set; }
		public AssetEntrySummary ReferencedEntry { get; set; }

		// The embedded entry takes precedence. When both are set, the copy keeps only the cloned
		// embedded entry and drops the reference.
		public AssetEmbeddedOrReferencedEntry CloneForSerialization(bool ignoreImmutableProperties)
		{
			var embeddedEntry = default(AssetEmbeddedEntry);
			AssetEntrySummary referencedEntryId = null;
			if (this.EmbeddedEntry != null)
			{
				embeddedEntry = this.EmbeddedEntry.CloneForSerialization(ignoreImmutableProperties);
			}
			else if (this.ReferencedEntry != null)
			{
				referencedEntryId = new AssetEntrySummary()
				{
					ID = this.ReferencedEntry.ID,
				};
			}

			var instance = new AssetEmbeddedOrReferencedEntry();
			instance.EmbeddedEntry = embeddedEntry;
			instance.ReferencedEntry = referencedEntryId;
			return instance;
		}

		public void Decrypt(IDecrypter decrypter)
		{
			if (this.EmbeddedEntry != null)
			{
				this.EmbeddedEntry.Decrypt(decrypter);
			}
		}

		public void Encrypt(IEncrypter encrypter)
		{
			if (this.EmbeddedEntry != null)
			{
				this.EmbeddedEntry.Encrypt(encrypter);
			}
		}

		object ICloneableForSerialization.CloneForSerialization(bool ignoreImmutableProperties)
		{
			return this.CloneForSerialization(ignoreImmutableProperties);
		}
	}
}

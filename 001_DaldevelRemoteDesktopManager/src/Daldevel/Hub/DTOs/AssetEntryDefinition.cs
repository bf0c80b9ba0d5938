/*
 * Describes an entry definition: its key, descriptive text, whether entries have credentials or a
 * document, embedding support and the property definitions it declares. CloneForSerialization
 * treats a definition whose key begins with SystemEntryDefinitionKeys.NamePrefix differently from
 * others. For such a definition it sends only the property definitions that are not themselves
 * system ones; for any other it copies the descriptive fields. In both cases Key travels only when
 * ignoreImmutableProperties is false.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace Daldevel.Hub.DTOs
{
	[AngularModelGenerator(Includes = new[]{ MalisModelGenerators.IOS })]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	[Serializable]
	public class AssetEntryDefinition : ICloneableForSerialization
	{
		public AssetEntryDefinition()
		{
			this.Description = String.Empty;
			this.ImageKey = String.Empty;
			this.Key = String.Empty;
			this.LocalizationKey = String.Empty;
			this.Name = String.Empty;
			this.Properties = new AssetPropertyDefinition[0];
		}

		public AssetUserID CreatedBy { get; set; }
		public DateTime CreatedDate { get; set; }
		[DefaultValue("")] public String Description { get; set; }
		[DefaultValue(false)] public Boolean HasCredentials { get; set; }
		[DefaultValue(false)] public Boolean HasDocument { get; set; }
		[DefaultValue("")] public String ImageKey { get; set; }
		[DefaultValue("")] public String Key { get; set; }
		[DefaultValue("")] public String LocalizationKey { get; set; }
		public AssetUserID ModifiedBy { get; set; }
		public DateTime ModifiedDate { get; set; }
		[DefaultValue("")] public String Name { get; set; }
		public AssetPropertyDefinition[] Properties { get; set; }
		[DefaultValue(AssetSupportEmbedded.Default)] public AssetSupportEmbedded SupportEmbedded { get; set; }

		public AssetEntryDefinition CloneForSerialization(bool ignoreImmutableProperties)
		{
			AssetEntryDefinition instance;
			// The prefix test is ordinal and case-sensitive. A null or empty Key always takes the
			// second branch.
			if (!String.IsNullOrEmpty(this.Key) && this.Key.StartsWith(SystemEntryDefinitionKeys.NamePrefix, StringComparison.Ordinal))
			{
				AssetPropertyDefinition[] properties = null;
				if (!this.Properties.IsNullOrEmpty())
				{
					// A property is kept when it is null, has no key, or its key lacks
					// SystemPropertyDefinitionKeys.NamePrefix. Three properties, one keyed with
					// that prefix, give a two-element array; the kept elements are the same
					// objects, not clones.
					properties = this.Properties.Where(property => property == null || String.IsNullOrEmpty(property.Key) || !property.Key.StartsWith(SystemPropertyDefinitionKeys.NamePrefix, StringComparison.Ordinal)).ToArray();
				}

				instance = new AssetEntryDefinition();
				instance.Properties = properties;
			}
			else
			{
				// Properties is assigned by reference, so the copy shares both the source array
				// and its elements.
				instance = new AssetEntryDefinition()
				{
					Description = this.Description,
					HasCredentials = this.HasCredentials,
					HasDocument = this.HasDocument,
					ImageKey = this.ImageKey,
					LocalizationKey = this.LocalizationKey,
					Name = this.Name,
					Properties = this.Properties,
					SupportEmbedded = this.SupportEmbedded,
				};
			}

			if (!ignoreImmutableProperties)
			{
				instance.Key = this.Key;
			}

			return instance;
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

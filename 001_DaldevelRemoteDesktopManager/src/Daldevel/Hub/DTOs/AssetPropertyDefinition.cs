/*
 * Describes a property definition: its key, the entry definition it belongs to, an optional target
 * entry definition, display name, localization key, description, allowed count range and type
 * flags. All string fields start empty so they match their DefaultValue and can be omitted by
 * XmlSerializer. MinimumCount and MaximumCount carry no default attribute.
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
	public class AssetPropertyDefinition
	{
		public AssetPropertyDefinition()
		{
			Name = string.Empty;
			LocalizationKey = string.Empty;
			Description = string.Empty;
			EntryDefinitionKey = string.Empty;
			Key = string.Empty;
			TargetEntryDefinitionKey = string.Empty;
		}
		
		[DefaultValue("")]
		public string Description { get; set; }
		[DefaultValue("")]
		public string EntryDefinitionKey { get; set; }
		[DefaultValue("")]
		public string Key { get; set; }
		[DefaultValue("")]
		public string LocalizationKey { get; set; }
		public int MaximumCount { get; set; }
		public int MinimumCount { get; set; }
		[DefaultValue("")]
		public string Name { get; set; }
		public AssetPropertyType? PropertyTypeID { get; set; }
		[DefaultValue(AssetSupportEmbedded.Default)]
		public AssetSupportEmbedded SupportEmbedded { get; set; }
		[DefaultValue("")]
		public string TargetEntryDefinitionKey { get; set; }
	}
}

/*
 * Data object for a password template, holding length bounds, optional minimum counts per
 * character class, custom and excluded character sets, a name, an ID and audit fields.
 * CloneForSerialization builds a copy for sending that holds only the rule settings and the name,
 * with the ID added on request.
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
	public class AssetPasswordTemplate : ICloneableForSerialization
	{
		// CustomChars, ExcludedChars and Name start empty to match their DefaultValue, so
		// XmlSerializer omits them when unset.
		public AssetPasswordTemplate()
		{
			CustomChars = string.Empty;
			ExcludedChars = string.Empty;
			Name = string.Empty;
		}
		
		public AssetUserID CreatedBy { get; set; }
		public DateTime CreatedDate { get; set; }
		[DefaultValue("")]
		public string CustomChars { get; set; }
		[DefaultValue("")]
		public string ExcludedChars { get; set; }
		public Guid ID { get; set; }
		public int MaxPasswordLength { get; set; }
		// The minimum counts are nullable, so null stays distinct from 0, and the clone copies
		// either value as is.
		public int? MinCustomCharCount { get; set; }
		public int? MinDigitCharCount { get; set; }
		public int? MinLowercaseLetterCount { get; set; }
		public int MinPasswordLength { get; set; }
		public int? MinSymbolCharCount { get; set; }
		public int? MinUppercaseLetterCount { get; set; }
		public AssetUserID ModifiedBy { get; set; }
		public DateTime ModifiedDate { get; set; }
		[DefaultValue("")]
		public string Name { get; set; }
		
		// Copies every rule field and Name. CreatedBy, CreatedDate, ModifiedBy and ModifiedDate
		// are not copied and stay at their defaults in the clone.
		public AssetPasswordTemplate CloneForSerialization(bool ignoreImmutableProperties)
		{
			AssetPasswordTemplate clone = new AssetPasswordTemplate
			{
				CustomChars = CustomChars,
				ExcludedChars = ExcludedChars,
				MaxPasswordLength = MaxPasswordLength,
				MinCustomCharCount = MinCustomCharCount,
				MinDigitCharCount = MinDigitCharCount,
				MinLowercaseLetterCount = MinLowercaseLetterCount,
				MinPasswordLength = MinPasswordLength,
				MinSymbolCharCount = MinSymbolCharCount,
				MinUppercaseLetterCount = MinUppercaseLetterCount,
				Name = Name,
			};
			
			// ID goes into the clone only when ignoreImmutableProperties is false; with true, the
			// clone's ID stays Guid.Empty.
			if (!ignoreImmutableProperties)
			{
				clone.ID = ID;
			}
			
			return clone;
		}
		
		#region ICloneableForSerialization
		
		object ICloneableForSerialization.CloneForSerialization(bool ignoreImmutableProperties)
		{
			return CloneForSerialization(ignoreImmutableProperties);
		}
		
		#endregion
	}
}

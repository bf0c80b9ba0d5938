/*
 * A single property value on an entry, addressed by a definition key, with optional type flags and
 * typed value arrays for booleans, dates, integers, strings and embedded or referenced entries.
 * Encrypt and Decrypt protect sensitive properties in one of two ways. A session encrypter packs
 * the whole property as JSON into SafeProperty and blanks the other fields. Any other encrypter
 * encrypts each string value in place. CloneForSerialization produces a copy for sending and
 * clones nested entries recursively.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace Daldevel.Hub.DTOs
{
	[Serializable, AngularModelGenerator(Includes = new int[] { 5 })]
	[XmlSerializerAssembly("Core.XmlSerializers")]
	public class AssetProperty : IEncryptable, IDecryptable, ICloneableForSerialization
	{
		// Defaults the key to empty so it matches its DefaultValue.
		public AssetProperty() : this(string.Empty)
		{
		}
		
		// SafeProperty starts empty, which Decrypt treats as nothing to unpack.
		public AssetProperty(string propertyDefinitionKey)
		{
			PropertyDefinitionKey = propertyDefinitionKey;
			SafeProperty = string.Empty;
		}
		
		public AssetProperty(string propertyDefinitionKey, AssetPropertyType propertyTypeID) : this(propertyDefinitionKey)
		{
			PropertyTypeID = propertyTypeID;
		}
		
		// Each typed overload chains through the key and type constructors and then fills one
		// value array. With no params arguments the array is empty, not null.
		public AssetProperty(string propertyDefinitionKey, AssetPropertyType propertyTypeID, params bool[] values) : this(propertyDefinitionKey, propertyTypeID)
		{
			BooleanValues = values;
		}
		
		public AssetProperty(string propertyDefinitionKey, AssetPropertyType propertyTypeID, params DateTime[] values) : this(propertyDefinitionKey, propertyTypeID)
		{
			DateValues = values;
		}
		
		// This overload sets no PropertyTypeID, so IsSensitive stays false until a type is
		// assigned.
		public AssetProperty(string propertyDefinitionKey, params AssetEmbeddedOrReferencedEntry[] values) : this(propertyDefinitionKey)
		{
			Entries = values;
		}
		
		public AssetProperty(string propertyDefinitionKey, AssetPropertyType propertyTypeID, params long[] values) : this(propertyDefinitionKey, propertyTypeID)
		{
			IntegerValues = values;
		}
		
		public AssetProperty(string propertyDefinitionKey, AssetPropertyType propertyTypeID, params string[] values) : this(propertyDefinitionKey, propertyTypeID)
		{
			StringValues = values;
		}
		
		public bool[] BooleanValues { get; set; }
		public DateTime[] DateValues { get; set; }
		public AssetEmbeddedOrReferencedEntry[] Entries { get; set; }
		public long[] IntegerValues { get; set; }
		// Excluded from XML and JSON because it is computed from PropertyTypeID. It is true only
		// when the Sensitive flag bit is set, and a null type counts as not sensitive.
		[XmlIgnore]
		[JsonIgnore]
		public bool IsSensitive
		{
			get
			{
				if (!PropertyTypeID.HasValue)
				{
					return false;
				}
				
				return (PropertyTypeID.Value & AssetPropertyType.Sensitive) == AssetPropertyType.Sensitive;
			}
		}
		[DefaultValue("")]
		public string PropertyDefinitionKey { get; set; }
		public AssetPropertyType? PropertyTypeID { get; set; }
		[DefaultValue("")]
		public string SafeProperty { get; set; }
		public string[] StringValues { get; set; }
		
		// Arrays other than Entries and StringValues are shared with the original, not copied.
		// SafeProperty is not carried over, so clone before encrypting.
		public AssetProperty CloneForSerialization(bool ignoreImmutableProperties)
		{
			AssetEmbeddedOrReferencedEntry[] clonedEntries = null;
			
			// Each non-null entry is cloned with the same ignoreImmutableProperties flag, and null
			// slots are kept, so indexes line up with the original.
			if (!ArrayUtils.IsNullOrEmpty(Entries))
			{
				clonedEntries = new AssetEmbeddedOrReferencedEntry[Entries.Length];
				
				for (int i = 0; i < Entries.Length; i++)
				{
					AssetEmbeddedOrReferencedEntry entry = Entries[i];
					
					if (entry != null)
					{
						entry = entry.CloneForSerialization(ignoreImmutableProperties);
					}
					
					clonedEntries[i] = entry;
				}
			}
			
			// StringValues gets its own array, so encrypting the clone's strings in place does not
			// change the original's array.
			AssetProperty clone = new AssetProperty
			{
				BooleanValues = BooleanValues,
				DateValues = DateValues,
				Entries = clonedEntries,
				IntegerValues = IntegerValues,
				PropertyDefinitionKey = PropertyDefinitionKey,
				PropertyTypeID = PropertyTypeID,
				StringValues = StringValues == null ? null : (string[])StringValues.Clone(),
			};
			
			return clone;
		}
		
		public void Decrypt(IDecrypter decrypter)
		{
			// The session branch is tested before IsSensitive because a session-encrypted property
			// has PropertyTypeID cleared, which makes IsSensitive false at that point.
			if (decrypter.IsSessionDecrypter)
			{
				// An empty SafeProperty means the property was not session-encrypted, and the
				// visible fields are left as they are.
				if (!string.IsNullOrEmpty(SafeProperty))
				{
					// Json.NET matches the camelCase names written by Encrypt without regard to
					// case. Arrays that were null or empty at encryption were left out of the
					// JSON, so they come back as null.
					AssetProperty assetProperty = JsonConvert.DeserializeObject<AssetProperty>(decrypter.Decrypt(SafeProperty));
					BooleanValues = assetProperty.BooleanValues;
					DateValues = assetProperty.DateValues;
					Entries = assetProperty.Entries;
					IntegerValues = assetProperty.IntegerValues;
					PropertyDefinitionKey = assetProperty.PropertyDefinitionKey;
					PropertyTypeID = assetProperty.PropertyTypeID;
					SafeProperty = string.Empty;
					StringValues = assetProperty.StringValues;
				}
			}
			else if (IsSensitive)
			{
				// Non-session decryption reverses only the per-string encryption, since the other
				// arrays were never encrypted.
				if (!ArrayUtils.IsNullOrEmpty(StringValues))
				{
					for (int i = 0; i < StringValues.Length; i++)
					{
						StringValues[i] = decrypter.Decrypt(StringValues[i]);
					}
				}
			}
		}
		
		public void Encrypt(IEncrypter encrypter)
		{
			// Non-sensitive properties are left untouched by both kinds of encrypter.
			if (!IsSensitive)
			{
				return;
			}
			
			if (encrypter.IsSessionEncrypter)
			{
				// Camel case names, omitted defaults and omitted nulls keep the packed JSON small.
				// Json.NET also honours the ShouldSerialize methods below, so empty arrays are
				// dropped.
				JsonSerializerSettings jsonSettings = new JsonSerializerSettings()
				{
					ContractResolver = new CamelCasePropertyNamesContractResolver(),
					DefaultValueHandling = DefaultValueHandling.Ignore,
					NullValueHandling = NullValueHandling.Ignore,
				};
				
				// SafeProperty is cleared before serializing so that an earlier ciphertext is not
				// nested inside the new one.
				SafeProperty = string.Empty;
				string serializedPropertyObject = JsonConvert.SerializeObject(this, jsonSettings);
				string encryptedProperty = encrypter.Encrypt(serializedPropertyObject);
				// After packing, only SafeProperty carries data. PropertyTypeID is nulled too, so
				// IsSensitive reads false until Decrypt restores the type.
				BooleanValues = null;
				DateValues = null;
				Entries = null;
				IntegerValues = null;
				PropertyDefinitionKey = string.Empty;
				PropertyTypeID = null;
				SafeProperty = encryptedProperty;
				StringValues = null;
			}
			else
			{
				// Other encrypters encrypt each string value in place within the same array, while
				// booleans, dates, integers and entries stay readable.
				if (!ArrayUtils.IsNullOrEmpty(StringValues))
				{
					for (int i = 0; i < StringValues.Length; i++)
					{
						StringValues[i] = encrypter.Encrypt(StringValues[i]);
					}
				}
			}
		}
		
		// Each ShouldSerialize method tells XmlSerializer and Json.NET to skip its array when it
		// is null or empty.
		public bool ShouldSerializeBooleanValues()
		{
			return !ArrayUtils.IsNullOrEmpty(BooleanValues);
		}
		
		public bool ShouldSerializeDateValues()
		{
			return !ArrayUtils.IsNullOrEmpty(DateValues);
		}
		
		public bool ShouldSerializeEntries()
		{
			return !ArrayUtils.IsNullOrEmpty(Entries);
		}
		
		public bool ShouldSerializeIntegerValues()
		{
			return !ArrayUtils.IsNullOrEmpty(IntegerValues);
		}
		
		public bool ShouldSerializeStringValues()
		{
			return !ArrayUtils.IsNullOrEmpty(StringValues);
		}
		
		#region ICloneableForSerialization
		
		object ICloneableForSerialization.CloneForSerialization(bool ignoreImmutableProperties)
		{
			return CloneForSerialization(ignoreImmutableProperties);
		}
		
		#endregion
	}
}

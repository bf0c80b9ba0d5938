namespace Daldevel.RemoteDesktopManager.Business
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Reflection;
	using Daldevel.Cryptography;
	using Daldevel.RemoteDesktopManager.Business.Connections.Attributes;
	using Daldevel.RemoteDesktopManager.Managers;

	/// <summary>
	/// The entry's secrets as a hub keeps them: every property marked [SensitiveProperty] on the
	/// entry or on one of its settings objects is encrypted with the entry's password key
	/// (passwords) or sensitive key (the others), and written back as a SensitiveProperty that
	/// names the entry whose key protects it. A value that names another entry is foreign: it
	/// is decrypted with that entry's key.
	/// </summary>
	public partial class Connection
	{
		private HubConnectionKeys hub;

		public HubConnectionKeys Hub
		{
			get { return this.hub ?? (this.hub = new HubConnectionKeys()); }
			set { this.hub = value; }
		}

		public bool ShouldSerializeHub() => this.hub != null;

		/// <summary>Reads a stored value: a SensitiveProperty in JSON, or else a plain value.</summary>
		public static SensitiveProperty LoadSensitivePropertyFromValue(string value)
		{
			if (!string.IsNullOrEmpty(value) && value.TrimStart().StartsWith("{"))
			{
				try
				{
					SensitiveProperty property = JsonManager.LoadObjectFromString<SensitiveProperty>(value);
					if (property?.Data != null)
					{
						return property;
					}
				}
				catch (Newtonsoft.Json.JsonException)
				{
				}
			}

			return new SensitiveProperty { Data = value, Type = SensitivePropertyType.Password };
		}

		public void EncryptPasswords(byte[] key) => this.EncryptSensitiveProperties(key, true);

		public void EncryptSensitives(byte[] key) => this.EncryptSensitiveProperties(key, false);

		public void DecryptPasswords(byte[] key) => this.DecryptSensitiveProperties(key, true);

		public void DecryptSensitives(byte[] key) => this.DecryptSensitiveProperties(key, false);

		public bool IsAnyPasswordEncrypted() => this.GetSensitivePropertyDefinitions(true).Any(d => d.Value.IsEncrypted());

		public bool IsAnySensitiveEncrypted() => this.GetSensitivePropertyDefinitions(false).Any(d => d.Value.IsEncrypted());

		/// <summary>Names the entry on every encrypted value that names none, so that each can be resolved later with this entry's key.</summary>
		public void PreparePasswords() => this.PrepareSensitiveProperties(true);

		public void PrepareSensitives() => this.PrepareSensitiveProperties(false);

		/// <summary>The encrypted values that another entry's key protects: passwords for PasswordOnly, the other secrets otherwise.</summary>
		public SensitivePropertyDefinition[] GetForeignSensitivePropertyDefinitions(SensitivePropertyType type)
		{
			return this.GetSensitivePropertyDefinitions(type == SensitivePropertyType.PasswordOnly).Where(d => d.Value.IsEncrypted() && this.IsForeign(d.Value)).ToArray();
		}

		public void SetSensitivePropertyValueFromString(SensitivePropertyDefinition definition, string value)
		{
			definition.Property.SetValue(definition.Owner, value);
		}

		public string DecryptForeignSensitiveOrPassword(SensitiveProperty property, byte[] key)
		{
			return Managed.DecryptWithKeyAsUtf8String(property.Data, key, (ILegacyDecryptor)null);
		}

		private bool IsForeign(SensitiveProperty property)
		{
			return !string.IsNullOrEmpty(property.SourceConnectionId) && !string.Equals(property.SourceConnectionId, this.ID.ToString(), StringComparison.OrdinalIgnoreCase);
		}

		private void EncryptSensitiveProperties(byte[] key, bool passwords)
		{
			foreach (SensitivePropertyDefinition definition in this.GetSensitivePropertyDefinitions(passwords).Where(d => !string.IsNullOrEmpty(d.Value.Data) && !d.Value.IsEncrypted()))
			{
				var property = new SensitiveProperty { Data = Managed.EncryptWithKeyAsBase64String(definition.Value.Data, key), Type = passwords ? SensitivePropertyType.Password : SensitivePropertyType.Sensitive, SourceRepositoryId = this.RepositoryID, SourceConnectionId = this.ID.ToString() };
				this.SetSensitivePropertyValueFromString(definition, JsonManager.SaveObjectToString(property));
			}
		}

		private void DecryptSensitiveProperties(byte[] key, bool passwords)
		{
			foreach (SensitivePropertyDefinition definition in this.GetSensitivePropertyDefinitions(passwords).Where(d => d.Value.IsEncrypted() && !this.IsForeign(d.Value)))
			{
				this.SetSensitivePropertyValueFromString(definition, this.DecryptForeignSensitiveOrPassword(definition.Value, key));
			}
		}

		private void PrepareSensitiveProperties(bool passwords)
		{
			foreach (SensitivePropertyDefinition definition in this.GetSensitivePropertyDefinitions(passwords).Where(d => d.Value.IsEncrypted() && string.IsNullOrEmpty(d.Value.SourceConnectionId)))
			{
				definition.Value.SourceRepositoryId = this.RepositoryID;
				definition.Value.SourceConnectionId = this.ID.ToString();
				this.SetSensitivePropertyValueFromString(definition, JsonManager.SaveObjectToString(definition.Value));
			}
		}

		/// <summary>The marked string properties of the entry and of the settings objects it holds, of the password kinds or of the other kinds.</summary>
		private IEnumerable<SensitivePropertyDefinition> GetSensitivePropertyDefinitions(bool passwords)
		{
			var owners = new List<object> { this };
			owners.AddRange(this.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
				.Where(f => typeof(BaseConnection).IsAssignableFrom(f.FieldType))
				.Select(f => f.GetValue(this))
				.Where(o => o != null));

			foreach (object owner in owners)
			{
				foreach (PropertyInfo property in owner.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
				{
					var attribute = property.GetCustomAttribute<SensitivePropertyAttribute>();
					if (attribute == null || property.PropertyType != typeof(string) || !property.CanWrite)
					{
						continue;
					}

					bool isPassword = attribute.Type == SensitivePropertyType.Password || attribute.Type == SensitivePropertyType.PasswordOnly;
					if (isPassword == passwords)
					{
						yield return new SensitivePropertyDefinition { Owner = owner, Property = property, Type = attribute.Type, Value = LoadSensitivePropertyFromValue((string)property.GetValue(owner)) };
					}
				}
			}
		}
	}
}

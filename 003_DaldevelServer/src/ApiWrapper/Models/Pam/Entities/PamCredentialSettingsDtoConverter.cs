using System;
using Daldevel.Server.Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Daldevel.Server.ApiWrapper.Models.Pam.Entities
{
	/// <summary>
	/// Picks the concrete settings type from which property names are present in the JSON object.
	/// </summary>
	public class PamCredentialSettingsDtoConverter : JsonConverter<PamCredentialSettingsDto>
	{
		public override void WriteJson(JsonWriter writer, PamCredentialSettingsDto value, JsonSerializer serializer)
		{
			// Serializes with default settings, so converters and options on the outer serializer
			// are not applied.
			writer.WriteRawValue(JsonConvert.SerializeObject(value, writer.Formatting));
		}

		public override PamCredentialSettingsDto ReadJson(JsonReader reader, Type objectType, PamCredentialSettingsDto existingValue, bool hasExistingValue, JsonSerializer serializer)
		{
			var item = JToken.Load(reader);

			// A JSON null and any non-object token both yield null instead of throwing.
			if (item is JValue val && val.Value == null)
			{
				return null;
			}

			if (!(item is JObject obj))
			{
				return null;
			}

			// Order matters: the first matching key set wins, so an object holding both SQL and
			// OTP keys becomes SQL settings. The keys are matched case-sensitively in camelCase.
			if (obj.ContainsKey("databaseName") || obj.ContainsKey("connectionStringProperties"))
			{
				return JsonConvert.DeserializeObject<SqlPamCredentialSettingsDto>(JsonConvert.SerializeObject(obj));
			}

			if (obj.ContainsKey("keyItem") || obj.ContainsKey("vaultConnectionId") || obj.ContainsKey("recoveryItems"))
			{
				return JsonConvert.DeserializeObject<PamCredentialOtpSettings>(JsonConvert.SerializeObject(obj));
			}

			if (obj.ContainsKey("clientId") || obj.ContainsKey("redirectUri") || obj.ContainsKey("encryptedSecretClientKey") || obj.ContainsKey("tenantId"))
			{
				return JsonConvert.DeserializeObject<AzurePamCredentialSettingDto>(JsonConvert.SerializeObject(obj));
			}

			// An object with none of the known keys yields null, not a base settings instance.
			return null;
		}
	}
}

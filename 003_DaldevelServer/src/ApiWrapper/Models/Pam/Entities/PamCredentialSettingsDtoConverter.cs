/*
 * Reads PAM credential settings JSON into a concrete subclass chosen by which keys the object has,
 * and writes any settings object with its runtime type's properties.
 */
using System;
using Daldevel.Server.Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Daldevel.Server.ApiWrapper.Models.Pam.Entities
{
	public class PamCredentialSettingsDtoConverter : JsonConverter<PamCredentialSettingsDto>
	{
		public override void WriteJson(JsonWriter writer, PamCredentialSettingsDto value, JsonSerializer serializer)
		{
			// JsonConvert.SerializeObject uses default settings rather than the passed serializer,
			// keeping only the writer's formatting.
			writer.WriteRawValue(JsonConvert.SerializeObject(value, writer.Formatting));
		}

		public override PamCredentialSettingsDto ReadJson(JsonReader reader, Type objectType, PamCredentialSettingsDto existingValue, bool hasExistingValue, JsonSerializer serializer)
		{
			var item = JToken.Load(reader);

			if (item is JValue val && val.Value == null)
			{
				return null;
			}

			if (!(item is JObject jsonObject))
			{
				return null;
			}

			// Checks run in order and keys are case-sensitive, so
			// {"tenantId":"t","databaseName":"d"} becomes SQL settings. An object with none of the
			// listed keys yields null, as do JSON null and non-objects.
			if (jsonObject.ContainsKey("databaseName") || jsonObject.ContainsKey("connectionStringProperties"))
			{
				return JsonConvert.DeserializeObject<SqlPamCredentialSettingsDto>(JsonConvert.SerializeObject(jsonObject));
			}

			if (jsonObject.ContainsKey("keyItem") || jsonObject.ContainsKey("vaultConnectionId") || jsonObject.ContainsKey("recoveryItems"))
			{
				return JsonConvert.DeserializeObject<PamCredentialOtpSettings>(JsonConvert.SerializeObject(jsonObject));
			}

			if (jsonObject.ContainsKey("clientId") || jsonObject.ContainsKey("redirectUri") || jsonObject.ContainsKey("encryptedSecretClientKey") || jsonObject.ContainsKey("tenantId"))
			{
				return JsonConvert.DeserializeObject<AzurePamCredentialSettingDto>(JsonConvert.SerializeObject(jsonObject));
			}

			return null;
		}
	}
}

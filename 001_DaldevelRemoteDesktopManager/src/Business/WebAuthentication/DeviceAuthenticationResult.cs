/*
 * Holds a device authorization response that Newtonsoft.Json reads from JSON, mapping its
 * snake_case fields onto properties. The nested converter turns the relative expires_in second
 * count into an absolute UTC deadline when reading, and back into seconds remaining when writing.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Globalization;

namespace Daldevel.RemoteDesktopManager.Business.WebAuthentication {
  public class DeviceAuthenticationResult {
    private string deviceCode;
    private DateTimeOffset expiresIn;
    private int interval;
    private string userCode;
    private string verificationUri;

    [JsonProperty("device_code")]
    public string DeviceCode {
      get {
        return this.deviceCode;
      }
      set {
        this.deviceCode = value;
      }
    }

    [JsonConverter(typeof (SecondsFromNowConverter))]
    [JsonProperty("expires_in")]
    public DateTimeOffset ExpiresIn {
      get {
        return this.expiresIn;
      }
      set {
        this.expiresIn = value;
      }
    }

    [JsonProperty("interval")]
    public int Interval {
      get {
        return this.interval;
      }
      set {
        this.interval = value;
      }
    }

    [JsonProperty("user_code")]
    public string UserCode {
      get {
        return this.userCode;
      }
      set {
        this.userCode = value;
      }
    }

    [JsonProperty("verification_uri")]
    public string VerificationURI {
      get {
        return this.verificationUri;
      }
      set {
        this.verificationUri = value;
      }
    }

    private class SecondsFromNowConverter : JsonConverter {
      public override bool CanConvert(Type objectType) {
        return objectType == typeof (DateTimeOffset);
      }

      public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer) {
        // The token value goes through Convert with the invariant culture, so a JSON integer and a
        // numeric string both work. For example, 600 read at 12:00:00 UTC gives 12:10:00 UTC.
        long seconds = Convert.ToInt64(reader.Value, CultureInfo.InvariantCulture);
        return DateTimeOffset.UtcNow.AddSeconds(seconds);
      }

      public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) {
        double remaining = (((DateTimeOffset) value) - DateTimeOffset.UtcNow).TotalSeconds;
        // A deadline that has already passed is written as 0, not as a negative count. Fractions
        // are cut off, so 59.7 seconds left is written as 59.
        writer.WriteValue((long) Math.Max(0, remaining));
      }
    }
  }
}

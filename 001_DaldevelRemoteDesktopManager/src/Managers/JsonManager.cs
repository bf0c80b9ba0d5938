using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Objects written to and read from JSON text.
    /// </summary>
    public static class JsonManager
    {
        public static string SaveObjectToString(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        public static string SaveObjectToString(object value, Formatting formatting)
        {
            return JsonConvert.SerializeObject(value, formatting);
        }

        /// <summary>Null for a null or empty text.</summary>
        public static T LoadObjectFromString<T>(string json)
        {
            return string.IsNullOrEmpty(json) ? default : JsonConvert.DeserializeObject<T>(json);
        }
    }
}

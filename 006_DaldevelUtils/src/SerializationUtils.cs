using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.Utils
{
    /// <summary>
    /// The utilities' name for the XML serialization that SerializationManager does.
    /// </summary>
    public static class SerializationUtils
    {
        public static bool IsXml(string content) => SerializationManager.IsXml(content);

        public static T LoadObjectFromString<T>(string str, bool createAnInstanceIfNotExists = false) where T : new()
            => SerializationManager.LoadObjectFromString<T>(str, createAnInstanceIfNotExists);

        public static string SaveObjectToString(object value) => SerializationManager.SaveObjectToString(value);
    }
}

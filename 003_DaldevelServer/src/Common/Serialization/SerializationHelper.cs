namespace Daldevel.Server.Common.Serialization
{
    /// <summary>
    /// Names shared by the server's serialized enums.
    /// </summary>
    public static class SerializationHelper
    {
        /// <summary>
        /// The name under which every enum's Unknown member is serialized.
        /// </summary>
        public const string Unknown = "Unknown";
    }
}

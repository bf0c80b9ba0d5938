namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// How a variable shows in a text: "${NAME}", or "$%7BNAME%7D" once the text is URL-encoded.
    /// </summary>
    public static class Encryption
    {
        public const string StringStartIdentifier = "${";

        public const string ObfuscateStringStartIdentifier = "$%7B";

        /// <summary>Whether the text holds the start of a variable.</summary>
        public static bool ContainsTwo(this string value, string identifier)
        {
            return value != null && value.IndexOf(identifier, System.StringComparison.Ordinal) >= 0;
        }
    }
}

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The digits of the escapes that secrets are written with (%XX and %uXXXX, hexadecimal).
    /// </summary>
    public static class SecretConverter
    {
        public const string BECharacters = "0123456789ABCDEF";
    }
}

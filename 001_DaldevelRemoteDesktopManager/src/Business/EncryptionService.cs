namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Passphrases of the fields that entries keep encrypted in their own data (card numbers,
    /// PINs, product keys...).
    /// </summary>
    public static class EncryptionService
    {
        /// <summary>The passphrase the "Safe" fields of data entries are encrypted with.</summary>
        public const string SafeProductKey = "SAFE_PRODUCT_KEY_PLACEHOLDER";
    }
}

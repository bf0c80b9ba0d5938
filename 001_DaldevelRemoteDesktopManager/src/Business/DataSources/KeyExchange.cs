namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// Names of the sign-in parameters that carry the key exchange with the hub: the public half
    /// of the key pair made for the sign-in goes as "publicKey", as the hub data source sends it.
    /// </summary>
    public static class KeyExchange
    {
        public const string PublicKey = "publicKey";
    }
}

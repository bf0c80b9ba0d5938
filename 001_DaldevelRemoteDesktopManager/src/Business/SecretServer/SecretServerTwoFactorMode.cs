namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The second factor the vault asks for when a token is requested.
    /// </summary>
    public enum SecretServerTwoFactorMode
    {
        None,
        Email,
        QRCode,
        Radius,
    }
}

namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// Whether a LastPass second factor marks this device as trusted.
    /// </summary>
    public enum LastPassTwoFactorAuthenticationTrustMode
    {
        None,
        DoNotTrust
    }
}

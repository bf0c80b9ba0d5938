namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// How a VPN add-on's profile asks for its second factor.
    /// </summary>
    public enum OpenVPNTwoFactorAuthenticatorType
    {
        Unspecified,
        None,
        DoNotUse,
        OTPDefinedAtLogin
    }
}

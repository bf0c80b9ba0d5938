namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// The second factor a password manager asks for, as shown by the two-factor prompts.
    /// LastPassAuthenticator, Duo and Email stay consecutive: the LastPass out-of-band prompt
    /// names its method by the offset from LastPassAuthenticator.
    /// </summary>
    public enum PasswordManagerAccessTwoFactorMode
    {
        Unspecified,
        AuthenticatorApp,
        GoogleAuthenticator,
        MicrosoftAuthenticator,
        YubiKey,
        YubikeyOtp,
        DuoMobileApp,
        LastPassAuthenticator,
        Duo,
        Email
    }
}

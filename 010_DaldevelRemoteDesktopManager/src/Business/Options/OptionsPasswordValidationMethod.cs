namespace Daldevel.RemoteDesktopManager.Business.Options
{
    /// <summary>
    /// Ways of checking a password. The numbers are fixed values, so existing members must keep
    /// them.
    /// </summary>
    public enum OptionsPasswordValidationMethod
    {
        PasswordEncrypt = 0,
        Legacy = 1,
        // Checks the password without storing it again.
        BiometricValidation = 2
    }
}

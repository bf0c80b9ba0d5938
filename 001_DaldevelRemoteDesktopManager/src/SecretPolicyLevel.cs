namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// Where the password-change policy of the vaults' secrets is set.
    /// </summary>
    public enum SecretPolicyLevel
    {
        Inherited
    }
}

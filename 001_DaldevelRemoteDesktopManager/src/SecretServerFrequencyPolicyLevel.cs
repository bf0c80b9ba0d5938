namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// Whether a user's password-change policy follows the data source's or is set for the user.
    /// </summary>
    public enum SecretServerFrequencyPolicyLevel
    {
        Inherited,
        Overridden
    }
}

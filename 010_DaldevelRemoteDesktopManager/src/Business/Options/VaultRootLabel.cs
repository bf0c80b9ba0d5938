namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// What the root of the navigation tree shows for a vault.
    /// </summary>
    public enum VaultRootLabel
    {
        UseVaultName
    }
}

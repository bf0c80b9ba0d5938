namespace RemoteDesktopManager
{
    /// <summary>
    /// The add-on entry kinds that the support helper knows the actions of.
    /// </summary>
    public enum AddonConnectionType
    {
        PowerShell,
        SqlServer
    }
}

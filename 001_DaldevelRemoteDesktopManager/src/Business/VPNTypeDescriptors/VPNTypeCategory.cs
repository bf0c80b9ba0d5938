namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>The group a VPN type is listed under when the user picks one.</summary>
    public enum VPNTypeCategory
    {
        Main,
        Concentrator,
        ConnectionBroker,
        infrastructureSoftware,
        remoteManagement,
        Other
    }
}

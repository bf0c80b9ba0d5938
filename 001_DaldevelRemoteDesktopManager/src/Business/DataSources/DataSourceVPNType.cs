namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// The VPN that is opened before a data source is connected to; None opens none.
    /// </summary>
    public enum DataSourceVPNType
    {
        None
    }
}

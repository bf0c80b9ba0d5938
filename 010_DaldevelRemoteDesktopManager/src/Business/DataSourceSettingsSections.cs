namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// The page the data source settings open on.
    /// </summary>
    public enum DataSourceSettingsSections
    {
        General
    }
}

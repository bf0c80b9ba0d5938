namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The licence warnings the dashboard shows: the application's licence or the data source's
    /// licence, expired or about to expire.
    /// </summary>
    public enum LicenseWarningType
    {
        ExpiredLicensingVersion,
        ExpiringSoonLicensingVersion,
        ExpiredLicenseDataSource,
        ExpiringSoonLicenseDataSource
    }
}

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// Sizes in bytes of the row version tokens the servers give; SQL Server's rowversion is eight
    /// bytes, as are the versions the data sources compare.
    /// </summary>
    public static class MaximumTokenSizes
    {
        public const int SQLServer = 8;
    }
}

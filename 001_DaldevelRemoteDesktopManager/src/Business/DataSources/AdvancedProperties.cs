namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// The advanced connection properties of the database data sources, which are read from the
    /// data source each time a connection string is built.
    /// </summary>
    public static class AdvancedProperties
    {
        /// <summary>
        /// The effective properties are read afresh for every connection string, so nothing is kept
        /// between two connections that a changed password would have to clear.
        /// </summary>
        public static void ClearEffectivePropertiesCache()
        {
        }
    }
}

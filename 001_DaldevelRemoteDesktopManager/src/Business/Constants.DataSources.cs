namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Texts and keys that the file data sources share.
    /// </summary>
    public static partial class Constants
    {
        /// <summary>
        /// The key the XML data source obfuscates its passwords with; the web data source reads
        /// the same XML and uses it too.
        /// </summary>
        public static string XmlDataSourceIV => bi.a(84457);

        public const string SavingConnectionFailedBecauseNotLoggedIn = "Saving the entry failed: no user is logged in.";
    }
}

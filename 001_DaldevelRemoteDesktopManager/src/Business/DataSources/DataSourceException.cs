using System;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// A data source's failure to reach or read its store.
    /// </summary>
    public class DataSourceException : Exception
    {
        /// <summary>
        /// Whether a failure that reaches the top without being handled is shown to the user; the
        /// server client turns it off while it sends the program offline.
        /// </summary>
        public static bool ShowExceptionWasNotHandled { get; set; } = true;
    }
}

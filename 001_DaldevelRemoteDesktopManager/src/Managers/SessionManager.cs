using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The session of the data sources: their logons, kept by the data source manager, and whether
    /// saving a data source's settings also records the session's logons.
    /// </summary>
    public static class SessionManager
    {
        public static bool CheckAllSessionConnection { get; set; }

        public static void AddSessionState(DataSourceSessionState state)
        {
            DataSourceManager.AddSessionState(state);
        }

        /// <summary>Forgets the logon kept for the data source.</summary>
        public static void ResetIdentity(string dataSourceId)
        {
            DataSourceManager.RemoveSessionState(dataSourceId);
        }
    }
}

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

        /// <summary>The logon kept for the current data source, or null when none is open.</summary>
        public static DataSourceSessionState CurrentSession => ConnectionManager.DataSource != null ? DataSourceManager.CurrentSessionState : null;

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

using System;
using System.Collections.Concurrent;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The logons of this session, one per data source (by its ID), and whether saving a data
    /// source's settings also records the session's logons.
    /// </summary>
    public static class SessionManager
    {
        private static readonly ConcurrentDictionary<string, DataSourceSessionState> SessionStates = new ConcurrentDictionary<string, DataSourceSessionState>(StringComparer.OrdinalIgnoreCase);

        public static bool CheckAllSessionConnection { get; set; }

        public static void AddSessionState(DataSourceSessionState state)
        {
            SessionStates[state.DataSourceId] = state;
        }

        /// <summary>Forgets the logon kept for the data source.</summary>
        public static void ResetIdentity(string dataSourceId)
        {
            SessionStates.TryRemove(dataSourceId, out _);
        }
    }
}

using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The dashboard warnings the user has hidden during this session, by warning id.
    /// </summary>
    public static class DashboardWarningManager
    {
        private static readonly HashSet<string> hiddenWarnings = new HashSet<string>();

        public static void HideWarning(string warningId)
        {
            lock (hiddenWarnings)
                hiddenWarnings.Add(warningId);
        }

        public static bool WarningIsHidden(string warningId)
        {
            lock (hiddenWarnings)
                return warningId != null && hiddenWarnings.Contains(warningId);
        }
    }
}

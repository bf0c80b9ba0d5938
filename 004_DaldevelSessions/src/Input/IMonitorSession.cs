using System.Collections.Generic;

namespace Daldevel.Sessions.Input
{
    public delegate void MonitorsChangeEventHandler(IMonitorSession session);

    /// <summary>
    /// Session able to list remote monitors and switch between them.
    /// </summary>
    public interface IMonitorSession
    {
        IEnumerable<SessionMonitor> Monitors { get; }

        /// <summary>
        /// Raised when the set of monitors changes.
        /// </summary>
        event MonitorsChangeEventHandler OnMonitorsChange;

        /// <summary>
        /// Request a monitor change
        /// </summary>
        /// <param name="monitor">Monitor to request</param>
        /// <returns>true if the request was sent, false if the session is not capable of sending monitor requests</returns>
        bool SetCurrentMonitor(SessionMonitor monitor);
    }
}

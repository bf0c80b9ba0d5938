/*
 * Ties an open session to the process that shows it, and Close asks that process to close its main
 * window.
 */
using System;
using System.Diagnostics;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// An open session shown by a running process of its own.
    /// </summary>
    public class OpenedConnectionProcess : OpenedConnection
    {
        public OpenedConnectionProcess(Guid connectionID, ConnectionType connectionType, string connectionSubType, string name, OpenedMode openedMode, DateTime startTime, Process process)
            : base(connectionID, connectionType, connectionSubType, name, openedMode, startTime)
        {
            Process = process;
        }

        public Process Process { get; private set; }

        public override void Close()
        {
            // A process that has already exited is skipped; CloseMainWindow only requests closing,
            // so the process may stay running.
            if (!Process.HasExited)
                Process.CloseMainWindow();
        }
    }
}

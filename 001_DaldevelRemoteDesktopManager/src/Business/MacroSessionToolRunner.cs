/*
 * Types a tool's after-connection macro into a session after a delay. Execute starts a timer only
 * when the tool has a macro. The timer carries both the session and the tool connection to the
 * static Elapsed handler, which stops the timer and asks the action service to type the macro.
 * Execute returns null whether or not a macro is scheduled, so it gives back no process or result.
 */
using Daldevel.RemoteDesktopManager.Helpers;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Security;
using Daldevel.RemoteDesktopManager.Services;
using RemoteDesktopManager.AddOn;
using System.Timers;

namespace Daldevel.RemoteDesktopManager.Business
{
    public partial class MacroSessionToolRunner : BaseSessionToolRunner
    {
        
        public override ToolExecuteResult Execute(Connection sessionToolConnection, Connection session)
        {
            // With no macro text, no timer is created and nothing is typed.
            if (!string.IsNullOrEmpty(sessionToolConnection.Events.AfterConnectionTypingMacro))
            {
                SessionToolTimer timer = new SessionToolTimer(session, sessionToolConnection);
                timer.Elapsed += RaiseStartupScript;
                // The interval is in milliseconds: 500 plus the delay in seconds times 1000, so a
                // delay of 2 gives 2500 ms and a delay of 0 gives 500 ms.
                timer.Interval = 500 + (sessionToolConnection.Events.AfterConnectionTypingMacroInitialDelay * 1000);
                timer.Start();
            }

            return null;
        }

        /// <summary>
        /// Types the tool's macro into the session once, on the timer's first tick.
        /// </summary>
        private static void RaiseStartupScript(object sender, ElapsedEventArgs e)
        {
            var timer = (SessionToolTimer)sender;
            // The timer repeats by default, so it is stopped before typing to keep the macro from
            // running on every tick.
            timer.Stop();
            Kernel.ActionService.ExecuteTypingMacro(timer.SessionToolConnection, ExecuteMacroScriptMode.Default, timer.Session);
        }

        /// <summary>
        /// A timer subclass that carries the session and tool connection, so the static handler can
        /// read them back from the event sender.
        /// </summary>
        private class SessionToolTimer : Timer
        {
            private readonly Connection _session;
            private readonly Connection _sessionToolConnection;

            public SessionToolTimer(Connection session, Connection sessionToolConnection)
            {
                this._session = session;
                _sessionToolConnection = sessionToolConnection;
            }

            public Connection Session
            {
                get { return this._session; }
            }

            public Connection SessionToolConnection
            {
                get { return this._sessionToolConnection; }
            }
        }
    }
}

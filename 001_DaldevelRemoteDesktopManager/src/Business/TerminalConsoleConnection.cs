/*
 * Holds a terminal console connection's host and auto-refresh flag; the constructor sets Host to
 * the empty string its DefaultValue names so XML round-trips agree, and Clone makes a shallow
 * copy.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class TerminalConsoleConnection : BaseConnection
    {
        public TerminalConsoleConnection()
            : base()
        {
            Host = string.Empty;
        }

        [DefaultValue(false)]
        public bool AutoRefresh { get; set; }
        [DefaultValue("")]
        public string Host { get; set; }

        public TerminalConsoleConnection Clone()
        {
            return this.MemberwiseClone() as TerminalConsoleConnection;
        }
    }
}

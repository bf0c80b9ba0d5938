/*
 * Nested request shape for a PSM connect. The top level carries the connection component, ticket
 * details and reason, and ConnectionParams nests a logon domain and a remote machine.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class CyberArkPSMConnectParameters
    {
        public string ConnectionComponent { get; set; }
        public ConnectionParameters ConnectionParams { get; set; }
        public string Reason { get; set; }
        public int TicketID { get; set; }
        public string TicketingSystem { get; set; }

        /// <summary>
        /// LogonDomain and PSMRemoteMachine have the same members, a value and a ShouldSave flag,
        /// but stay separate types.
        /// </summary>
        public class ConnectionParameters
        {
            public LogonDomain LogonDomain { get; set; }
            public PSMRemoteMachine PSMRemoteMachine { get; set; }
        }

        public class LogonDomain
        {
            public bool ShouldSave { get; set; }
            public string Value { get; set; }
        }

        public class PSMRemoteMachine
        {
            public bool ShouldSave { get; set; }
            public string Value { get; set; }
        }
    }


}

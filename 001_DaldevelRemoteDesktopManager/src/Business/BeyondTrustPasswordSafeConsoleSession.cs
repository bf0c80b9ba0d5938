/*
 * Holds eight values as a plain mutable record: six strings, an int Port and an enum-typed Status,
 * each property reading or writing only its own field with no checks.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class BeyondTrustPasswordSafeConsoleSession
    {
        private string _command;
        private string _host;
        private string _id;
        private string _link;
        /// <summary>
        /// An int that stays 0 until set; no range check keeps it within valid port numbers.
        /// </summary>
        private int _port;
        /// <summary>
        /// Holds the enum's zero value until assigned.
        /// </summary>
        private BeyondTrustPasswordSafeConsoleRequestStatus _status;
        private string _ticket;
        /// <summary>
        /// Stored separately from Ticket and Host; nothing here derives it from them.
        /// </summary>
        private string _ticketAtHost;

        public string Command
        {
            get => _command;
            set => _command = value;
        }

        public string Host
        {
            get => _host;
            set => _host = value;
        }

        public string ID
        {
            get => _id;
            set => _id = value;
        }

        public string Link
        {
            get => _link;
            set => _link = value;
        }

        public int Port
        {
            get => _port;
            set => _port = value;
        }

        public BeyondTrustPasswordSafeConsoleRequestStatus Status
        {
            get => _status;
            set => _status = value;
        }

        public string Ticket
        {
            get => _ticket;
            set => _ticket = value;
        }

        public string TicketAtHost
        {
            get => _ticketAtHost;
            set => _ticketAtHost = value;
        }
    }
}

/*
 * Holds five string values describing a system, with no logic; every property passes straight
 * through to its field, so values are never checked or normalised.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class BeyondTrustPasswordSafeConsoleManagedSystem
    {
        private string _dnsName;
        private string _ipAddress;
        /// <summary>
        /// Kept as a string, so any text is accepted, and callers must parse it themselves before
        /// using it as a number.
        /// </summary>
        private string _port;
        private string _systemID;
        private string _systemName;

        public string DNSName
        {
            get => _dnsName;
            set => _dnsName = value;
        }

        public string IPAddress
        {
            get => _ipAddress;
            set => _ipAddress = value;
        }

        public string Port
        {
            get => _port;
            set => _port = value;
        }

        public string SystemID
        {
            get => _systemID;
            set => _systemID = value;
        }

        public string SystemName
        {
            get => _systemName;
            set => _systemName = value;
        }
    }
}

/*
 * Holds an IP address and an optional host name for one network scan target.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class NetworkScanParameter
    {
        public NetworkScanParameter(string ip, string host = null)
        {
            this.IP = ip;
            // A null or empty host is not assigned, so Host stays null in both cases.
            if (!string.IsNullOrEmpty(host))
                this.Host = host;
        }


        private string host;
        private string ip;


        public string Host
        {
            get
            {
                return this.host;
            }
            set
            {
                this.host = value;
            }
        }

        public string IP
        {
            get
            {
                return this.ip;
            }
            set
            {
                this.ip = value;
            }
        }
    }
}

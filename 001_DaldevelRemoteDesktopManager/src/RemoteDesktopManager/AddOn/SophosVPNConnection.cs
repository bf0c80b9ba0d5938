/*
 * Plain settings holder for one VPN connection: each property reads and writes its own backing
 * field with no checks, and a display label is built from the host and port.
 */
namespace RemoteDesktopManager.AddOn
{
    public class SophosVPNConnection
    {
        bool _allowFloat;
        int _connectRetry;
        int _connectRetryMax;
        string _host;
        string _httpProxyHost;
        int _httpProxyHostPort;
        bool _httpProxyRetry;
        int _httpProxyTimeout;
        int _lPort;
        bool _noBind;
        int _port;
        string _proto;
        string _socksProxyHost;
        int _socksProxyHostPort;
        bool _socksProxyRetry;

        /// <summary>
        /// Leaves every field at its default: Host and both proxy hosts are null, numbers are zero
        /// and flags are false.
        /// </summary>
        public SophosVPNConnection() { }

        /// <summary>
        /// Sets only the host and port, so every other setting keeps its default.
        /// </summary>
        public SophosVPNConnection(string host, int port)
        {
            Host = host;
            Port = port;
        }

        public bool AllowFloat { get => _allowFloat; set => _allowFloat = value; }
        public int ConnectRetry { get => _connectRetry; set => _connectRetry = value; }
        public int ConnectRetryMax { get => _connectRetryMax; set => _connectRetryMax = value; }
        public string Host { get => _host; set => _host = value; }
        public string HttpProxyHost { get => _httpProxyHost; set => _httpProxyHost = value; }
        public int HttpProxyHostPort { get => _httpProxyHostPort; set => _httpProxyHostPort = value; }
        public bool HttpProxyRetry { get => _httpProxyRetry; set => _httpProxyRetry = value; }
        public int HttpProxyTimeout { get => _httpProxyTimeout; set => _httpProxyTimeout = value; }
        /// <summary>
        /// Computed on each read rather than stored, so it follows later Host or Port changes; Host
        /// "vpn" with Port 443 gives "vpn.443", and a null Host gives ".443".
        /// </summary>
        public string Label { get => Host + "." + Port.ToString(); }
        public int LPort { get => _lPort; set => _lPort = value; }
        public bool NoBind { get => _noBind; set => _noBind = value; }
        public int Port { get => _port; set => _port = value; }
        public string Proto { get => _proto; set => _proto = value; }
        public string SocksProxyHost { get => _socksProxyHost; set => _socksProxyHost = value; }
        public int SocksProxyHostPort { get => _socksProxyHostPort; set => _socksProxyHostPort = value; }
        public bool SocksProxyRetry { get => _socksProxyRetry; set => _socksProxyRetry = value; }

        /// <summary>
        /// Returns the same text as Label.
        /// </summary>
        public override string ToString()
        {
            return Host + "." + Port.ToString();
        }
    }
}

/*
 * Copies a connection's three advanced VPN settings into this object with LoadFromConnection and
 * back with SaveToConnection, each ignoring a null connection.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class VPNConnectionAdvancedSettings
    {
        public VPNConnectionAdvancedSettings()
        {
        }

        public string DetectNetworkAdapterName { get; set; }
        public string PingCustomHost { get; set; }
        public int PingCustomPort { get; set; }


        public void LoadFromConnection(Connection connection)
        {
            if (connection == null)
                return;

            DetectNetworkAdapterName = connection.VPN.DetectNetworkAdapterName;
            PingCustomHost = connection.VPN.PingCustomHost;
            PingCustomPort = connection.VPN.PingCustomPort;
         
        }

        public void SaveToConnection(Connection connection)
        {
            if (connection == null)
                return;

            // All three values are overwritten; without a prior load they are null, null and 0,
            // and those replace the connection's settings.
            connection.VPN.DetectNetworkAdapterName = DetectNetworkAdapterName;
            connection.VPN.PingCustomHost = PingCustomHost;
            connection.VPN.PingCustomPort = PingCustomPort;
        }
    }
}

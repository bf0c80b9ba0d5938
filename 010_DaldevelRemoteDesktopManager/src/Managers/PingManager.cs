using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Reachability checks of hosts and urls (ICMP ping or a TCP port scan), the machine's network
    /// state, and the wake-up of an entry's host, which PingService hands on to.
    /// </summary>
    public static class PingManager
    {
        public static bool IsNetworkAvailable => NetworkInterface.GetIsNetworkAvailable();

        /// <summary>
        /// The device's connectivity state: true when a network interface other than the loopback is up.
        /// </summary>
        public static bool HasActiveInternetConnection => IsNetworkAvailable;

        /// <summary>
        /// The first IPv4 address of an interface that is up and not the loopback.
        /// </summary>
        public static string LocalIP
        {
            get
            {
                var address = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                    .Select(a => a.Address)
                    .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);

                return address?.ToString() ?? string.Empty;
            }
        }

        /// <summary>
        /// Whether the entry asks for a reachability check before it is opened: its own ping mode,
        /// or the options' one when the entry keeps the default.
        /// </summary>
        public static bool CanCheckIsOnline(Connection connection)
        {
            if (connection == null || string.IsNullOrEmpty(connection.Host))
            {
                return false;
            }

            var mode = connection.PingConnectionMode == PingConnectionMode.Default ? OptionManager.Options.PingConnectionMode : connection.PingConnectionMode;
            return mode == PingConnectionMode.On;
        }

        public static bool IsOnline(Connection connection)
        {
            return IsOnline(connection.ToIsOnlineParameter());
        }

        public static bool IsOnline(IsOnlineParameter param)
        {
            if (param == null || string.IsNullOrEmpty(param.Host))
            {
                return false;
            }

            if (param.Method == PingConnectionMethod.PortScan)
            {
                return ExecutePortScanMilliseconds(param.Host, param.Port, param.PingTimeout);
            }

            using (var ping = new Ping())
            {
                for (int i = 0; i < Math.Max(1, param.PacketCount); i++)
                {
                    try
                    {
                        PingReply reply = param.ResolvedHostIP != null ? ping.Send(param.ResolvedHostIP, param.PingTimeout) : ping.Send(param.Host, param.PingTimeout);
                        if (reply.Status == IPStatus.Success)
                        {
                            return true;
                        }
                    }
                    catch (PingException)
                    {
                        return false;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// The first host of the list that answers with the given method, or null when none does.
        /// </summary>
        public static string IsOnlineAlternateHostList(Connection connection, IEnumerable<string> hosts, PingConnectionMethod method)
        {
            var defaultParameter = connection.ToIsOnlineParameter();

            foreach (var host in hosts)
            {
                var parameter = new IsOnlineParameter(BusinessHelper.TrimPort(host)) { Method = method, Port = defaultParameter.Port };
                if (IsOnline(parameter))
                {
                    return host;
                }
            }

            return null;
        }

        /// <summary>
        /// Whether a TCP connection to the port opens within the timeout, in seconds.
        /// </summary>
        public static bool ExecutePortScan(string host, int port, int timeout)
        {
            return ExecutePortScanMilliseconds(host, port, timeout * 1000);
        }

        public static bool IsUrlOnline(string url)
        {
            try
            {
                using (var client = new System.Net.Http.HttpClient { Timeout = TimeSpan.FromMilliseconds(OptionManager.Options.PingTimeout * 5) })
                using (var request = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Head, url))
                {
                    client.Send(request);
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The name the DNS gives for the host's address, or an empty text when none is found.
        /// </summary>
        public static string GetHostName(string host)
        {
            try
            {
                return Dns.GetHostEntry(host).HostName;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The host's first IPv4 address (else its first address), or an empty text when it does
        /// not resolve.
        /// </summary>
        public static string ResolveHostIP(string host)
        {
            try
            {
                var addresses = Dns.GetHostAddresses(host);
                var address = addresses.FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork) ?? addresses.FirstOrDefault();
                return address?.ToString() ?? string.Empty;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Sends the wake-on-LAN request of the entry through the remote command that is
        /// registered for it; false when none is.
        /// </summary>
        public static bool WakeUp(Connection connection)
        {
            var context = new ConnectionContext { Host = connection.Host, HostDomain = connection.HostDomain };
            return RemoteCommandDispatcher.ExecuteCommand<bool, Connection>(RemoteCommands.WakeOnLANSendMagicPacket, context, connection);
        }

        private static bool ExecutePortScanMilliseconds(string host, int port, int timeout)
        {
            try
            {
                using (var client = new TcpClient())
                {
                    return client.ConnectAsync(host, port).Wait(timeout) && client.Connected;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}

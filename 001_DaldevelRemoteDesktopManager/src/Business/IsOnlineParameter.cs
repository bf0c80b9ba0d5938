/*
 * Describes one reachability check of a host: its name, an optional port, the packet count, the
 * timeout, the check method and the resolved address. The Method getter resolves the Default
 * method at read time, first from the instance, then from the global options, and finally falls
 * back to Ping.
 */
using System.Net;

namespace Daldevel.RemoteDesktopManager.Business
{

    public class IsOnlineParameter
    {
        private PingConnectionMethod pingConnectionMethod;
        private string host;
        private int packetCount;
        private int pingTimeout;
        private int port;
        private IPAddress resolvedHostIP;

        /// <summary>
        /// The chained one-argument constructor runs first and sets Method to Default. Setting
        /// PortScan after it is what makes this overload scan the port.
        /// </summary>
        public IsOnlineParameter(string host, int port)
            : this(host)
        {
            this.Port = port;
            this.Method = PingConnectionMethod.PortScan;
        }

        public IsOnlineParameter(string host)
        {
            this.Host = host;
            // PingTimeout is copied from the options when the object is built, so a later change
            // to the option does not affect this instance.
            this.PacketCount = 3;
            this.PingTimeout = Kernel.OptionService.PingTimeout;
            this.Method = PingConnectionMethod.Default;
        }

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

        /// <summary>
        /// The getter never returns Default. For example, with the instance method Default and the
        /// option method PortScan it returns PortScan. If the option is also Default, it returns
        /// Ping. Any other instance value is returned as stored.
        /// </summary>
        public PingConnectionMethod Method
        {
            get
            {
                if (pingConnectionMethod == PingConnectionMethod.Default)
                {
                    if (Kernel.OptionService.PingConnectionMethod == PingConnectionMethod.Default)
                        return PingConnectionMethod.Ping;

                    return Kernel.OptionService.PingConnectionMethod;
                }
                else
                {
                    return pingConnectionMethod;
                }
            }
            set
            {
                this.pingConnectionMethod = value;
            }
        }

        public int PacketCount
        {
            get
            {
                return this.packetCount;
            }
            set
            {
                this.packetCount = value;
            }
        }

        public int PingTimeout
        {
            get
            {
                return this.pingTimeout;
            }
            set
            {
                this.pingTimeout = value;
            }
        }

        /// <summary>
        /// Port stays 0 unless the two-argument constructor or the setter assigns it.
        /// </summary>
        public int Port
        {
            get
            {

                return this.port;
            }
            set
            {
                this.port = value;
            }
        }

        /// <summary>
        /// Neither constructor sets this, so it stays null until a caller assigns it.
        /// </summary>
        public IPAddress ResolvedHostIP
        {
            get
            {
                return this.resolvedHostIP;
            }
            set
            {
                this.resolvedHostIP = value;
            }
        }
    }
}

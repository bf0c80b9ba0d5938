/*
 * Holds one port or port range, which transport protocols it applies to and whether it is
 * official, as a data type nested in the partial PortManager class.
 */
namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class PortManager
    {
        public class PortInfo
        {
            public PortInfo(int fromPort, int toPort, bool tcp, bool udp, bool official)
            {
                FromPort = fromPort;
                ToPort = toPort;
                Official = official;
                TCP = tcp;
                UDP = udp;
            }

            /// <summary>
            /// Single-port form stores the same value at both ends, so port 3389 becomes FromPort
            /// 3389 and ToPort 3389.
            /// </summary>
            public PortInfo(int port, bool tcp, bool udp, bool official)
            {
                FromPort = port;
                ToPort = port;
                Official = official;
                TCP = tcp;
                UDP = udp;
            }

            public int FromPort { get; set; }
            public bool Official { get; set; }
            public bool TCP { get; set; }
            public int ToPort { get; set; }
            public bool UDP { get; set; }
        }
    }
}

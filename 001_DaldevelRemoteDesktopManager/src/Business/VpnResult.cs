/*
 * Holds the outcome of preparing a VPN for a connection: the owning and VPN connections, the
 * chosen application and subtype, whether it opened, the started process and readiness. The
 * constructor fixes most values. Cancel, connectionAltHost, DynamicPort and ForceLocalhost stay
 * settable afterwards.
 */
using System.Diagnostics;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class VpnResult
    {
        /// <summary>
        /// Set when the host answered, so the VPN is not needed; connectionAltHost is the
        /// alternate host that answered.
        /// </summary>
        public bool cancel { get; set; }

        public string connectionAltHost { get; set; }

        public VpnResult(Connection owner, Connection vpnConnection, string name, bool opened, Process process, VPNApplication application, string applicationSubType, bool ready = false)
        {
            this.VPNConnection = vpnConnection;
            this.Owner = owner;
            this.Application = application;
            this.ApplicationSubType = applicationSubType;
            this.Name = name;
            this.Opened = opened;
            this.Process = process;
            // Ready stays false when the caller omits it.
            this.Ready = ready;
        }

        public VPNApplication Application { get; private set; }

        public string ApplicationSubType { get; private set; }

        public VPNCloseMode CloseMode
        {
            // With no VPN connection the close mode falls back to OnDisconnect. Otherwise it is
            // read from that connection's VPN settings on each access.
            get { return this.VPNConnection == null ? VPNCloseMode.OnDisconnect : this.VPNConnection.VPN.CloseMode; }
        }

        public int DynamicPort { get; set; }

        public DefaultBoolean ForceLocalhost { get; set; }

        public string Name { get; private set; }

        public bool Opened { get; private set; }

        public Connection Owner { get; private set; }

        public Process Process { get; private set; }

        public bool Ready { get; private set; }

        public Connection VPNConnection { get; private set; }
    }
}

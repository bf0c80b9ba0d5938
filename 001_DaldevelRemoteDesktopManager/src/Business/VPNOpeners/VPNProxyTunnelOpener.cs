/*
 * Opens a proxy tunnel for a VPN entry by cloning the entry, setting the clone to a ProxyTunnel
 * connection with no subtype and VPN mode None, and opening it. Close finds an opened proxy tunnel
 * whose connection ID matches the entry's ID and closes it.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;

namespace Daldevel.RemoteDesktopManager.Business.VPNOpeners
{
    public class VPNProxyTunnelOpener : VPNOpener
    {
        public override VPNApplication Application
        {
            get { return VPNApplication.ProxyTunnel; }
        }

        public override bool Close(string vpnName, Connection vpn)
        {
            Guid id = vpn.ID;
            // Only the first opened connection that matches both the ID and the ProxyTunnel type
            // is closed. If nothing matches, Close returns false.
            foreach (OpenedConnection conn in Kernel.OpenedConnectionService.OpenedConnections)
            {
                if (conn.ConnectionID != id)
                {
                    continue;
                }

                if (conn.ConnectionType != ConnectionType.ProxyTunnel)
                {
                    continue;
                }
                conn.Close();
                return true;

            }
            return false;
        }

        public override VpnResult Open(Connection vpn, OpenConnectionParameter parameter = null)
        {
            VPNConnection profile = vpn.VPN;

            Connection conn = vpn.Clone(true, false);
            conn.ConnectionType = ConnectionType.ProxyTunnel;
            conn.ConnectionSubType = string.Empty;
            conn.VPN.Mode = VPNMode.None;

            // Credential settings are copied onto the clone only when the profile names a
            // credential connection.
            if (!string.IsNullOrEmpty(profile.VPNCredentialConnectionID))
            {
                conn.VPN.VPNCredentialConnectionID = profile.VPNCredentialConnectionID;
                conn.VPN.CredentialConnectionGroup = profile.CredentialConnectionGroup;
                conn.VPN.CredentialDynamicDescription = profile.CredentialDynamicDescription;
                conn.VPN.CredentialDynamicValue = profile.CredentialDynamicValue;
                conn.VPN.PrivateVaultSearchString = profile.PrivateVaultSearchString;
            }

            Kernel.ConnectionOverrideService.ApplyOverride(conn, OverrideMode.SearchMode, true);
            ConnectionResult res = Kernel.ConnectionService.OpenConnection(conn, OpenConnectionMode.Default);

            // A null result from OpenConnection makes Open return null. Otherwise Open reports
            // success under the clone's name with no process.
            if (res == null)
            {
                return null;
            }

            return new VpnResult(conn, vpn, conn.Name, true, null, this.Application, this.ApplicationSubType, false);

        }
    }
}

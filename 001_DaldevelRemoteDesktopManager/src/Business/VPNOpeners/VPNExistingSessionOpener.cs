/*
 * Opens a VPN by starting another stored connection that the VPN settings reference by ID, and
 * closes it by closing that connection's opened instance. Open looks up the referenced entry,
 * calls Copy on it, and changes only the returned object: it applies the profile's overrides and
 * turns SSH or proxy tunnel entries into VPN entries of the matching application. If an instance
 * is already open and multiple connections are not allowed, Open reuses that instance's result.
 * Otherwise it opens the prepared connection and writes any forced localhost or dynamic port back
 * into the calling connection.
 */
using System;
using System.Diagnostics;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business.VPNOpeners
{
    public class VPNExistingSessionOpener : VPNOpener
    {
        public override VPNApplication Application
        {
            get { return VPNApplication.ExistingSession; }
        }

        public override bool Close(string vpnName, Connection vpn)
        {
            // With no referenced session ID there is nothing to close, so Close reports false. It
            // also reports false when the ID finds no stored connection.
            if (string.IsNullOrEmpty(vpn.VPN.ExistingSessionID))
            {
                return false;
            }

            Connection connectionToClose = EngineCurrencyManager.DataSourceEngine.FindConnection(vpn.VPN.ExistingSessionID);
            if (connectionToClose == null)
            {
                return false;
            }

            // Closes the opened instance by the ID of the stored connection that was found.
            Kernel.OpenedConnectionService.Close(connectionToClose.ID);
            return true;
        }

        public override VpnResult Open(Connection vpn, OpenConnectionParameter parameter = null)
        {
            VPNConnection profile = vpn.VPN;

            if (string.IsNullOrEmpty(profile.ExistingSessionID))
            {
                // With no session ID the result is unsuccessful with an empty name, but the
                // calling connection still fills the first slot.
                return new VpnResult(vpn, vpn, string.Empty, false, null, this.Application, this.ApplicationSubType, false);
            }
        
            Connection conn = EngineCurrencyManager.DataSourceEngine.FindConnection(profile.ExistingSessionID);
            if (conn == null)
            {
                // When the ID matches no stored connection, the first slot is null instead.
                return new VpnResult(null, vpn, string.Empty, false, null, this.Application, this.ApplicationSubType, false);
            }

            conn = conn.Copy(null);

            // override visibility and parent
            if (profile.OverrideVisibility)
            {
                conn.Visibility = vpn.Visibility;
            }

            if (profile.OverrideParent)
            {
                conn.Parent = vpn;
            }

            if (profile.ForceAllowMultipleConnections)
            {
                conn.MetaInformation.AllowMultipleConnections = DefaultBoolean.True;
            }

            conn.VPN.ForceLocalhostWithDynamicPort = profile.ForceLocalhostWithDynamicPort;

            // SSH tunnel and proxy tunnel entries become VPN entries that use the profile's
            // dynamic port setting. The check below then leaves that value as it is.
            if (conn.ConnectionType == ConnectionType.SSHTunnel)
            {
                conn.ConnectionType = ConnectionType.VPN;
                conn.VPN.Application = VPNApplication.SSHNative;
                conn.VPN.UseDynamicPort = profile.UseDynamicPort;
            }
            if (conn.ConnectionType == ConnectionType.ProxyTunnel)
            {
                conn.ConnectionType = ConnectionType.VPN;
                conn.VPN.Application = VPNApplication.ProxyTunnel;
                conn.VPN.UseDynamicPort = profile.UseDynamicPort;
            }

            if (conn.ConnectionType == ConnectionType.VPN)
            {
                if (conn.VPN != null)
                {
                    if (conn.VPN.Application == VPNApplication.SSHNative || conn.VPN.Application == VPNApplication.ProxyTunnel)
                    {
                        // For entries that were already VPN entries of these two kinds, the
                        // dynamic port is turned on when either the entry or the profile asks for
                        // it.
                        conn.VPN.UseDynamicPort = conn.VPN.UseDynamicPort || profile.UseDynamicPort;
                    }
                }
            }

            ConnectionWatcher watcher = Kernel.OpenedConnectionService.Find(conn.ID);

            Process startProcess = null;

            // The entry's own True or False setting wins. A Default setting falls back to the
            // global option. For example, with the global option on, False still blocks a second
            // connection, while Default allows one.
            bool allowMultipleConnections = (Kernel.OptionService.Options.AllowMultipleConnectionPerSession && conn.MetaInformation.AllowMultipleConnections == DefaultBoolean.Default) || conn.MetaInformation.AllowMultipleConnections == DefaultBoolean.True;

            if (watcher != null && !allowMultipleConnections)
            {
                if (watcher.VpnResult != null)
                {
                    // A stored VPN result from the running instance is returned as it is.
                    return watcher.VpnResult;
                }

                if (watcher.ConnectionResult != null)
                {
                    startProcess = watcher.ConnectionResult.Process;

                    // Reuse of a running tunnel or port-forward instance returns the last flag as
                    // false. Any other kind of reused instance returns it as true.
                    if (watcher.ConnectionResult.ConnectionType == ConnectionType.PortForward || watcher.ConnectionResult.ConnectionType == ConnectionType.SSHTunnel || watcher.ConnectionResult.ConnectionType == ConnectionType.ProxyTunnel)
                    {
                        return new VpnResult(conn, vpn, conn.Name, true, startProcess, this.Application, this.ApplicationSubType, false);
                    }
                }

                return new VpnResult(conn, vpn, conn.Name, true, startProcess, this.Application, this.ApplicationSubType, true);
            }

            // Credential settings are copied from the profile only when it names a credential
            // connection.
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

            if (res != null)
            {
                // Localhost is forced when the result says True, or when the result says Default
                // and the global option says True.
                if (res.ForceLocalhost == DefaultBoolean.True || (res.ForceLocalhost == DefaultBoolean.Default && Kernel.OptionService.Options.ForceLocalhostWithDynamicPort == DefaultBoolean.True))
                {
                    vpn.Host = "localhost";
                }

                if (res.VpnDynamicPort > 0)
                {
                    // A positive dynamic port replaces the calling connection's host port. A zero
                    // port leaves the host port unchanged.
                    vpn.HostPort = res.VpnDynamicPort;
                }

                startProcess = res.Process;
            }

            // This result reports success even when OpenConnection returned null, and the process
            // is then null.
            return new VpnResult(conn, vpn, conn.Name, true, startProcess, this.Application, this.ApplicationSubType, false);
        }
    }
}

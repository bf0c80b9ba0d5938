/*
 * Opens and closes an SSH-native VPN by turning the VPN entry into an SSH tunnel connection. Open
 * clones the entry, retypes it as an SSHTunnel, copies credential links and opens it through the
 * connection service. Close later finds that tunnel among the opened connections by matching ID
 * and type. The descriptor class reports the type's name and images and creates the opener. It
 * routes host, user name and password reads and writes to either the Terminal or the TerminalMac
 * settings.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business.VPNOpeners
{
    public class VPNSSHNativeOpener : VPNOpener
    {
        public VPNSSHNativeOpener()
        {

        }


        public override VPNApplication Application
        {
            get { return VPNApplication.SSHNative; }
        }

        /// <summary>
        /// Returns true after closing the first opened SSH tunnel whose ID matches the entry's ID,
        /// ignoring case. Returns false when no such tunnel is open.
        /// </summary>
        public override bool Close(string vpnName, Connection vpn)
        {
            String id = vpn.ID.ToString().ToUpperInvariant();

            foreach (OpenedConnection con in Kernel.OpenedConnectionService.OpenedConnections)
            {
                // The null check keeps ToUpperInvariant from throwing on connections without an
                // ID. The type check keeps other kinds of connection that share the ID from being
                // closed.
                if (con.ID != null && con.ID.ToUpperInvariant() == id && con.ConnectionType == ConnectionType.SSHTunnel)
                {
                    con.Close();
                    return true;
                }
            }


            return false;
        }

        public override VpnResult Open(Connection vpn, OpenConnectionParameter parameter = null)
        {
            VPNConnection v = (VPNConnection)vpn.VPN;

            Connection c = vpn.Clone(true, false);
            // Retyping the clone as an SSHTunnel is what lets Close find it later. Its VPN mode of
            // None keeps the clone from being treated as needing a VPN of its own.
            c.ConnectionType = ConnectionType.SSHTunnel;
            c.VPN.Mode = VPNMode.None;

            // The credential link and its group and dynamic fields are copied only when a
            // credential connection ID is set.
            if (!String.IsNullOrEmpty(v.VPNCredentialConnectionID))
            {
                c.VPN.VPNCredentialConnectionID = v.VPNCredentialConnectionID;
    
                    c.VPN.CredentialConnectionGroup = v.CredentialConnectionGroup;
                    c.VPN.CredentialDynamicDescription = v.CredentialDynamicDescription;
                    c.VPN.CredentialDynamicValue = v.CredentialDynamicValue;
             
            }

            // The override is applied to the clone only, so the stored VPN entry is left
            // unchanged.
            Kernel.ConnectionOverrideService.ApplyOverride(c, OverrideMode.SearchMode, true);
            
            OpenConnectionResult result = Kernel.ConnectionService.OpenConnection(c, OpenConnectionMode.Default);

            // Only a null open result counts as failure. Any non-null result is reported as
            // success.
            if (result == null)
            {
                return null;
            }

            // The opened clone is passed first and the original entry second, with the clone's
            // name.
            return new VpnResult(c, vpn, c.Name, true, null, Application, ApplicationSubType);
        }
    }
}
namespace Daldevel.RemoteDesktopManager.Business.VPNTypeDescriptors
{
    public class SSHNativeVPNTypeDescriptor : VPNTypeDescriptor
    {
        public SSHNativeVPNTypeDescriptor()
        {

        }

        public override VPNApplication Application
        {
            get { return VPNApplication.SSHNative; }
        }

        public override Core.Graphics.IImage LargeImage
        {
            get { return Core.Graphics.Image.ImageNamed(Properties.Resources.VPNSshLarge); }
        }

        public override string Name
        {
            get { return Properties.BusinessResources.VPNApplication_SSHNative; }
        }

        public override Core.Graphics.IImage SmallImage
        {
            get { return Core.Graphics.Image.ImageNamed(Properties.Resources.VPNSshSmall); }
        }

        public override bool SupportCredentials
        {
            get { return true; }
        }

        public override bool SupportDynamicPort
        {
            get { return true; }
        }

        public override Business.VPNOpeners.VPNOpener CreateOpener()
        {
            return new Business.VPNOpeners.VPNSSHNativeOpener();
        }

        /// <summary>
        /// Every host, user name and password getter and setter goes through here. UseUnifiedVPN
        /// picks Terminal; otherwise TerminalMac is used.
        /// </summary>
        private TerminalConnection GetTerminalConnection(Connection connection)
        {
            if (connection.VPN.UseUnifiedVPN)
                return connection.Terminal;
            return connection.TerminalMac;
        }

        public override string GetHost(Connection connection)
        {
            if (connection == null)
                return null;

            return GetTerminalConnection(connection).Host;
        }

        /// <summary>
        /// This descriptor reports no opened connections of its own.
        /// </summary>
        public override OpenedConnection[] GetOpenedConnections()
        {
            return new OpenedConnection[0];
        }

        public override string GetPassword(Connection connection)
        {
            if (connection == null)
                return null;

            return GetTerminalConnection(connection).Password;
        }

        public override string GetUserName(Connection connection)
        {
            if (connection == null)
                return null;

            return GetTerminalConnection(connection).Username;
        }

        /// <summary>
        /// A port of 0 or below is ignored, as is a missing or empty PortForwards array. Otherwise
        /// only the first forward changes, and it is always in vpn.Terminal, whatever UseUnifiedVPN
        /// says. For example, port 1080 with two forwards sets only PortForwards[0].SourcePort to
        /// 1080.
        /// </summary>
        public override void SetDynamicPort(Connection vpn, int port)
        {
            if (port <= 0)
                return;

            if (Utils.ArrayUtils.IsNullOrEmpty(vpn.Terminal.PortForwards))
                return;

            vpn.Terminal.PortForwards[0].SourcePort = port;
        }

        public override void SetHost(Connection connection, string host)
        {
            if (connection == null)
                return;

            GetTerminalConnection(connection).Host = host;
        }

        public override void SetPassword(Connection connection, string password)
        {
            if (connection == null)
                return;

            GetTerminalConnection(connection).Password = password;
        }

        public override void SetUserName(Connection connection, string userName)
        {
            if (connection == null)
                return;

            GetTerminalConnection(connection).Username = userName;
        }
    }
}

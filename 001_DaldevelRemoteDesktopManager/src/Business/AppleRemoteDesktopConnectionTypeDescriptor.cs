/*
 * Describes the Apple Remote Desktop connection type. The constructor fixes which features the
 * type supports. The overrides map the generic host, port, credential and parameter accessors onto
 * the connection's VNC settings. The stored VNC host can carry a port, so readers that want only
 * the host pass it through the helper's TrimPort, while GetHostWithPort and SetHostWithPort work
 * on the raw value. Credentials are split between the Ms fields and the plain VNC password, and
 * which one is used depends on which fields are filled.
 */
using RemoteDesktopManager.AddOn;
using Daldevel.RemoteDesktopManager.Business.Controls;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class AppleRemoteDesktopConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public AppleRemoteDesktopConnectionTypeDescriptor() :
            base(Properties.BusinessResources.ConnectionType_AppleRemoteDesktop, ConnectionType.AppleRemoteDesktop, Managers.SvgNames.AppleRemoteDesktop)
        {
            ConnectionCategory = ConnectionCategory.Remote;
            ConnectionSubCategory = ConnectionRemoteConnectionCategory.Remote;
            SupportEmbedded = true;
            SupportFullscreen = true;
            SupportExternal = true;
            // Read once at construction, so a later change in HostTypeManager does not update a
            // descriptor that already exists.
            SupportHostRepository = Managers.HostTypeManager.IsRepositorySupported;
            SupportPing = true;
            SupportSessionRecording = true;
            SupportCredentials = true;
            SupportBuiltIn = true;
            SupportCredentialRepository = true;

            SupportBatchEdit = true;
            SupportConnectionOverrides = true;

            SupportAfterDisconnectEvent = true;
            SupportKeepTabOpenedOnDisconnect = true;
            SupportLogCloseExternal = ConnectionLogCloseMode.ProcessName;
            IsGeneral = true;
        }

        public static int DefaultPort
        {
            get { return 5900; }
        }

        /// <summary>
        /// A new array is built on every read, so a caller that changes the array it receives does
        /// not affect what others see.
        /// </summary>
        public override string[] Keywords
        {
            get { return new string[] { "VNC", "VNC5", "VNC6" }; }
        }

        public override int GetDefaultPort(Connection connection)
        {
            return DefaultPort;
        }

        public override string GetHost(Connection connection)
        {
            return Managers.BusinessManager.HelperService.TrimPort(connection.VNC.Host);
        }

        public override string GetHostDomain(Connection connection)
        {
            return connection.VNC.MsDomain;
        }

        /// <summary>
        /// Returns MsPassword when it is non-empty and falls back to the plain VNC Password
        /// otherwise.
        /// </summary>
        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            return string.IsNullOrEmpty(connection.VNC.MsPassword) ? connection.VNC.Password : connection.VNC.MsPassword;
        }

        public override int GetHostPort(Connection connection)
        {
            return Managers.BusinessManager.HelperService.ExtractPort(connection.VNC.Host, -1);
        }

        public override string GetHostUserName(Connection connection)
        {
            return connection.VNC.MsUser;
        }

        public override string GetHostWithPort(Connection connection)
        {
            return connection.VNC.Host;
        }

        /// <summary>
        /// A config file name, when set, wins outright; otherwise host and options are joined, e.g.
        /// Host "hostA:5901" and Options "x" give "hostA:5901; x".
        /// </summary>
        public override string GetParameter(Connection connection)
        {
            return string.IsNullOrEmpty(connection.VNC.ConfigFileName) ? connection.VNC.Host + "; " + connection.VNC.Options : connection.VNC.ConfigFileName;
        }

        public override void SetHost(Connection connection, string host)
        {
            if (connection == null)
                return;

            connection.VNC.Host = Managers.BusinessManager.HelperService.TrimPort(host);
        }

        public override void SetHostDomain(Connection connection, string domain)
        {
            connection.VNC.MsDomain = domain;
        }

        /// <summary>
        /// With no MsUser the password goes to the plain VNC Password, otherwise to MsPassword, the
        /// field GetHostPassword prefers when it is non-empty; the result is true in both cases.
        /// </summary>
        public override bool SetHostPassword(Connection connection, string password)
        {
            if (string.IsNullOrEmpty(connection.VNC.MsUser))
            {
                connection.VNC.Password = password;
            }
            else 
            {
                connection.VNC.MsPassword = password;
            }

            return true;
        }

        /// <summary>
        /// Passes the current host through TrimPort and rebuilds it with the new port, then stores
        /// it through SetHostWithPort, because SetHost would pass the value through TrimPort again.
        /// </summary>
        public override void SetHostPort(Connection connection, int port)
        {
            SetHostWithPort(connection, Managers.BusinessManager.HelperService.BuildHost(Managers.BusinessManager.HelperService.TrimPort(connection.VNC.Host), port));
        }

        public override void SetHostUserName(Connection connection, string userName)
        {
            connection.VNC.MsUser = userName;
        }

        public override void SetHostWithPort(Connection connection, string host)
        {
            if (connection == null)
                return;

            connection.VNC.Host = host;
        }
    }
}

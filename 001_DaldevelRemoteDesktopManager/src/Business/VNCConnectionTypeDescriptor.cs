#if PORTABLE
#endif
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Utils;
using Daldevel.Drawing;
using Daldevel;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class VNCConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public static int DefaultPort => 5900;

        public const string VNC_REAL_VNC_APPLICATION_NAME = "VNC Viewer";
        public const string VNC_DEFAULT_APPLICATION_FILE_NAME = "vncviewer.exe";
        public const string VNC_DEFAULT_PROCESS_NAME = "vncviewer";

        public const string VNC_REAL_VNC_PLUS_APPLICATION_NAME = "VNC Viewer Plus";
        public const string VNC_PLUS_APPLICATION_FILE_NAME = "vncviewerplus.exe";
        public const string VNC_PLUS_PROCESS_NAME = "vncviewerplus";

        public const string VNC_TIGHT_VNC_APPLICATION_NAME = "TightVNC";
        public const string VNC_TIGHT_APPLICATION_FILE_NAME = "tvnviewer.exe";
        public const string VNC_TIGHT_PROCESS_NAME = "tvnviewer";

        public const string VNC_ULTRA_VNC_APPLICATION_NAME = "UltraVNC";

        public VNCConnectionTypeDescriptor() : base(BusinessResources.ConnectionType_VNC, ConnectionType.VNC, SvgNames.VNC)
        {
            SupportExternal = true;
            SupportEmbedded = true;
            SupportCredentials = true;
            SupportHostRepository = HostTypeManager.IsRepositorySupported;
            SupportConnectionOverrides = true;
            SupportNetworkScan = true;
            SupportAfterDisconnectEvent = true;
            SupportCredentialRepository = true;
            SupportBuiltIn = true;
            SupportKeepTabOpenedOnDisconnect = true;
            SupportPing = true;
            SupportSessionRecording = true;
            SupportLogCloseExternal = ConnectionLogCloseMode.Automatic;
            SupportFullscreen = true;
            SupportBatchEdit = true;
            IsGeneral = true;
            ConnectionCategory = ConnectionCategory.RemoteConnection;
            ConnectionSubCategory = ConnectionRemoteConnectionCategory.General;
            SupportedApplications = new string[] {"TightVNC", "VNC Viewer", "VNC Viewer Plus", "UltraVNC"};
            InstallationInfoListInit();
        }

        public override string[] ConnectionSubTypeValues => new[]
        {
            nameof(VNCEmbeddedType.NotVncSharp),
            nameof(VNCType.UltraVNC),
            nameof(VNCType.RealVNC),
            nameof(VNCType.TightVNC),
            nameof(VNCType.TigerVNC),
            nameof(VNCType.LightVNC),
            nameof(VNCType.TurboVNC)
        };

        public override string[] Keywords => new[] { "vnc", "remote", "screen" };

        public override void CultureChanged()
        {
            InstallationPathInfoList.Clear();
            InstallationInfoListInit();
        }

        public override string GetHost(Connection connection)
        {
            if (connection == null)
                return null;
            return BusinessManager.HelperService.TrimPort(connection.VNC.Host);
        }

        public override void SetHost(Connection connection, string host)
        {
            if (connection == null)
                return;
            connection.VNC.Host = BusinessManager.HelperService.TrimPort(host);
        }

        public override string GetHostUserName(Connection connection)
        {
            if (connection == null)
                return null;
            return connection.VNC.MsUser;
        }

        public override void SetHostUserName(Connection connection, string userName)
        {
            connection.VNC.MsUser = userName;
        }

        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            if (connection == null)
                return null;
            if (string.IsNullOrEmpty(connection.VNC.MsPassword))
                return connection.VNC.Password;
            return connection.VNC.MsPassword;
        }

        public override bool SetHostPassword(Connection connection, string password)
        {
            if (string.IsNullOrEmpty(connection.VNC.MsUser))
                connection.VNC.Password = password;
            else
                connection.VNC.MsPassword = password;
            return true;
        }

        public override string GetHostDomain(Connection connection)
        {
            if (connection == null)
                return null;
            return connection.VNC.MsDomain;
        }

        public override void SetHostDomain(Connection connection, string domain)
        {
            connection.VNC.MsDomain = domain;
        }

        public override int GetDefaultPort(Connection connection)
        {
            return DefaultPort;
        }
        public override int GetHostPort(Connection connection)
        {
            if (connection == null)
                return 0;
            if (connection.VNC.Port > 0)
                return connection.VNC.Port;
            return BusinessManager.HelperService.ExtractPort(connection.VNC.Host, -1);
        }
        public override void SetHostPort(Connection connection, int port)
        {
            if (connection == null)
                return;
            if (connection.VNC.Port > 0)
                connection.VNC.Port = port;
            else
                connection.VNC.Host = BusinessManager.HelperService.BuildHost(BusinessManager.HelperService.TrimPort(connection.VNC.Host), port);
        }

        public override string GetHostWithPort(Connection connection)
        {
            if (connection == null)
                return null;
            if (connection.VNC.Port > 0)
                return connection.VNC.Host + ":" + connection.VNC.Port;
            return connection.VNC.Host;
        }

        public override void SetHostWithPort(Connection connection, string host)
        {
            if (connection == null)
                return;
            connection.VNC.Host = host;
        }

        public override bool IsOfType(ConnectionType connectionType, string connectionSubType)
        {
            return ConnectionType == connectionType;
        }

        public override OpenedConnection[] GetOpenedConnections()
        {
            return GetOpenedConnectionsFromProcess(new[] { VNC_TIGHT_PROCESS_NAME, VNC_DEFAULT_PROCESS_NAME, VNC_PLUS_PROCESS_NAME });
        }

        public override string GetParameter(Connection connection)
        {
            if (!string.IsNullOrEmpty(connection.VNC.ConfigFileName))
                return connection.VNC.ConfigFileName;

            string address;
            if (connection.VNC.Port <= 0)
                address = connection.VNC.Host;
            else
                address=connection.VNC.Host + ":" +  connection.VNC.Port;

            return address + " " + connection.VNC.Options;
        }

        private void InstallationInfoListInit()
        {
        }
    }
}

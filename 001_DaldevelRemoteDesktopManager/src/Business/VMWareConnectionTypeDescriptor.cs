#if PORTABLE
#endif
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Utils;
using Daldevel.Drawing;
using Daldevel;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class VMwareConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public const string VMWARE_WORKSTATION_APPLICATION_NAME = "VMware Workstation";
        public const string VMWARE_WORKSTATION_APPLICATION_FILE_NAME = "vmware.exe";
        public const string VMWARE_WORKSTATION_PROCESS_NAME = "vmware";
        public const string VMWARE_PLAYER_APPLICATION_NAME = "VMware Player";
        public const string VMWARE_PLAYER_APPLICATION_FILE_NAME = "vmplayer.exe";
        public const string VMWARE_PLAYER_PROCESS_NAME = "vmplayer";
        public const string VMWARE_INFRASTRUCTURE_APPLICATION_NAME = "VMware Infrastructure Client / vSphere Client";
        public const string VMWARE_INFRASTRUCTURE_APPLICATION_FILE_NAME = "vpxclient.exe";
        public const string VMWARE_INFRASTRUCTURE_PROCESS_NAME = "vpxclient";

        private readonly Image _vmwareWorkstationLargeImage = ImageResources.SessionVMWareWorkstationLarge;
        private readonly Image _vmwareInfrastructureLargeImage = ImageResources.SessionVMWareInfraLarge;
        private readonly Image _vmwareLargeImage = ImageResources.SessionVMWareLarge;

        private readonly Image _vmwareWorkstationSmallImage = ImageResources.SessionVMWareWorkstationSmall;
        private readonly Image _vmwareInfrastructureSmallImage = ImageResources.SessionVMWareInfraSmall;
        private readonly Image _vmwareSmallImage = ImageResources.SessionVMWareSmall;

        public VMwareConnectionTypeDescriptor() : base(BusinessResources.ConnectionType_VMWare, ConnectionType.VMWare, SvgNames.VMWare)
        {
            SupportedApplications = new string[] {VMWARE_INFRASTRUCTURE_APPLICATION_NAME, VMWARE_WORKSTATION_APPLICATION_NAME, VMWARE_PLAYER_APPLICATION_NAME};

            ConnectionCategory = ConnectionCategory.Virtualization;
            SupportExternal = true;
            SupportCredentials = true;
            SupportHostRepository = HostTypeManager.IsRepositorySupported;
            SupportConnectionOverrides = true;
            SupportCredentialRepository = true;
            InstallationInfoListInit();
        }

        public override string[] Keywords => new[] { "manager" };

        public override string[] ConnectionSubTypeValues => new[]
        {
            nameof(VMWareApplication.VMPlayer),
            nameof(VMWareApplication.VMInfra),
            nameof(VMWareApplication.VMWorkstation)
        };

        public override string GetHost(Connection connection)
        {
            return connection.VMWare.Server;
        }

        public override void SetHost(Connection connection, string host)
        {
            connection.VMWare.Server = host;
        }

        public override string GetHostUserName(Connection connection)
        {
            return connection.VMWare.UserName;
        }

        public override void SetHostUserName(Connection connection, string userName)
        {
            connection.VMWare.UserName = userName;
        }

        public override string GetHostPassword(Connection connection, bool resolving = true )
        {
            return connection.VMWare.Password;
        }

        public override bool SetHostPassword(Connection connection, string password)
        {
            connection.VMWare.Password = password;
            return true;
        }

        public override string GetHostDomain(Connection connection)
        {
            return connection.VMWare.Domain;
        }

        public override void SetHostDomain(Connection connection, string domain)
        {
            connection.VMWare.Domain = domain;
        }

        public override bool IsOfType(ConnectionType connectionType, string connectionSubType)
        {
            return ConnectionType == connectionType;
        }

        public override Core.Graphics.IImage GetLargeImage(string connectionSubType)
        {
            if (connectionSubType == VMWareApplication.VMWorkstation.ToString())
                return _vmwareWorkstationLargeImage;
            if (connectionSubType == VMWareApplication.VMInfra.ToString())
                return _vmwareInfrastructureLargeImage;
            if (connectionSubType == VMWareApplication.VMPlayer.ToString())
                return _vmwareLargeImage;
            return DefaultLargeImage;
        }

        public override Core.Graphics.IImage GetSmallImage(string connectionSubType)
        {
            if (connectionSubType == VMWareApplication.VMWorkstation.ToString())
                return _vmwareWorkstationSmallImage;
            if (connectionSubType == VMWareApplication.VMInfra.ToString())
                return _vmwareInfrastructureSmallImage;
            if (connectionSubType == VMWareApplication.VMPlayer.ToString())
                return _vmwareSmallImage;

            return DefaultSmallImage;
        }

        public override OpenedConnection[] GetOpenedConnections()
        {
            return GetOpenedConnectionsFromProcess(new[] { VMWARE_INFRASTRUCTURE_PROCESS_NAME, VMWARE_PLAYER_PROCESS_NAME, VMWARE_WORKSTATION_PROCESS_NAME });
        }

        public override string GetParameter(Connection connection)
        {
            switch (connection.VMWare.Application)
            {
                case VMWareApplication.VMPlayer:
                    return connection.VMWare.FileName;
                case VMWareApplication.VMWorkstation:
                    return connection.VMWare.FileName;
                case VMWareApplication.VMInfra:
                    return connection.VMWare.Server;
                default:
                    return string.Empty;
            }
        }

        private void InstallationInfoListInit()
        {
        }
    }
}

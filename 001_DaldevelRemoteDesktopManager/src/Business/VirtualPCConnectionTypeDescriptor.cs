/*
 * Describes the deprecated Virtual PC connection type, whose constructor only sets flags: no
 * credentials, no credential repository, and the virtualization category. No accessors are
 * overridden, so host and parameter handling stay with the base descriptor.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class VirtualPCConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public const string APPLICATION_NAME = "Microsoft Virtual PC";
        public const string APPLICATION_FILE_NAME = "Virtual PC.exe";
        public const string PROCESS_NAME = "Virtual PC";

        public VirtualPCConnectionTypeDescriptor() : base(BusinessResources.ConnectionType_VirtualPC, ConnectionType.VirtualPC, SvgNames.VirtualPC)
        {
            SupportCredentials = false;
            SupportCredentialRepository = false;
            ConnectionCategory = ConnectionCategory.Virtualization;
            IsDeprecated = true;
        }
    }
}

/*
 * Describes the Windows Virtual PC connection type. It places the type in the virtualization
 * category, marks it deprecated and turns off connection overrides, credentials and the credential
 * repository.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.Business
{
    public class WindowsVirtualPCConnectionTypeDescriptor : Daldevel.RemoteDesktopManager.Business.ConnectionTypeDescriptor {
        
        public WindowsVirtualPCConnectionTypeDescriptor() : 
                base(Daldevel.RemoteDesktopManager.Properties.BusinessResources.ConnectionType_WindowsVirtualPC, Daldevel.RemoteDesktopManager.ConnectionType.WindowsVirtualPC, Daldevel.RemoteDesktopManager.Managers.SvgNames.WindowsVirtualPC)
        {
            this.ConnectionCategory = Daldevel.RemoteDesktopManager.ConnectionCategory.Virtualization;
            // A deprecated type is still registered through this descriptor, so existing entries
            // of this type keep a descriptor.
            this.IsDeprecated = true;
            this.SupportConnectionOverrides = false;
            this.SupportCredentials = false;
            this.SupportCredentialRepository = false;
        }
    }
}

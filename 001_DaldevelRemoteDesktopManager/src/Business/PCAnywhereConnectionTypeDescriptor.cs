/*
 * Describes the pcAnywhere connection type, passing its label, enum value and icon name to the
 * base descriptor and marking it deprecated.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using BusinessResources = Daldevel.RemoteDesktopManager.Properties.BusinessResources;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class PCAnywhereConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public PCAnywhereConnectionTypeDescriptor() : base(BusinessResources.ConnectionType_PCAnywhere, ConnectionType.PCAnywhere, SvgNames.PCAnywhere)
		{
			this.IsDeprecated = true;
		}
    }
}

using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum DataEntryWalletType
	{
		DriverLicense = 0,
		SocialSecurityNumber = 1,
		Membership = 2
	}
}

using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum DataEntryWalletType
	{
		DriverLicense = 0,
		SocialSecurityNumber = 1,
		Membership = 2,
		// Names that the callers use and that none of the members above stands for.
		Kdbx,
		MacOsKeychain,
		Opvault
	}
}

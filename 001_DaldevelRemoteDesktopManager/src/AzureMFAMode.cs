/*
 * Azure MFA delivery modes, Sms (0) or PhoneCall (1), marked with AngularModelGenerator.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum AzureMFAMode
	{
		Sms = 0,
		PhoneCall = 1
	}
}

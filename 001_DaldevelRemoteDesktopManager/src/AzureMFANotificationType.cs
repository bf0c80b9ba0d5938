/*
 * Azure MFA push notification services, with None as 0 and the rest numbered 1 to 4.
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum AzureMFANotificationType
	{
		None,
		Apns,
		Bps,
		Gcm,
		Mpns
	}
}

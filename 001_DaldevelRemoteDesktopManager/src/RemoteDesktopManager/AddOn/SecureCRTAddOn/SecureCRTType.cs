/*
 * Enumerates nine SecureCRT connection types; Session is 0, the default value.
 */
namespace RemoteDesktopManager.AddOn.SecureCRTAddOn
{
	public enum SecureCRTType
	{
		Session,
		SSH1,
		SSH2,
		Telnet,
		TelnetSSL,
		rLogin,
		TAPI,
		Serial,
		Raw
	}
}

/*
 * Domain user name formats: UPN (0), NetBios (1) or a plain Username (2).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum DomainUsernameFormatType
	{
		UPN = 0,
		NetBios = 1,
		Username = 2
	}
}

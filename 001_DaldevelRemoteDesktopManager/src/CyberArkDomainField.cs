/*
 * Which account field gives the domain, numbered from Default (0) to Custom (4).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum CyberArkDomainField
	{
		Default = 0,
		Address = 1,
		Domain = 2,
		LogonDomain = 3,
		Custom = 4
	}
}

/*
 * How the domain is looked up; Default (0) and None (1) are separate values.
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum CyberArkDomainSearchMethod
	{
		Default = 0,
		None = 1,
		Field = 2
	}
}

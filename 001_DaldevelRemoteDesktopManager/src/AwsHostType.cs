/*
 * Picks which of an AWS instance's four addresses is the host: public or private DNS, or public or
 * private IP.
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum AwsHostType
	{
		PublicDNS = 0,
		PrivateDNS = 1,
		PublicIP = 2,
		PrivateIP = 3
	}
}

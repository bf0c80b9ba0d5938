/*
 * Names the AWS instance fields an import can map; Hidden and CustomValue carry on from Tags as 13
 * and 14.
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum AwsFieldImportSettings
	{
		Default = 0,
		InstanceName = 1,
		InstanceId = 2,
		Platform = 3,
		Type = 4,
		State = 5,
		GroupId = 6,
		KeyName = 7,
		DnsName = 8,
		PrivateDnsName = 9,
		IPAddress = 10,
		PrivateIPAddress = 11,
		Tags = 12,
		Hidden,
		CustomValue
	}
}

/*
 * Chooses whether AWS quick connect asks for credentials (0) or uses the stored ones (1).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum AwsQuickConnectCredentialUsage
	{
		AskOnQuickConnect,
		StoredCredentials
	}
}

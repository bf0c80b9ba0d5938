/*
 * Chooses whether an Azure import adds a new subscription (0) or uses the subscriptions already in
 * the console (1).
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum AzureImportMode
	{
		NewSubscription = 0,
		ExistingConsoleSubscriptions = 1
	}
}

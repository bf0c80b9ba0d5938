/*
 * Where a connection string's credentials come from: Default, CredentialEntry, Inherited or
 * Prompt, numbered 0 to 3.
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum ConnectionStringMode
	{
		Default = 0,
		CredentialEntry = 1,
		Inherited = 2,
		Prompt = 3
	}
}

/*
 * Where a connection takes its credentials from, numbered in declared order from Default (0) to
 * MyPersonalCredentials (7).
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator]
	public enum CredentialMode
	{
		Default,
		None,
		SameAsManagement,
		SessionCredentials,
		PromptForCredentials,
		CustomCredentials,
		CredentialRepository,
		MyPersonalCredentials
	}
}

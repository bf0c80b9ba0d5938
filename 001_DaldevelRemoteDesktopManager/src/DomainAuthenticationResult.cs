/*
 * Domain login outcomes; 3 means the credentials passed but the user is not in the domain.
 */
namespace Daldevel.RemoteDesktopManager
{
	public enum DomainAuthenticationResult
	{
		Default = 0,
		Success = 1,
		Failure = 2,
		CredentialsSuccessButUserNotInDomain = 3
	}
}

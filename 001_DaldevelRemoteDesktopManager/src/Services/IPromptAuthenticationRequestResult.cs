/*
 * Result of an SSH authentication prompt: whether it was cancelled and the Rebex request items.
 */
using Rebex.Net;

namespace Daldevel.RemoteDesktopManager.Services
{
	public interface IPromptAuthenticationRequestResult
	{
		bool Cancel { get; }
		SshAuthenticationRequestItemCollection Items { get; }
	}
}

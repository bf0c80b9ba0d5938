/*
 * Gives the user list with an optional cache switch that defaults to true, a Twilio support flag
 * and the server instance.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public interface IRDMSLocalManager
	{
		UserEntity[] GetAllUsers(bool useCache = true);
		bool IsTwilioSupported { get; }
		RDMSServerInstanceBase Instance { get; }
	}
}

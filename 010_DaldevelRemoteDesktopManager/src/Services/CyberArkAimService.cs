/*
 * Fetches a password described by the given parameters through the manager's HTTP web request
 * method, and returns the manager's result unchanged.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class CyberArkAimService : ICyberArkAimService
	{
		public string ServiceName => nameof(CyberArkAimService);
		public CyberArkAimPassword GetPassword(CyberArkAimParameter parameters)
		{
            return CyberArkAimManager.GetPasswordViaHttpWebRequest(parameters);
		}
	}
}

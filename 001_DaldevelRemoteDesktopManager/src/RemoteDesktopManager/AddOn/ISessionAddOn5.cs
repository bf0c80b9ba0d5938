/*
 * Adds port access over the parameter string, a default port, and a kill-process close check;
 * SetPort returns the resulting string.
 */
namespace RemoteDesktopManager.AddOn
{
	public interface ISessionAddOn5 : ISessionAddOn4
	{
		bool CanCloseWithKillProcess(string parameters);
		int GetDefaultPort(string parameters);
		int GetPort(string parameters);
		string SetPort(string parameters, int port);
	}
}

/*
 * Action bound to a session and a running System.Diagnostics.Process; IsEnabled and Execute both
 * return bool.
 */
using System.Diagnostics;

namespace RemoteDesktopManager.AddOn
{
	public interface IOpenedProcessAction : ICustomAction
	{
		bool Execute(ISession session, Process process);
		bool IsEnabled(ISession session, Process process);
	}
}

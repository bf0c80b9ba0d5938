/*
 * Action that works on an ISession alone; IsEnabled and Execute both return bool.
 */
namespace RemoteDesktopManager.AddOn
{
	public interface ISessionAction : ICustomAction
	{
		bool Execute(ISession session);
		bool IsEnabled(ISession session);
	}
}

/*
 * Provides a Refresh call that forwards to the static NotificationManager, and the service keeps
 * no state of its own.
 */
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class NotificationService : INotificationService
	{
		public string ServiceName => nameof(NotificationService);

		public void Refresh()
		{
			NotificationManager.Refresh();
		}
	}
}

/*
 * Observer-style notification contract in which delegates are added and removed and Post takes an
 * IUserNotification, the same type each observer delegate receives. It can also show a status
 * tooltip with a title, a message and an image.
 */
using Core;

namespace Daldevel.RemoteDesktopManager.Services
{
	/// <summary>
	/// Observer callback that receives one notification and returns nothing.
	/// </summary>
	public delegate void UserNotificationDelegate(IUserNotification notification);

	public interface IUserNotificationService : IService
	{
		void AddObserver(UserNotificationDelegate notificationDelegate);
		void Post(IUserNotification notification);
		void RemoveObserver(UserNotificationDelegate notificationDelegate);
		void ShowStatusToolTip(string title, string message, Core.Graphics.IImage image);
	}
}

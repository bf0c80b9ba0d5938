/*
 * Builds notifications for expired and soon-expiring connections and opens the chosen one on
 * request. Refresh scans the main data source's connection cache, then the private vault's cache
 * when vaults are supported and a vault engine exists. The results therefore list repository
 * entries before vault entries. FillNotificationInfo appends to the shared list and tags each item
 * with its source.
 */
using Daldevel.RemoteDesktopManager.Business;
namespace Daldevel.RemoteDesktopManager
{
	using System.Collections.Generic;
	using Daldevel.RemoteDesktopManager.Managers;

	public class NotificationExpiredConnectionDescriptor : NotificationInfoDescriptor
	{


		public NotificationExpiredConnectionDescriptor() : base("NotificationExpiredConnectionDescriptor", null, null)
		{
		}

		public override NotificationInfo[] Refresh()
		{
			ConnectionEngine dataSourceEngine;
			List<NotificationInfo> notiInfoList = new List<NotificationInfo>();


			// Read once so both the repository scan and the vault support check use the same
			// engine.
			dataSourceEngine = EngineCurrencyManager.DataSourceEngine;

			this.FillNotificationInfo(dataSourceEngine.ConnectionsCache, ConnectionDataSourceDestination.Repository, notiInfoList);

			// Private vault entries are scanned only when private vaults are supported.
			if (dataSourceEngine.DataSource.Security.IsPrivateVaultSupported)
			{
				// Vault support alone is not enough; the vault engine may not be loaded, and then
				// vault entries are skipped.
				if (EngineCurrencyManager.PrivateVaultEngine != null)
				{
					this.FillNotificationInfo(EngineCurrencyManager.PrivateVaultEngine.ConnectionsCache, ConnectionDataSourceDestination.Vault, notiInfoList);
				}
			}


			return notiInfoList.ToArray();
		}

		public override bool View(NotificationInfo notification)
		{
			// Selects the entry by its ID as a string and reports the notification as handled
			// every time.
			Kernel.ActionService.SelectConnection(notification.Connection.ID.ToString());
			return true;
		}



		private void FillNotificationInfo(Connection[] connections, ConnectionDataSourceDestination destination, List<NotificationInfo> notifications)
		{
			for (int i = 0; i < connections.Length; i++)
			{
				Connection connection = connections[i];
				NotificationInfo notification = null;

				// Empty slots in the cache are skipped rather than failing.
				if (connection == null)
				{
					continue;
				}

				// The expired test runs first, so an entry that is both expired and expiring
				// produces only the critical notification, without a day count.
				if (ConnectionStatusManager.IsExpired(connection) || connection.IsExpired)
				{
					notification = this.CreateNotificationInfo(Properties.MsgResources.NotiticationExpiredEntry, NotificationInfoType.Expiration, NotificationInfoLevel.Critical, Kernel.ImageService.GetSmallImage(connection));
				}
				else if (ConnectionStatusManager.IsExpiring(connection))
				{
					notification = this.CreateNotificationInfo(Properties.MsgResources.NotiticationExpiringEntry, NotificationInfoType.Expiration, NotificationInfoLevel.Info, Kernel.ImageService.GetSmallImage(connection));
					// Only the expiring case sets Days.
					notification.Days = ConnectionStatusManager.GetExpirationDays(connection);
				}

				// Connections that are neither expired nor expiring add nothing.
				if (notification == null)
				{
					continue;
				}

				// The notification date comes from the connection's stored expiration, not from
				// the time of the scan.
				notification.Date = connection.MetaInformation.Expiration;
				notification.SourceName = connection.NameFormatted;
				notification.Connection = connection;
				notification.SourceDestination = destination;
				notifications.Add(notification);
			}

		}
	}
}

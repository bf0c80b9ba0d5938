using System;
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Builds alerts for entries whose hardware warranty has passed or falls within the configured
    /// warning window.
    /// </summary>
    public class NotificationExpiredWarrantyDescriptor : NotificationInfoDescriptor
    {
        public NotificationExpiredWarrantyDescriptor()
            : base(typeof(NotificationExpiredWarrantyDescriptor).FullName, null, null)
        {
        }

        /// <summary>
        /// Whole days until the warranty ends, rounded up, or -1 without a warranty date. Example:
        /// 9.2 days left gives 10.
        /// </summary>
        public static int GetExpirationDays(Connection connection)
        {
            if (connection != null && connection.MetaInformation != null && connection.MetaInformation.Warranty != null)
            {
                var delta = connection.MetaInformation.Warranty.Value - DateTime.Now;

                return (int)Math.Ceiling(delta.TotalDays);
            }

            return -1;
        }

        /// <summary>
        /// True only for a positive warning window and a warranty that ends 1 to that many days
        /// from now.
        /// </summary>
        public static bool IsExpiring(Connection connection)
        {
            if (connection != null && connection.MetaInformation != null && connection.MetaInformation.Warranty != null && BusinessManager.OptionService.NotificationExpiringWarrantyDays > 0)
            {
                var delta = GetExpirationDays(connection);

                if (delta <= 0)
                    return false;

                return delta <= BusinessManager.OptionService.NotificationExpiringWarrantyDays;
            }

            return false;
        }

        public override NotificationInfo[] Refresh()
        {
            var notifications = new List<NotificationInfo>();

            // DATABASE
            var dataSourceEngine = Managers.EngineCurrencyManager.DataSourceEngine;

            // Shared entries are added before private vault entries, which fixes the order of the
            // returned alerts.
            AddNotifications(dataSourceEngine.ConnectionsCache, ConnectionDataSourceDestination.DataSource, notifications);

            // PRIVATE VAULT
            if (dataSourceEngine.DataSource.Security.IsPrivateVaultSupported)
            {
                // Supported does not guarantee the private vault engine is loaded, so it is
                // checked for null.
                if (Managers.EngineCurrencyManager.PrivateVaultEngine != null)
                {
                    AddNotifications(Managers.EngineCurrencyManager.PrivateVaultEngine.ConnectionsCache, ConnectionDataSourceDestination.PrivateVault, notifications);
                }
            }

            return notifications.ToArray();
        }

        public override bool View(NotificationInfo notification)
        {
            if (notification != null && notification.Connection != null)
            {
                Kernel.ActionService.SelectConnection(notification.Connection.ID.ToString());

                return true;
            }

            return false;
        }

        private void AddNotifications(Connection[] connections, ConnectionDataSourceDestination sourceDestination, List<NotificationInfo> notifications)
        {
            foreach (var connection in connections)
            {
                if (connection == null)
                {
                    continue;
                }

                NotificationInfo info = null;

                // An expired warranty wins over the expiring check, giving one alert per entry at
                // most.
                if (connection.IsExpiredWarranty)
                {
                    // Warranty alerts are tagged with the same notification type as software
                    // alerts, and only the text and image tell them apart.
                    info = CreateNotificationInfo(Properties.MsgResources.NotiticationExpiredWarranty, NotificationInfoType.Expiration, NotificationInfoLevel.Critical, Managers.ImageResources.SectionHardwareSmall);
                }
                else if (IsExpiring(connection))
                {
                    info = CreateNotificationInfo(Properties.MsgResources.NotiticationExpiringWarranty, NotificationInfoType.Expiration, NotificationInfoLevel.Warning, Managers.ImageResources.SectionHardwareSmall);
                    // Only warnings carry a day count. Error alerts leave Days at -1.
                    info.Days = GetExpirationDays(connection);
                }

                if (info != null)
                {
                    info.Date = connection.MetaInformation.Warranty;
                    info.Connection = connection;
                    info.SourceDestination = sourceDestination;
                    info.SourceName = connection.NameFormatted;

                    notifications.Add(info);
                }
            }
        }
    }
}

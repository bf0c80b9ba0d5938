using System;
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Builds alerts for entries whose software renewal date has passed or falls within the
    /// configured warning window.
    /// </summary>
    public class NotificationExpiredSofwareRenewalDescriptor : NotificationInfoDescriptor
    {
        public NotificationExpiredSofwareRenewalDescriptor()
            : base(typeof(NotificationExpiredSofwareRenewalDescriptor).FullName, null, null)
        {
        }

        /// <summary>
        /// Whole days until software expiration, rounded up, or -1 when there is no date. Example:
        /// 2.1 days left gives 3, and 0.5 days past gives 0.
        /// </summary>
        public static int GetExpirationDays(Connection connection)
        {
            if (connection != null && connection.DataEntry != null && connection.DataEntry.SoftwareExpiration != null)
            {
                var delta = connection.DataEntry.SoftwareExpiration.Value - DateTime.Now;

                return (int)Math.Ceiling(delta.TotalDays);
            }

            return -1;
        }

        /// <summary>
        /// True only when the warning window is positive and the renewal is 1 to that many days
        /// away. A result of 0 or less counts as already due, not as expiring.
        /// </summary>
        public static bool IsExpiring(Connection connection)
        {
            if (connection != null && connection.DataEntry != null && connection.DataEntry.SoftwareExpiration != null && BusinessManager.OptionService.NotificationExpiringSoftwareRenewalDays > 0)
            {
                var delta = GetExpirationDays(connection);

                if (delta <= 0)
                    return false;

                return delta <= BusinessManager.OptionService.NotificationExpiringSoftwareRenewalDays;
            }

            return false;
        }

        public override NotificationInfo[] Refresh()
        {
            var notifications = new List<NotificationInfo>();

            // DATABASE
            var dataSourceEngine = Managers.EngineCurrencyManager.DataSourceEngine;

            // Shared entries are scanned first, so their alerts come before private vault alerts
            // in the result.
            AddNotifications(dataSourceEngine.ConnectionsCache, ConnectionDataSourceDestination.DataSource, notifications);

            // PRIVATE VAULT
            if (dataSourceEngine.DataSource.Security.IsPrivateVaultSupported)
            {
                // The private vault engine can be absent even when the data source supports it, so
                // it is skipped rather than dereferenced.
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

                // Expired takes precedence, so an entry never yields both an error and a warning.
                if (connection.IsExpiredSoftwareRenewal)
                {
                    info = CreateNotificationInfo(Properties.MsgResources.NotiticationExpiredRenewal, NotificationInfoType.Expiration, NotificationInfoLevel.Critical, Managers.ImageResources.DataEntrySerialSmall);
                }
                else if (IsExpiring(connection))
                {
                    info = CreateNotificationInfo(Properties.MsgResources.NotiticationExpiringSoftware, NotificationInfoType.Expiration, NotificationInfoLevel.Warning, Managers.ImageResources.DataEntrySerialSmall);
                    // Days is set only for the warning. Expired alerts keep the default of -1.
                    info.Days = GetExpirationDays(connection);
                }

                if (info != null)
                {
                    // The date is read after the type check, so it is set only when a software
                    // expiration date exists for expiring entries.
                    info.Date = connection.DataEntry.SoftwareExpiration;
                    info.Connection = connection;
                    info.SourceDestination = sourceDestination;
                    info.SourceName = connection.NameFormatted;

                    notifications.Add(info);
                }
            }
        }
    }
}

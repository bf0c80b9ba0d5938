/*
 * Builds credit-card expiry notifications from connections held in the data-source cache and,
 * where supported, the private vault. Refresh passes each cache to ProcessConnections, which
 * classifies every connection with IsExpired and then IsExpiring. Both of these rely on
 * GetExpirationDays, which yields a day count only for data-entry connections that have a
 * credential entry and an expiration date. Expired cards become critical notifications, and cards
 * due within 30 days become warnings carrying the remaining days. View later selects the notified
 * connection by its ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class NotificationExpiredCreditCardDescriptor : NotificationInfoDescriptor
    {
        public NotificationExpiredCreditCardDescriptor() : base("NotificationExpiredCreditCardDescriptor")
        {
        }

        /// <summary>
        /// Rounds the time left until expiry up to whole days, so 1.2 days left gives 2, 1.5 days
        /// past gives -1, and anything within the last day past rounds to 0. Returns null for
        /// non-data-entry connections, for those where no credential entry is found, and when the
        /// date is missing.
        /// </summary>
        public static int? GetExpirationDays(Connection connection)
        {
            if (connection != null && connection.ConnectionType == ConnectionType.DataEntry)
            {
                if (connection.DataEntry.Find(DataEntryConnectionType.Credential, string.Empty) != null)
                {
                    var creditCardExpirationDate = connection.DataEntry.CreditCardExpirationDate;

                    if (!creditCardExpirationDate.HasValue)
                        return null;

                    TimeSpan time = creditCardExpirationDate.Value - DateTime.Now;

                    return (int)Math.Ceiling(time.TotalDays);
                }
            }

            return null;
        }

        /// <summary>
        /// True only when the rounded day count is negative, so a card counts as expired once at
        /// least a full day has passed after its date.
        /// </summary>
        public static bool IsExpired(Connection connection)
        {
            if (connection != null)
            {
                if (connection.DataEntry.CreditCardExpirationDate == null)
                {
                    return false;
                }

                int? days = GetExpirationDays(connection);

                if (days == null)
                {
                    return false;
                }

                int value = days.Value;

                return value < 0;
            }
            else
                return false;
        }
        /// <summary>
        /// Covers 0 to 30 days inclusive, so a date today or within the past day lands here rather
        /// than in IsExpired.
        /// </summary>
        public static bool IsExpiring(Connection connection)
        {
            if (connection != null)
            {
                if (connection.DataEntry.CreditCardExpirationDate == null)
                {
                    return false;
                }

                int? days = GetExpirationDays(connection);

                if (days == null)
                {
                    return false;
                }

                int value = days.Value;

                return value >= 0 && value <= 30;
            }
            else
                return false;
        }

        public override NotificationInfo[] Refresh()
        {
            var notifications = new List<NotificationInfo>();

            // Connections from the main data source are processed first, so their notifications
            // come before private vault ones in the returned array.
            var connectionEngine = EngineCurrencyManager.DataSourceEngine;

            ProcessConnections(connectionEngine.ConnectionsCache, ConnectionDataSourceDestination.DataSource, notifications);

            // The private vault is read only when the data source supports it and its engine
            // exists.
            if (connectionEngine.DataSource.Security.IsPrivateVaultSupported)
            {
                if (EngineCurrencyManager.PrivateVaultEngine != null)
                {
                    ProcessConnections(EngineCurrencyManager.PrivateVaultEngine.ConnectionsCache, ConnectionDataSourceDestination.PrivateVault, notifications);
                }
            }

            return notifications.ToArray();
        }

        public override bool View(NotificationInfo notification)
        {
            ActionService.SelectConnection(notification.Connection.ID.ToString());
            return true;
        }

        private void ProcessConnections(Connection[] connections, ConnectionDataSourceDestination sourceDestination, List<NotificationInfo> notifications)
        {
            foreach (var connection in connections)
            {
                NotificationInfo notification = null;

                // Expired is tested before expiring, so each connection yields at most one
                // notification.
                if (IsExpired(connection))
                {
                    notification = CreateNotificationInfo(MsgResources.NotiticationExpiredCreditCard, NotificationInfoType.Expiration, NotificationInfoLevel.Critical, ImageResources.DataEntryCreditCardSmall);
                }
                else if (IsExpiring(connection))
                {
                    notification = CreateNotificationInfo(MsgResources.NotiticationExpiringCreditCard, NotificationInfoType.Expiration, NotificationInfoLevel.Warning, ImageResources.DataEntryCreditCardSmall);
                    // The nullable cast cannot fail here because IsExpiring is true only after
                    // GetExpirationDays returned a value; expired notifications carry no day
                    // count.
                    notification.Days = (int)GetExpirationDays(connection);
                }

                if (notification != null)
                {
                    // The date, connection and source are recorded so View can select the
                    // connection later and the notification can name where it came from.
                    notification.Date = connection.DataEntry.CreditCardExpirationDate;
                    notification.Connection = connection;
                    notification.SourceDestination = sourceDestination;
                    notification.SourceName = connection.NameFormatted;
                    notifications.Add(notification);
                }
            }
        }
    }
}

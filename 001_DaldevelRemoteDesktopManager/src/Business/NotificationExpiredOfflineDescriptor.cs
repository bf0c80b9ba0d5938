/*
 * Works out how many days remain before the current data source's offline copy expires, and turns
 * that into at most one notification. The notification is critical once the time has run out, and
 * a warning while the time left falls within the configured notification window. GetExpirationDays
 * feeds both IsExpired and IsExpiring. Refresh passes the engine's data source to
 * BuildNotification, which adds the notification only while that data source is offline. Viewing
 * such a notification does nothing and returns false.
 */
using Daldevel.RemoteDesktopManager.Business.DataSources;
using System;
using Daldevel.RemoteDesktopManager.Managers;
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class NotificationExpiredOfflineDescriptor : NotificationInfoDescriptor
    {
        public NotificationExpiredOfflineDescriptor() : base("NotificationExpiredOffline") { }

        /// <summary>
        /// Returns the fractional days from now to the offline expiration, which is negative once
        /// it has passed; for example, an expiration 36 hours ahead gives 1.5. A null data source,
        /// a missing expiration or any exception yields null.
        /// </summary>
        public static double? GetExpirationDays(BaseConnectionDataSource dataSource)
        {
            try
            {
                if (dataSource == null)
                {
                    return null;
                }

                DateTime? expiration = dataSource.OfflineEngine.GetOfflineExpiration();

                if (expiration.HasValue)
                {
                    TimeSpan ts = expiration.Value - DateTime.Now;
                    return ts.TotalDays;
                }
            }
            catch { }

            return null;
        }

        public static bool IsExpired(BaseConnectionDataSource dataSource)
        {
            // A null day count makes the lifted comparison false, so an unknown expiration counts
            // as not expired.
            return GetExpirationDays(dataSource) <= 0;
        }

        public static bool IsExpiring(BaseConnectionDataSource dataSource)
        {
            var days = GetExpirationDays(dataSource);

            if (!days.HasValue)
            {
                return false;
            }

            // With a setting of 7, 3.2 days left is expiring, while 8 is not; 0 or less falls to
            // IsExpired instead.
            return days > 0 && days <= Kernel.DataSourceService.DataSourceSettings.OfflineModeExpirationNotification;
        }

        public override NotificationInfo[] Refresh()
        {
            List<NotificationInfo> notifications = new List<NotificationInfo>();

            this.BuildNotification(EngineCurrencyManager.DataSourceEngine.DataSource, notifications);

            return notifications.ToArray();
        }

        public override bool View(NotificationInfo notification)
        {
            return false;
        }

        private void BuildNotification(BaseConnectionDataSource dataSource, List<NotificationInfo> notifications)
        {
            DateTime? expiration = null;

            NotificationInfo notif = null;

            if (IsExpired(dataSource))
            {
                notif = this.CreateNotificationInfo(MsgResources.NotiticationExpiredOffline, NotificationInfoType.Expiration, NotificationInfoLevel.Critical, ImageResources.SessionDataSourceSmall);
            }
            else if (IsExpiring(dataSource))
            {
                notif = this.CreateNotificationInfo(MsgResources.NotiticationExpiringOffline, NotificationInfoType.Expiration, NotificationInfoLevel.Warning, ImageResources.SessionDataSourceSmall);
                // Rounds up, so 0.3 days left shows as 1 day.
                notif.Days = (int)Math.Ceiling(GetExpirationDays(dataSource).GetValueOrDefault());
            }

            // A notification may be built while online, but it is added only when the data source
            // is offline.
            if (notif != null && dataSource.IsOffline)
            {
                expiration = dataSource.OfflineEngine.GetOfflineExpiration();

                if (expiration.HasValue)
                {
                    notif.Date = expiration.Value;
                }
                notif.SourceName = dataSource.DisplayText;
                notif.IsDataSource = true;

                notifications.Add(notif);
            }
        }
    }
}

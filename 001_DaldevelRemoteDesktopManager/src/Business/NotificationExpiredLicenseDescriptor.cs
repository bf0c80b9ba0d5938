/*
 * Turns data-source licenses into expiry notifications for administrators. Refresh fetches the
 * licenses from the security manager and uses each license's own IsExpired and ExpiringSoon flags
 * to choose between a critical and a warning notification. GetExpirationDays only supplies the day
 * count shown on warnings. View opens license management on the license whose ID was stored in the
 * notification.
 */
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class NotificationExpiredLicenseDescriptor : NotificationInfoDescriptor
    {
        public NotificationExpiredLicenseDescriptor() : base("NotificationExpiredLicenseDescriptor")
        {
        }

        /// <summary>
        /// Rounds the time to EndDate up to whole days, so 2.3 days left gives 3; a null license or
        /// a missing end date gives null.
        /// </summary>
        public static int? GetExpirationDays(DataSourceLicense license)
        {
            if (license != null)
            {
                if (license.EndDate == null)
                {
                    return null;
                }
                else
                {                    
                    var endDate = license.EndDate;

                    TimeSpan time = endDate.Value - DateTime.Now;

                    return (int)Math.Ceiling(time.TotalDays);
                }
            }
            else
                return null;
        }

        public override NotificationInfo[] Refresh()
        {
            // Non-administrators get an empty array without the licenses being read.
            if (!SecurityManager.IsAdministrator) return new NotificationInfo[] { };

            var notifications = new List<NotificationInfo>();

            var licenses = SecurityManager.DefaultManager.GetLicenses();

            for (int i = 0; i < licenses.Length; i++)
            {
                var serial = licenses[i];

                var notification = (NotificationInfo)null;

                if (serial.IsExpired)
                {
                    notification = CreateNotificationInfo(MsgResources.NotificationExpiredLicense, NotificationInfoType.Expiration, NotificationInfoLevel.Critical, ImageResources.RibbonRegisterVersionSmall);
                }
                else if (serial.ExpiringSoon)
                {
                    notification = CreateNotificationInfo(MsgResources.NotificationExpiringLicense, NotificationInfoType.Expiration, NotificationInfoLevel.Warning, ImageResources.RibbonRegisterVersionSmall);
                    // A missing end date yields 0 days through GetValueOrDefault.
                    notification.Days = GetExpirationDays(serial).GetValueOrDefault();
                }

                if (notification != null)
                {
                    notification.Date = serial.EndDate;
                    // The ID is kept as a string so View can hand it to license management.
                    notification.LicenseID = serial.ID.ToString();
                    notification.SourceName = serial.Serial;
                    notifications.Add(notification);
                }
            }

            return notifications.ToArray();
        }

        public override bool View(NotificationInfo notification)
        {
            ActionService.ManageLicenses(true, notification.LicenseID);
            return true;
        }
    }
}

/*
 * Reports at most one critical notification, raised only when online backup is supported and its
 * subscription has expired; otherwise Refresh returns an empty array.
 */
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{ 
    public class NotificationExpiredOnlineBackupDescriptor : NotificationInfoDescriptor
    {
        public NotificationExpiredOnlineBackupDescriptor() : base("NotificationExpiredOnlineBackupDescriptor")
        {
        }

        public override NotificationInfo[] Refresh()
        {
            if (BackupManager.IsSupported)
            {
                if (BackupManager.IsExpired)
                {
                    return new NotificationInfo[] { CreateNotificationInfo(MsgResources.NotiticationExpiredOnlineBackup, NotificationInfoType.Expiration, NotificationInfoLevel.Critical, ImageResources.RibbonRDMOBackupSmall) };
                }
            }

            return new NotificationInfo[] { };
        }

        public override bool View(NotificationInfo notification)
        {
            // Any notification from this descriptor opens the backup subscription view, so the
            // argument is not inspected.
            ActionService.ViewBackupSubscription();
            return true;
        }
    }
}

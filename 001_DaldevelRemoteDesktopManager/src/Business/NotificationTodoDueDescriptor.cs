using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using System;
using System.Collections.Generic;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Business
{
    public partial class NotificationTodoDueDescriptor : NotificationInfoDescriptor
    {
        public NotificationTodoDueDescriptor() 
            : base("NotificationTodoDue")
        {
        }

        public override NotificationInfo[] Refresh()
        {
            BaseConnectionDataSource ds = EngineCurrencyManager.UserDataSource;

            // To-do items are not listed while working offline.
            if (ds == null || OfflineManager.IsOffline)
            {
                return new NotificationInfo[0];
            }

            if (!TodoManager.IsSupported || !ApplicationSettings.Instance.AutoRefreshTodo)
            {
                return new NotificationInfo[0];
            }

            List<NotificationInfo> notifications = new List<NotificationInfo>();

            try
            {
                int todoDueDays = ApplicationSettings.Instance.NotificationTodoDueDays;

                DateTime dueDate = DateTime.Now.Date;
                // This is an exclusive bound at midnight. With 3 days set on day D, items due
                // before D+4 are included, which covers all of day D+3. With 0 or a negative
                // setting, only items due today are included.
                dueDate = dueDate.AddDays(todoDueDays > 0 ? todoDueDays + 1 : 1);

                ConnectionEngine ce = EngineCurrencyManager.DataSourceEngine;

                this.BuildNotification(ce, ConnectionDataSourceDestination.PrivateVault, dueDate, notifications);

                // The private vault is included only when the data source supports it and its
                // engine exists.
                if (ce.DataSource.Security.IsPrivateVaultSupported && EngineCurrencyManager.PrivateVaultEngine != null)
                {
                    this.BuildNotification(EngineCurrencyManager.PrivateVaultEngine, ConnectionDataSourceDestination.PrivateVault, dueDate, notifications);
                }
            }
            catch (Exception ex)
            {
                // A failure is logged, and any notifications built before it are still returned.
                LogManager.LogDebug(ex);
            }

            return notifications.ToArray();
        }

        public override bool View(NotificationInfo notification)
        {
            ActionService.SelectConnection(notification.Connection.ID.ToString());
            return true;
        }
    }
}

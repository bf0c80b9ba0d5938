/*
 * Produces to-do notifications for active items due within a configured number of days, matching
 * them against the main data source engine and, when supported, the private vault engine. Refresh
 * returns an empty array when there is no user data source, the application is offline, to-dos are
 * unsupported or auto-refresh is turned off. Viewing a notification selects its connection.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using System;
using System.Collections.Generic;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Business.Entities;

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
                // The cutoff is midnight after the window ends. With 3 days on day D, the cutoff
                // is D+4 at 00:00, so items due at any time on D+3 are included. Zero or negative
                // settings stop at the end of today.
                dueDate = dueDate.AddDays(todoDueDays > 0 ? todoDueDays + 1 : 1);

                ConnectionEngine engine = EngineCurrencyManager.DataSourceEngine;

                this.BuildNotification(engine, ConnectionDataSourceDestination.DataSource, dueDate, notifications);

                if (engine.DataSource.Security.IsPrivateVaultSupported && EngineCurrencyManager.PrivateVaultEngine != null)
                {
                    this.BuildNotification(EngineCurrencyManager.PrivateVaultEngine, ConnectionDataSourceDestination.PrivateVault, dueDate, notifications);
                }
            }
            catch (Exception ex)
            {
                // A failure is logged at debug level, and notifications built before it are still
                // returned.
                LogManager.LogDebug(ex);
            }

            return notifications.ToArray();
        }

        /// <summary>
        /// One notification for each active to-do item of the engine's entries that is due before
        /// dueDate: critical when it is overdue, a warning otherwise.
        /// </summary>
        private void BuildNotification(ConnectionEngine engine, ConnectionDataSourceDestination destination, DateTime dueDate, List<NotificationInfo> notifications)
        {
            foreach (TodoEntity todo in TodoManager.GetTodos(new TodoFilter { Active = true, DueEndDateTime = dueDate }))
            {
                // Items without a due date are skipped, and the cutoff is checked again here even
                // though the filter already used it.
                if (todo.DueDate == null || todo.DueDate.Value >= dueDate)
                    continue;

                // A to-do is reported only when its connection is found in this engine, so each
                // engine contributes only its own entries.
                Connection connection = engine.FindConnection(todo.ConnectionID);
                if (connection == null)
                    continue;

                NotificationInfo info = CreateNotificationInfo(todo.Name, NotificationInfoType.Todo, TodoManager.IsOverdue(todo) ? NotificationInfoLevel.Critical : NotificationInfoLevel.Warning, null);
                info.Connection = connection;
                info.Date = todo.DueDate;
                info.Days = TodoManager.GetExpirationDays(todo);
                info.TodoID = todo.ID.ToString();
                info.SourceDestination = destination;
                notifications.Add(info);
            }
        }

        public override bool View(NotificationInfo notification)
        {
            // Relies on the notification having a connection, which every notification built by
            // this class has.
            ActionService.SelectConnection(notification.Connection.ID.ToString());
            return true;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class TodoManager
    {
        /// <summary>
        /// Placeholder ID standing for the logged user. It is stored when no real match is found
        /// and rewritten to SecurityManager.UserInfoID when it appears in a filter.
        /// </summary>
        public static readonly Guid CurrentUserVariableGuid = new Guid("{1EFDE38A-6D8D-4A07-9AB1-54D12148D99E}");

        public const string CurrentUserVariableName        = "$CURRENT_USER$";

        public static Guid CurrentUserGuid
        {
            get
            {
                // Matches the logged user name against combo-box keys by exact string equality and
                // returns the first match's value. If there is no match, AssignMe saves the
                // placeholder GUID as the assignee.
                foreach (var user in UserManager.GetUserNamesForComboBox())
                {
                    if (user.Key == SecurityManager.CurrentLoggedUserName)
                    {
                        return user.Value;
                    }
                }

                return CurrentUserVariableGuid;
            }
        }

        public static bool IsSupported
        {
            get
            {
                if (!ConnectionManager.IsReady || ConnectionManager.DataSource == null || ConnectionManager.DataSource.Todo.IsSupported == false || OfflineManager.IsOffline == true)
                {
                    return false;
                }

                if (PrivateConnectionManager.IsCurrent)
                {
                    return true;
                }

                // Outside the private connection, support depends only on whether the private
                // vault engine resolves to the current private vault.
                if (EngineCurrencyManager.PrivateVaultEngine?.DataSource != null)
                {
                    return EngineCurrencyManager.PrivateVaultEngine.DataSource.PrivateVaultConnectionTypeResolved == PrivateVaultConnectionType.PrivateVaultCurrent;
                }

                return false;
            }
        }

        public static bool IsUserSupported
        {
            get
            {
                if (SecurityManager.SecurityDataSource != null)
                {
                    return SecurityManager.SecurityDataSource.IsUserSupported;
                }
                return false;
            }
        }

        public static void AssignMe(Connection connection, TodoEntity todo)
        {
            AssignTodoUser(connection, todo, CurrentUserGuid);
        }

        public static void AssignTodoStatus(Connection connection, TodoEntity todo, TodoStatus todoStatus)
        {
            if (todo == null)
            {
                return;
            }

            todo.Status = (int)todoStatus;
            SaveTodoEntity(connection, todo);
        }

        public static void AssignTodoUser(Connection connection, TodoEntity todo, Guid userGuid)
        {
            if (todo == null || connection == null)
            {
                return;
            }
            // The entity is changed before saving, so the caller's object holds the new assignee
            // even if the save fails.
            todo.AssignedToUserID = userGuid;
            SaveTodoEntity(connection, todo);
        }

        public static int GetExpirationDays(TodoEntity todo)
        {
            if (todo == null)
            {
                return -1;
            }

            if (todo.DueDate == null)
            {
                return -1;
            }

            var dateTime = todo.DueDate.Value;

            // Both sides are truncated to dates, so the span is always whole days and the Ceiling
            // only converts. Due tomorrow gives 1, due today 0, due yesterday -1, which is also
            // the value returned for a missing due date.
            var timeSpan = dateTime.Date - DateTime.Now.Date;

            return (int)Math.Ceiling(timeSpan.TotalDays);
        }

        public static SortableBindingList<TodoEntity> GetTodos(TodoFilter todoFilter)
        {
            if (OfflineManager.IsOffline)
            {
                return new SortableBindingList<TodoEntity>();
            }

            // Mutates the caller's filter in place, so the placeholder is gone from it after this
            // call.
            InsertUserToTodoQueryIfNeeded(todoFilter);

            var result = new List<TodoEntity>();


            // When not logged in, the empty list stays and the result is an empty binding list.
            if (ConnectionManager.DataSource.IsLogged)
            {
                result = ConnectionManager.DataSource.Todo.GetTodo(todoFilter);
            }

            if (result == null)
            {
                result = new List<TodoEntity>();
            }

            var visibleTodos = new List<TodoEntity>();
            foreach (var todo in result)
            {
                // Archived items are kept only when the filter asks for deleted items.
                if (todo.Status == (int)TodoStatus.Archived && todoFilter.IncludeDeleted == false)
                {
                    continue;
                }

                if (todo.ConnectionID != null && BusinessManager.ConnectionService.FindConnection(todo.ConnectionID.Value.ToString()) == null)
                {
                    continue;
                }

                visibleTodos.Add(todo);
            }

            return new SortableBindingList<TodoEntity>(visibleTodos);
        }

        public static bool IsExpiring(TodoEntity todo)
        {
            if (todo == null || todo.DueDate == null)
            {
                return false;
            }

            if (ApplicationSettings.Instance.NotificationTodoDueDays <= 0)
            {
                return false;
            }

            var expirationDays = GetExpirationDays(todo);

            // With NotificationTodoDueDays = 3, due in 2 days gives 2 ≤ 3, so true. Due in 5 days
            // gives false. Due today (0) or past gives false here, because those are handled by
            // IsOverdue.
            if (expirationDays > 0)
            {
                return expirationDays <= ApplicationSettings.Instance.NotificationTodoDueDays;
            }

            return false;
        }

        public static bool IsOverdue(TodoEntity todo)
        {
            if (todo == null)
            {
                return false;
            }

            if (todo.DueDate == null)
            {
                return false;
            }

            var now = DateTime.Now;

            return todo.DueDate.GetValueOrDefault() < now;
        }

        public static void SaveTodoEntity(Connection connection, TodoEntity todo)
        {
            GroupConnectionTypeManager.EnsureNonVirtualGroup(connection);
            _SaveTodoEntity(todo);
        }

        private static void InsertUserToTodoQueryIfNeeded(TodoFilter todoFilter)
        {
            if (ArrayUtils.IsNullOrEmpty(todoFilter.UserInfoID))
            {
                return;
            }

            // FirstOrDefault returns Guid.Empty when the placeholder is absent, which skips the
            // rewrite.
            var assigneeId = todoFilter.UserInfoID.FirstOrDefault(x => x == CurrentUserVariableGuid);

            if (assigneeId != Guid.Empty)
            {
                var newUserArray = todoFilter.UserInfoID.ToList();

                // Without a logged user ID the list is written back unchanged, placeholder
                // included. Otherwise only the first placeholder is removed and the real ID is
                // appended at the end.
                if (SecurityManager.UserInfoID != null)
                {
                    newUserArray.Remove(assigneeId);
                    newUserArray.Add(SecurityManager.UserInfoID.Value);
                }

                todoFilter.UserInfoID = newUserArray.ToArray();
            }
        }

        private static void _SaveTodoEntity(TodoEntity todo)
        {
            if (todo == null)
            {
                return;
            }

            ConnectionManager.DataSource.Todo.SaveTodo(todo);
        }
    }
}

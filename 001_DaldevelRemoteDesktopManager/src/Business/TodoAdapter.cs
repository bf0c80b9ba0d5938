namespace Daldevel.RemoteDesktopManager.Business
{
    public class TodoAdapter {
        private Daldevel.RemoteDesktopManager.Business.Entities.TodoEntity todo;
        private readonly System.Collections.Generic.List<TodoUsersRow> todoUsers = new System.Collections.Generic.List<TodoUsersRow>();

        public TodoAdapter(TodoRow todo, TodoUsersRow todoUsers) {
            Todo = todo.ToEntity();
            if (todoUsers != null) {
                TodoUsers.Add(todoUsers.ToEntity());
            }
        }

        /// <summary>
        /// The user is added only when it and the entity's Users list both exist.
        /// </summary>
        public TodoAdapter(Daldevel.RemoteDesktopManager.Business.Entities.TodoEntity todo, Daldevel.RemoteDesktopManager.Business.Entities.TodoUsersEntity user = null) {
            Todo = todo;
            if (user != null && TodoUsers != null) {
                TodoUsers.Add(user);
            }
        }

        public string AssignedUserNamesList {
            get { return string.Empty; }
        }

        /// <summary>
        /// Empty when there is no primary assignment or its UserInfoID is Guid.Empty; otherwise the
        /// name is fetched from Kernel.UserService on each read.
        /// </summary>
        public string AssignedUsername {
            get {
                if (TodoUsers == null || PrimaryTask == null || PrimaryTask.UserInfoID == System.Guid.Empty) {
                    return string.Empty;
                }
                return Kernel.UserService.GetUserNameByUserInfoID(PrimaryTask.UserInfoID);
            }
        }

        public string ConnectionID {
            get {
                if (!Todo.ConnectionID.HasValue) {
                    return null;
                }
                return Todo.ConnectionID.Value.ToString();
            }
        }

        /// <summary>
        /// Empty when FindConnection returns nothing; otherwise the found connection's
        /// NameFormatted.
        /// </summary>
        public string ConnectionName {
            get {
                Connection connection = Daldevel.RemoteDesktopManager.Managers.BusinessManager.ConnectionService.FindConnection(ConnectionID);
                if (connection == null) {
                    return string.Empty;
                }
                return connection.NameFormatted;
            }
        }

        /// <summary>
        /// With no entity this falls back to the current time, so two reads can differ.
        /// </summary>
        public System.DateTime CreationDate {
            get { return Todo == null ? System.DateTime.Now : Todo.CreationDate; }
        }

        public System.Nullable<System.DateTime> DueDate {
            get { return Todo != null ? Todo.DueDate : null; }
        }

        public string ID {
            get { return Todo != null ? Todo.ID.ToString() : string.Empty; }
        }

        public string Name {
            get { return Todo != null ? Todo.Name : null; }
        }

        public Daldevel.RemoteDesktopManager.Business.Entities.TodoUsersEntity PrimaryTask {
            get {
                return TodoUsers.Find(user => Todo.PrimaryTodoUsersID.HasValue && user.ID == Todo.PrimaryTodoUsersID.Value);
            }
        }

        public System.Nullable<int> Priority {
            get { return Todo != null ? Todo.Priority : null; }
        }

        public TodoStatus Status {
            get {
                if (TodoUsers == null || PrimaryTask == null) {
                    return TodoStatus.Default;
                }
                return PrimaryTask.StatusValue;
            }
        }

        public Daldevel.RemoteDesktopManager.Business.Entities.TodoEntity Todo {
            get { return todo; }
            set { todo = value; }
        }

        /// <summary>
        /// The entity's own list, or null when there is no entity, so callers must check for null.
        /// </summary>
        public System.Collections.Generic.List<Daldevel.RemoteDesktopManager.Business.Entities.TodoUsersEntity> TodoUsers {
            get { return Todo == null ? null : Todo.Users; }
        }
    }
}

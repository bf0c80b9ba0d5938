using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Resources;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager;
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{

    /// <summary>
    /// Implements the to-do operations once for database-backed sources; each statement formats the
    /// table prefix into the SQL text and passes every value as a parameter.
    /// </summary>
    public abstract class DatabaseTodoSubDataSource : TodoSubDataSource
    {
        /// <summary>
        /// The cast uses "as", so a Parent of any other type yields null and every method below
        /// throws on its first DataSource access; the parent must be a
        /// DatabaseConnectionDataSource.
        /// </summary>
        protected DatabaseConnectionDataSource DataSource
        {
            get
            {
                return this.Parent as DatabaseConnectionDataSource;
            }
        }

        /// <summary>
        /// Reports support unconditionally, with no check of the database itself.
        /// </summary>
        public override bool IsSupported
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Deletes every to-do row of the given connection within the caller's transaction, so the
        /// delete commits or rolls back together with the caller's other statements.
        /// </summary>
        public override void DeleteTodos(Connection connection, IDbTransaction transaction)
        {
            IDbDataParameter[] parameters = new IDbDataParameter[]
            {
                this.DataSource.CreateParameter("@ConnectionID", this.DataSource.GetGuidValue(connection.ID))
            };
            this.DataSource.ExecuteNonQuery(string.Format("DELETE FROM {0}Todo WHERE ConnectionID = @ConnectionID;", this.DataSource.SQLTablePrefix), transaction, parameters);
        }

        /// <summary>
        /// Returns null when the filter is null or the query returns no table; otherwise it returns
        /// a list that may be empty. The while loop makes at most one pass, because every path
        /// returns or breaks.
        /// </summary>
        public override List<TodoEntity> GetTodo(TodoFilter todoFilter)
        {
            while (todoFilter != null)
            {
                string sql = string.Format("SELECT t1.ID,t1.ConnectionID,t1.DueDate,t1.Name,t1.Priority,t1.Data,t1.SecurityGroup,t1.UserInfoID, t1.ClosedDate,t1.IsPrivate,t1.CreatedByUserName,t1.CreatedByLoggedUserName,t1.ModifiedDate,t1.ModifiedUsername,t1.ModifiedLoggedUserName,t1.CreationDate,t1.CustomField1,t1.CustomField2,t1.CustomField3,t1.Comment,t1.Status,t1.AssignedToUserID FROM {0}Todo t1", this.DataSource.SQLTablePrefix);
                // Parameters and conditions grow together: each condition added below refers only
                // to parameters added in the same step.
                List<IDbDataParameter> parameters = new List<IDbDataParameter>();
                List<string> conditions = new List<string>();
                if (todoFilter.TodoID != null)
                {
                    parameters.Add(this.DataSource.CreateParameter("@ID", this.DataSource.GetGuidValue(todoFilter.TodoID)));
                    conditions.Add("ID = @ID ");
                }
                if (todoFilter.ConnectionID != null)
                {
                    parameters.Add(this.DataSource.CreateParameter("@ConnectionID", this.DataSource.GetGuidValue(todoFilter.ConnectionID)));
                    conditions.Add("ConnectionID= @ConnectionID ");
                }
                if (!ArrayUtils.IsNullOrEmpty(todoFilter.UserInfoID))
                {
                    int userIndex = 0;
                    string userParameterNames = null;
                    // Each GUID gets a numbered parameter, and the names are joined with commas.
                    // For example, two IDs give @AssignedToUserID0 and @AssignedToUserID1 and the
                    // text "@AssignedToUserID0,@AssignedToUserID1". The condition compares these
                    // values with the UserInfoID column.
                    todoFilter.UserInfoID.ForEach(delegate (Guid guid)
                    {
                        parameters.Add(this.DataSource.CreateParameter("@AssignedToUserID" + userIndex.ToString(CultureInfo.InvariantCulture), this.DataSource.GetGuidValue(guid)));
                        ++userIndex;
                        userParameterNames += ((userParameterNames == null) ? string.Empty : ",") + "@AssignedToUserID" + (userIndex - 1).ToString(CultureInfo.InvariantCulture);
                    });
                    // A single value uses plain equality with @AssignedToUserID0, which is the
                    // only name the loop produced in that case.
                    if (todoFilter.UserInfoID.Length == 1)
                    {
                        conditions.Add("UserInfoID = @AssignedToUserID0 ");
                    }
                    else
                    {
                        conditions.Add("UserInfoID IN (" + userParameterNames + ") ");
                    }
                }
                if (!ArrayUtils.IsNullOrEmpty(todoFilter.Status))
                {
                    int statusIndex = 0;
                    string statusParameterNames = null;
                    todoFilter.Status.ForEach(delegate (TodoStatus status)
                    {
                        parameters.Add(this.DataSource.CreateParameter("@Status" + statusIndex.ToString(CultureInfo.InvariantCulture), status));
                        ++statusIndex;
                        statusParameterNames += ((statusParameterNames == null) ? string.Empty : ",") + "@Status" + (statusIndex - 1).ToString(CultureInfo.InvariantCulture);
                    });
                    if (todoFilter.Status.Length == 1)
                    {
                        conditions.Add("Status = @Status0 ");
                    }
                    else
                    {
                        conditions.Add("Status IN ( " + statusParameterNames + ") ");
                    }
                }
                // The due-date range applies only when both bounds are set, and a filter with one
                // bound is ignored. Both bounds are inclusive.
                if (todoFilter.DueStartDateTime != null && todoFilter.DueEndDateTime != null)
                {
                    parameters.Add(this.DataSource.CreateParameter("@DueDateStart", todoFilter.DueStartDateTime));
                    parameters.Add(this.DataSource.CreateParameter("@DueDateEnd", todoFilter.DueEndDateTime));
                    conditions.Add("DueDate >= @DueDateStart AND DueDate <= @DueDateEnd ");
                }
                // The creation-date range follows the same rule: it needs both ends, and both are
                // inclusive.
                if (todoFilter.CreationStartDateTime != null && todoFilter.CreationEndDateTime != null)
                {
                    parameters.Add(this.DataSource.CreateParameter("@CreationDateStart", todoFilter.CreationStartDateTime));
                    parameters.Add(this.DataSource.CreateParameter("@CreationDateEnd", todoFilter.CreationEndDateTime));
                    conditions.Add("CreationDate >= @CreationDateStart AND CreationDate <= @CreationDateEnd ");
                }
                StringBuilder builder = new StringBuilder(sql);
                // Every condition adds at least one parameter, so a non-zero parameter count means
                // there is at least one condition after WHERE.
                if (parameters.Count > 0)
                {
                    builder.AppendLine(" WHERE");
                }
                // Conditions are joined with AND, each on its own line. For example, three
                // conditions give "c0 AND", "c1 AND" and then "c2" followed by a line break.
                for (int j = 0; j < conditions.Count; j++)
                {
                    builder.Append(conditions[j]);
                    if (j < conditions.Count - 1 && conditions.Count > 1)
                    {
                        builder.AppendLine(" AND ");
                    }
                    else
                    {
                        builder.AppendLine(string.Empty);
                    }
                }
                // A null table ends the loop through break, so the method returns null instead of
                // an empty list.
                DataTable dataTable = this.DataSource.GetData(builder.ToString(), parameters.ToArray());
                if (dataTable == null)
                {
                    break;
                }
                List<TodoEntity> todos = new List<TodoEntity>();
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    TodoEntity todoEntity = new TodoEntity();
                    todoEntity.FromDataRow(dataRow);
                    todos.Add(todoEntity);
                }
                return todos;
            }
            return null;
        }

        public override void SaveTodo(TodoEntity todo)
        {
            while (todo != null)
            {
                // The result of the existence query decides between the UPDATE branch and the
                // INSERT branch.
                if (this.TodoExists(todo.ID))
                {
                    // The UPDATE leaves ConnectionID, CreationDate and both CreatedBy columns
                    // untouched, so those keep their insert-time values. UserInfoID is overwritten
                    // with the current SecurityManager.UserInfoID, not a value from the entity. A
                    // null ClosedDate or AssignedToUserID becomes DBNull.Value.
                    IDbDataParameter[] parameters = new IDbDataParameter[]
                    {
                        this.DataSource.CreateParameter("@DueDate", todo.DueDate),
                        this.DataSource.CreateParameter("@Name", todo.Name),
                        this.DataSource.CreateParameter("@Priority", todo.Priority),
                        this.DataSource.CreateParameter("@Data", todo.Data),
                        this.DataSource.CreateParameter("@UserInfoID", this.DataSource.GetGuidValue(SecurityManager.UserInfoID)),
                        this.DataSource.CreateParameter("@SecurityGroup", null),
                        this.DataSource.CreateParameter("@ClosedDate", todo.ClosedDate == null ? DBNull.Value : (object)todo.ClosedDate.Value),
                        this.DataSource.CreateParameter("@IsPrivate", todo.IsPrivate),
                        this.DataSource.CreateParameter("@CustomField1", todo.CustomField1),
                        this.DataSource.CreateParameter("@CustomField2", todo.CustomField2),
                        this.DataSource.CreateParameter("@CustomField3", todo.CustomField3),
                        this.DataSource.CreateParameter("@Comment", todo.Comment),
                        this.DataSource.CreateParameter("@Status", todo.Status),
                        this.DataSource.CreateParameter("@AssignedToUserID", (todo.AssignedToUserID == null) ? DBNull.Value : ((object)this.DataSource.GetGuidValue(todo.AssignedToUserID.Value))),
                        this.DataSource.CreateParameter("@ModifiedDate", DateTime.UtcNow),
                        this.DataSource.CreateParameter("@ModifiedUsername", SubDataSource.ToDBString(SecurityManager.CurrentWindowsUserName, 0)),
                        this.DataSource.CreateParameter("@ModifiedLoggedUserName", SubDataSource.ToDBString(SecurityManager.CurrentLoggedUserName, 0)),
                        this.DataSource.CreateParameter("@ID", this.DataSource.GetGuidValue(todo.ID))
                    };
                    this.DataSource.ExecuteNonQuery(string.Format("\r\nUPDATE {0}Todo\r\nSET \r\n    DueDate = @DueDate\r\n    ,Name = @Name\r\n    ,Priority = @Priority\r\n    ,Data = @Data\r\n    ,UserInfoID = @UserInfoID\r\n    ,SecurityGroup = @SecurityGroup\r\n    ,ClosedDate = @ClosedDate\r\n    ,IsPrivate = @IsPrivate\r\n    ,CustomField1 = @CustomField1\r\n    ,CustomField2 = @CustomField2\r\n    ,CustomField3 = @CustomField3\r\n    ,Comment = @Comment\r\n    ,Status = @Status\r\n    ,AssignedToUserID = @AssignedToUserID\r\n    ,ModifiedDate = @ModifiedDate\r\n    ,ModifiedUsername = @ModifiedUsername\r\n    ,ModifiedLoggedUserName = @ModifiedLoggedUserName\r\n WHERE {0}Todo.ID = @ID", this.DataSource.SQLTablePrefix), parameters);
                    break;
                }
                // The INSERT supplies all twenty-two listed columns. CreationDate comes from the
                // entity, while ModifiedDate is the current UTC time. The CreatedBy and ModifiedBy
                // name pairs both receive the current Windows and logged user names.
                IDbDataParameter[] insertParameters = new IDbDataParameter[]
                {
                    this.DataSource.CreateParameter("@ID", this.DataSource.GetGuidValue(todo.ID)),
                    this.DataSource.CreateParameter("@ConnectionID", this.DataSource.GetGuidValue(todo.ConnectionID)),
                    this.DataSource.CreateParameter("@DueDate", todo.DueDate),
                    this.DataSource.CreateParameter("@Name", todo.Name),
                    this.DataSource.CreateParameter("@Priority", todo.Priority),
                    this.DataSource.CreateParameter("@Data", todo.Data),
                    this.DataSource.CreateParameter("@UserInfoID", this.DataSource.GetGuidValue(SecurityManager.UserInfoID)),
                    this.DataSource.CreateParameter("@SecurityGroup", null),
                    this.DataSource.CreateParameter("@ClosedDate", todo.ClosedDate == null ? DBNull.Value : (object)todo.ClosedDate.Value),
                    this.DataSource.CreateParameter("@IsPrivate", todo.IsPrivate),
                    this.DataSource.CreateParameter("@CustomField1", todo.CustomField1),
                    this.DataSource.CreateParameter("@CustomField2", todo.CustomField2),
                    this.DataSource.CreateParameter("@CustomField3", todo.CustomField3),
                    this.DataSource.CreateParameter("@Comment", todo.Comment),
                    this.DataSource.CreateParameter("@Status", todo.Status),
                    this.DataSource.CreateParameter("@AssignedToUserID", (todo.AssignedToUserID == null) ? DBNull.Value : ((object)this.DataSource.GetGuidValue(todo.AssignedToUserID.Value))),
                    this.DataSource.CreateParameter("@CreationDate", todo.CreationDate),
                    this.DataSource.CreateParameter("@CreatedByUserName", SubDataSource.ToDBString(SecurityManager.CurrentWindowsUserName, 0)),
                    this.DataSource.CreateParameter("@CreatedByLoggedUserName", SubDataSource.ToDBString(SecurityManager.CurrentLoggedUserName, 0)),
                    this.DataSource.CreateParameter("@ModifiedDate", DateTime.UtcNow),
                    this.DataSource.CreateParameter("@ModifiedUsername", SubDataSource.ToDBString(SecurityManager.CurrentWindowsUserName, 0)),
                    this.DataSource.CreateParameter("@ModifiedLoggedUserName", SubDataSource.ToDBString(SecurityManager.CurrentLoggedUserName, 0))
                };
                // Column order and VALUES order must match one to one, since the values are
                // matched by position; the parameter names only bind the values.
                this.DataSource.ExecuteNonQuery(string.Format("INSERT INTO {0}Todo (ID, ConnectionID, DueDate, Name, Priority, Data, UserInfoID, SecurityGroup, ClosedDate, IsPrivate, CustomField1, CustomField2, CustomField3, Comment, Status, AssignedToUserID, CreationDate, CreatedByUserName, CreatedByLoggedUserName, ModifiedDate, ModifiedUsername, ModifiedLoggedUserName) VALUES (@ID, @ConnectionID, @DueDate, @Name, @Priority, @Data, @UserInfoID, @SecurityGroup, @ClosedDate, @IsPrivate, @CustomField1, @CustomField2, @CustomField3, @Comment, @Status, @AssignedToUserID, @CreationDate, @CreatedByUserName, @CreatedByLoggedUserName, @ModifiedDate, @ModifiedUsername, @ModifiedLoggedUserName);", this.DataSource.SQLTablePrefix), insertParameters);
                break;
            }
        }

        /// <summary>
        /// Gives SaveTodo its branch decision by looking up a single row by primary key.
        /// </summary>
        public override bool TodoExists(Guid id)
        {
            IDbDataParameter[] parameters = new IDbDataParameter[]
            {
                this.DataSource.CreateParameter("@ID", this.DataSource.GetGuidValue(id))
            };
            // ExecuteScalar's result is compared with zero, so the ID counts as existing only when
            // that result is positive.
            return this.DataSource.ExecuteScalar(string.Format("SELECT ID FROM {0}Todo WHERE ID = @ID;", this.DataSource.SQLTablePrefix), parameters) > 0;
        }
    }
}

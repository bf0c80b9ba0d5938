using System;
using System.Data;
using System.Linq;

using Rebex.IO.Compression;

namespace Daldevel.RemoteDesktopManager.Business.DataObjects
{
    /// <summary>
    /// Todo DataObject.
    /// </summary>
    public class Todo : DataRowWrapper
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Todo"/> class.
        /// </summary>
        /// <param name="dataRow">The data row.</param>
        public Todo(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Todo"/> class.
        /// </summary>
        public Todo()
        {
            UserInfoID = Guid.Empty;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the Connection ID property.
        /// </summary>
        public Guid? ConnectionID
        {
            // Every property reads and writes a column of the wrapped row by name, so these
            // strings must match the column names of UserInfoTodo.
            get { return GetNullableGuidField("ConnectionID"); }
            set { SetNullableGuidField("ConnectionID", value); }
        }

        /// <summary>
        /// Gets or sets the Creation Date.
        /// </summary>
        public DateTime? CreationDate
        {
            get { return GetNullableDateTimeField( "CreationDate"); }
            set { SetNullableDateTimeField("CreationDate", value); }
        }

        /// <summary>
        /// Gets or sets the connection data.
        /// </summary>
        public string Data
        {
            get { return GetStringField("Data"); }
            set { SetStringField("Data", value); }
        }

        /// <summary>
        /// Gets or sets the Due Date.
        /// </summary>
        public DateTime? DueDate
        {
            get { return GetNullableDateTimeField("DueDate"); }
            set { SetNullableDateTimeField("DueDate", value); }
        }

        /// <summary>
        /// Gets or sets the Todo ID.
        /// </summary>
        public Guid ID
        {
            // ID and UserInfoID use non-nullable getters, unlike the other Guid columns, which can
            // be null.
            get { return GetGuidField("ID"); }
            set { SetGuidField("ID", value); }
        }

        /// <summary>
        /// Gets or sets the Modified Date.
        /// </summary>
        public DateTime? ModifiedDate
        {
            get { return GetNullableDateTimeField("ModifiedDate"); }
            set { SetNullableDateTimeField("ModifiedDate", value); }
        }

        /// <summary>
        /// Gets or sets the connection name.
        /// </summary>
        public string Name
        {
            get { return GetStringField("Name"); }
            set { SetStringField("Name", value); }
        }

        /// <summary>
        /// Nullable, so a to-do may have no primary user link.
        /// </summary>
        public Guid? PrimaryTodoUsersID
        {
            get { return GetNullableGuidField("PrimaryTodoUsersID"); }
            set { SetNullableGuidField("PrimaryTodoUsersID", value); }
        }

        /// <summary>
        /// Gets or sets the Priority level.
        /// </summary>
        public int? Priority
        {
            get { return GetNullableIntField("Priority"); }
            set { SetNullableIntField("Priority", value); }
        }

        /// <summary>
        /// Get the Table Name.
        /// </summary>
        public override string TableName
        {
            // Fixed table name used for this record, so the column names above must exist in it.
            get { return "UserInfoTodo"; }
        }

        /// <summary>
        /// Gets or sets the UserInfo ID property.
        /// </summary>
        public Guid UserInfoID
        {
            get { return GetGuidField("UserInfoID"); }
            set { SetGuidField("UserInfoID", value); }
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Create a DataRowWrapper object from a DataRow.
        /// </summary>
        /// <param name="dataRow">Source Data Row.</param>
        /// <returns>
        /// Instance of Todo. Null if the data row is null.
        /// </returns>
        public static Todo FromDataRow(DataRow dataRow)
        {
            // A null row returns null instead of a wrapper around nothing.
            if (dataRow == null) return null;
            return new Todo(dataRow);
        }

        #endregion

    }
}

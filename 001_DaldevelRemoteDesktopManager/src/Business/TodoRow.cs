using System;
using System.Data;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class TodoRow : DataRowWrapper
    {
        /// <summary>
        /// Wraps the given row; the properties then read and write it directly.
        /// </summary>
        public TodoRow(DataRow dataRow) : base(dataRow) {}
        public TodoRow() : base() {}

        public Entities.TodoEntity ToEntity()
        {
            var entity = new Entities.TodoEntity
            {
                ID = ID,
                ConnectionID = ConnectionID,
                Data = Data,
                DueDate = DueDate,
                Name = Name,
                PrimaryTodoUsersID = PrimaryTodoUsersID,
                Priority = Priority,
                ClosedDate = ClosedDate,
                CustomField1 = CustomField1,
                CustomField2 = CustomField2,
                CustomField3 = CustomField3,
                SecurityGroup = SecurityGroup,
                AssignedToUserID = AssignedToUserID,
                CustomerID = CustomerID,
                IsPrivate = IsPrivate,
                CreationDate = CreationDate,
                ModifiedDate = ModifiedDate,
                ModifiedLoggedUserName = ModifiedLoggedUserName,
                ModifiedUsername = ModifiedUsername
            };

            try
            {
                entity.CreatedByLoggedUserName = CreatedByLoggedUserName;
            }
            catch
            {
            }

            // A separate try lets each created-by value be copied or skipped on its own, so a
            // failure in either one does not stop the other.
            try
            {
                entity.CreatedByUserName = CreatedByUserName;
            }
            catch
            {
            }

            return entity;
        }

        #region Fields

        /// <summary>
        /// The six nullable Guid properties (this one, ConnectionID, CustomerID,
        /// PrimaryTodoUsersID, SecurityGroup and UserInfoID) share the
        /// GetNullableGuidField/SetNullableGuidField pair and differ only in their column constant.
        /// </summary>
        public Nullable<Guid> AssignedToUserID
        {
            get
            {
                return GetNullableGuidField(FieldConsts.TODO_ASSIGNED_TO_USER_ID);
            }
            set
            {
                SetNullableGuidField(FieldConsts.TODO_ASSIGNED_TO_USER_ID, value);
            }
        }

        /// <summary>
        /// ClosedDate, DueDate and ModifiedDate are nullable dates, while CreationDate uses the
        /// non-nullable date helpers.
        /// </summary>
        public Nullable<DateTime> ClosedDate
        {
            get
            {
                return GetNullableDateTimeField(FieldConsts.TODO_CLOSED_DATE);
            }
            set
            {
                SetNullableDateTimeField(FieldConsts.TODO_CLOSED_DATE, value);
            }
        }

        /// <summary>
        /// Read and written like the other string columns, but ToEntity leaves it out.
        /// </summary>
        public string Comment
        {
            get
            {
                return GetStringField(FieldConsts.TODO_COMMENT);
            }
            set
            {
                SetStringField(FieldConsts.TODO_COMMENT, value);
            }
        }

        public Nullable<Guid> ConnectionID
        {
            get
            {
                return GetNullableGuidField(FieldConsts.TODO_CONNECTION_ID);
            }
            set
            {
                SetNullableGuidField(FieldConsts.TODO_CONNECTION_ID, value);
            }
        }

        /// <summary>
        /// This property and CreatedByUserName are the two that ToEntity reads inside try blocks,
        /// where a failure is ignored.
        /// </summary>
        public string CreatedByLoggedUserName
        {
            get
            {
                return GetStringField(FieldConsts.TODO_CREATED_BY_LOGGED_USER_NAME);
            }
            set
            {
                SetStringField(FieldConsts.TODO_CREATED_BY_LOGGED_USER_NAME, value);
            }
        }

        public string CreatedByUserName
        {
            get
            {
                return GetStringField(FieldConsts.TODO_CREATED_BY_USER_NAME);
            }
            set
            {
                SetStringField(FieldConsts.TODO_CREATED_BY_USER_NAME, value);
            }
        }

        /// <summary>
        /// Uses the non-nullable date helpers, so the property type cannot express a missing date.
        /// </summary>
        public DateTime CreationDate
        {
            get
            {
                return GetDateTimeField(FieldConsts.TODO_CREATION_DATE);
            }
            set
            {
                SetDateTimeField(FieldConsts.TODO_CREATION_DATE, value);
            }
        }

        public Nullable<Guid> CustomerID
        {
            get
            {
                return GetNullableGuidField(FieldConsts.TODO_CUSTOMER_ID);
            }
            set
            {
                SetNullableGuidField(FieldConsts.TODO_CUSTOMER_ID, value);
            }
        }

        public string CustomField1
        {
            get
            {
                return GetStringField(FieldConsts.TODO_CUSTOM_FIELD1);
            }
            set
            {
                SetStringField(FieldConsts.TODO_CUSTOM_FIELD1, value);
            }
        }

        public string CustomField2
        {
            get
            {
                return GetStringField(FieldConsts.TODO_CUSTOM_FIELD2);
            }
            set
            {
                SetStringField(FieldConsts.TODO_CUSTOM_FIELD2, value);
            }
        }

        public string CustomField3
        {
            get
            {
                return GetStringField(FieldConsts.TODO_CUSTOM_FIELD3);
            }
            set
            {
                SetStringField(FieldConsts.TODO_CUSTOM_FIELD3, value);
            }
        }

        public string Data
        {
            get
            {
                return GetStringField(FieldConsts.TODO_DATA);
            }
            set
            {
                SetStringField(FieldConsts.TODO_DATA, value);
            }
        }

        public Nullable<DateTime> DueDate
        {
            get
            {
                return GetNullableDateTimeField(FieldConsts.TODO_DUE_DATE);
            }
            set
            {
                SetNullableDateTimeField(FieldConsts.TODO_DUE_DATE, value);
            }
        }

        /// <summary>
        /// Row key as a non-nullable Guid; ToEntity copies it into the entity's ID.
        /// </summary>
        public Guid ID
        {
            get
            {
                return GetGuidField(FieldConsts.TODO_ID);
            }
            set
            {
                SetGuidField(FieldConsts.TODO_ID, value);
            }
        }

        /// <summary>
        /// Bool column accessed through the non-nullable bool helpers; ToEntity copies it as
        /// IsPrivate.
        /// </summary>
        public bool IsPrivate
        {
            get
            {
                return GetBoolField(FieldConsts.TODO_IS_PRIVATE);
            }
            set
            {
                SetBoolField(FieldConsts.TODO_IS_PRIVATE, value);
            }
        }

        public Nullable<DateTime> ModifiedDate
        {
            get
            {
                return GetNullableDateTimeField(FieldConsts.TODO_MODIFIED_DATE);
            }
            set
            {
                SetNullableDateTimeField(FieldConsts.TODO_MODIFIED_DATE, value);
            }
        }

        /// <summary>
        /// ModifiedLoggedUserName and ModifiedUsername are separate columns, and ToEntity copies
        /// both.
        /// </summary>
        public string ModifiedLoggedUserName
        {
            get
            {
                return GetStringField(FieldConsts.TODO_MODIFIED_LOGGED_USER_NAME);
            }
            set
            {
                SetStringField(FieldConsts.TODO_MODIFIED_LOGGED_USER_NAME, value);
            }
        }

        public string ModifiedUsername
        {
            get
            {
                return GetStringField(FieldConsts.TODO_MODIFIED_USERNAME);
            }
            set
            {
                SetStringField(FieldConsts.TODO_MODIFIED_USERNAME, value);
            }
        }

        public string Name
        {
            get
            {
                return GetStringField(FieldConsts.TODO_NAME);
            }
            set
            {
                SetStringField(FieldConsts.TODO_NAME, value);
            }
        }

        public Nullable<Guid> PrimaryTodoUsersID
        {
            get
            {
                return GetNullableGuidField(FieldConsts.TODO_PRIMARY_TODO_USERS_ID);
            }
            set
            {
                SetNullableGuidField(FieldConsts.TODO_PRIMARY_TODO_USERS_ID, value);
            }
        }

        /// <summary>
        /// Priority and Status are nullable ints sharing GetNullableIntField/SetNullableIntField;
        /// only Priority is copied by ToEntity.
        /// </summary>
        public Nullable<int> Priority
        {
            get
            {
                return GetNullableIntField(FieldConsts.TODO_PRIORITY);
            }
            set
            {
                SetNullableIntField(FieldConsts.TODO_PRIORITY, value);
            }
        }

        public Nullable<Guid> SecurityGroup
        {
            get
            {
                return GetNullableGuidField(FieldConsts.TODO_SECURITY_GROUP);
            }
            set
            {
                SetNullableGuidField(FieldConsts.TODO_SECURITY_GROUP, value);
            }
        }

        public Nullable<int> Status
        {
            get
            {
                return GetNullableIntField(FieldConsts.TODO_STATUS);
            }
            set
            {
                SetNullableIntField(FieldConsts.TODO_STATUS, value);
            }
        }

        /// <summary>
        /// Wrapped like the other nullable Guids, but ToEntity does not copy it.
        /// </summary>
        public Nullable<Guid> UserInfoID
        {
            get
            {
                return GetNullableGuidField(FieldConsts.TODO_USER_INFO_ID);
            }
            set
            {
                SetNullableGuidField(FieldConsts.TODO_USER_INFO_ID, value);
            }
        }

        #endregion

        #region Static methods

        /// <summary>
        /// Returns null for a null view instead of throwing. Otherwise it wraps the view's
        /// underlying Row, so writes through the result change that DataRow.
        /// </summary>
        public static TodoRow FromDataRowView(DataRowView dataRowView)
        {
            return dataRowView == null ? null : new TodoRow(dataRowView.Row);
        }

        #endregion

        public override string TableName
        {
            get { return TableConsts.TODO; }
        }
    }
}

using System;
using System.Data;
using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class TodoUsersRow : DataRowWrapper
    {
        public TodoUsersRow(System.Data.DataRow dataRow) 
            : base(dataRow) { }
        
        public TodoUsersRow() 
            : base() { }
                
        public TodoStatus StatusValue
        {
            get { return (TodoStatus)Status; }
            set { Status = (int)value; }
        }

        public TodoUsersEntity ToEntity()
        {
            return new TodoUsersEntity { Comment = Comment ,
                                                    ConnectionID = ConnectionID ,
                                                    CreationDate = CreationDate ,
                                                    ID = ID ,
                                                    ModifiedDate = ModifiedDate ,
                                                    Status = Status ,
                                                    TodoID = TodoID ,
                                                    UserInfoID = UserInfoID
                                                                    };             
        }

        public string Comment
        {
            get { return GetStringField(FieldConsts.TODO_USERS_TODO_USERS_COMMENT); }
            set { SetStringField(FieldConsts.TODO_USERS_TODO_USERS_COMMENT, value); }
        }

        /// <summary>
        /// ConnectionID and ModifiedDate are the only nullable columns here; the other Guid and
        /// DateTime properties use the non-nullable helpers.
        /// </summary>
        public System.Nullable<System.Guid> ConnectionID
        {
            get { return GetNullableGuidField(FieldConsts.TODO_USERS_TODO_USERS_CONNECTION_ID); }
            set { SetNullableGuidField(FieldConsts.TODO_USERS_TODO_USERS_CONNECTION_ID, value); }
        }

        public System.DateTime CreationDate
        {
            get { return GetDateTimeField(FieldConsts.TODO_USERS_TODO_USERS_CREATION_DATE); }
            set { SetDateTimeField(FieldConsts.TODO_USERS_TODO_USERS_CREATION_DATE, value); }
        }

        public System.Guid ID
        {
            get { return GetGuidField(FieldConsts.TODO_USERS_TODO_USERS_ID); }
            set { SetGuidField(FieldConsts.TODO_USERS_TODO_USERS_ID, value); }
        }

        public System.Nullable<System.DateTime> ModifiedDate
        {
            get { return GetNullableDateTimeField(FieldConsts.TODO_USERS_TODO_USERS_MODIFIED_DATE); }
            set { SetNullableDateTimeField(FieldConsts.TODO_USERS_TODO_USERS_MODIFIED_DATE, value); }
        }

        public int Status
        {
            get { return GetIntField(FieldConsts.TODO_USERS_TODO_USERS_STATUS); }
            set { SetIntField(FieldConsts.TODO_USERS_TODO_USERS_STATUS, value); }
        }

        public System.Guid TodoID
        {
            get { return GetGuidField(FieldConsts.TODO_USERS_TODO_USERS_TODO_ID); }
            set { SetGuidField(FieldConsts.TODO_USERS_TODO_USERS_TODO_ID, value); }
        }

        public System.Guid UserInfoID
        {
            get { return GetGuidField(FieldConsts.TODO_USERS_TODO_USERS_USER_INFO_ID); }
            set { SetGuidField(FieldConsts.TODO_USERS_TODO_USERS_USER_INFO_ID, value); }
        }

        public override string TableName
        {
            get { return TableConsts.TODO_USERS; }
        }

        /// <summary>
        /// Returns null for a null view instead of throwing. Otherwise it wraps the view's
        /// underlying DataRow, so edits go to that row directly.
        /// </summary>
        public static TodoUsersRow FromDataRowView(DataRowView dataRowView)
        {
            if (dataRowView == null)
            {
                return null;
            }
            return new TodoUsersRow(dataRowView.Row);
        }
    }
}

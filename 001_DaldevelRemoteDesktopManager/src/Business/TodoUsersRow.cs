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

        /// <summary>
        /// Copies the current column values into a new entity; later edits to the row do not reach
        /// the returned object.
        /// </summary>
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
            get { return GetStringField(Constants.TodoUsers.Comment); }
            set { SetStringField(Constants.TodoUsers.Comment, value); }
        }

        public System.Nullable<System.Guid> ConnectionID
        {
            get { return GetNullableGuidField(Constants.TodoUsers.ConnectionID); }
            set { SetNullableGuidField(Constants.TodoUsers.ConnectionID, value); }
        }

        public System.DateTime CreationDate
        {
            get { return GetDateTimeField(Constants.TodoUsers.CreationDate); }
            set { SetDateTimeField(Constants.TodoUsers.CreationDate, value); }
        }

        public System.Guid ID
        {
            get { return GetGuidField(Constants.TodoUsers.ID); }
            set { SetGuidField(Constants.TodoUsers.ID, value); }
        }

        /// <summary>
        /// Null until the assignment has a modification date.
        /// </summary>
        public System.Nullable<System.DateTime> ModifiedDate
        {
            get { return GetNullableDateTimeField(Constants.TodoUsers.ModifiedDate); }
            set { SetNullableDateTimeField(Constants.TodoUsers.ModifiedDate, value); }
        }

        public int Status
        {
            get { return GetIntField(Constants.TodoUsers.Status); }
            set { SetIntField(Constants.TodoUsers.Status, value); }
        }

        public System.Guid TodoID
        {
            get { return GetGuidField(Constants.TodoUsers.TodoID); }
            set { SetGuidField(Constants.TodoUsers.TodoID, value); }
        }

        public System.Guid UserInfoID
        {
            get { return GetGuidField(Constants.TodoUsers.UserInfoID); }
            set { SetGuidField(Constants.TodoUsers.UserInfoID, value); }
        }

        public override string TableName
        {
            get { return Constants.TableName.TodoUsers; }
        }

        /// <summary>
        /// A null view gives null instead of throwing, so callers can pass a possibly unselected
        /// row straight through.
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

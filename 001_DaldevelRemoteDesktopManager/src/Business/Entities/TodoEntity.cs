using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class TodoEntity
    {
        #region Members

        /// <summary>
        /// The list instance is created once and never replaced, so all callers share and change
        /// this same List through Users.
        /// </summary>
        private readonly List<TodoUsersEntity> users = new List<TodoUsersEntity>();

        #endregion Members

        #region Constructors

        /// <summary>
        /// Date, GUID and int properties are not set here: CreationDate stays DateTime.MinValue and
        /// the nullable properties stay null until FromDataRow or a setter fills them.
        /// </summary>
        public TodoEntity()
        {
            this.Comment = string.Empty;
            this.CreatedByLoggedUserName = string.Empty;
            this.CreatedByUserName = string.Empty;
            this.CustomField1 = string.Empty;
            this.CustomField2 = string.Empty;
            this.CustomField3 = string.Empty;
            this.Data = string.Empty;
            this.ID = Guid.NewGuid();
            this.ModifiedLoggedUserName = string.Empty;
            this.ModifiedUsername = string.Empty;
            this.Name = string.Empty;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Getter only, so callers add and remove items on the returned list rather than assigning
        /// a new one. FromDataRow leaves it untouched.
        /// </summary>
        public List<TodoUsersEntity> Users
        {
            get
            {
                return this.users;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// A null row returns without changes and keeps whatever values the instance already holds.
        /// </summary>
        public void FromDataRow(DataRow row)
        {
            if (row == null)
            {
                return;
            }

            // Each GUID column is read as text and converted by ToGuid before it is assigned to
            // its nullable Guid property.
            this.AssignedToUserID = DataRowHelper.GetStringField(row, "AssignedToUserID").ToGuid();
            // ClosedDate, DueDate and ModifiedDate use the nullable reader and can hold null,
            // while CreationDate below uses the non-nullable one and always holds a DateTime.
            this.ClosedDate = DataRowHelper.GetNullableDateTimeField(row, "ClosedDate");
            this.Comment = DataRowHelper.GetStringField(row, "Comment");
            this.ConnectionID = DataRowHelper.GetStringField(row, "ConnectionID").ToGuid();
            this.CreatedByLoggedUserName = DataRowHelper.GetStringField(row, "CreatedByLoggedUserName");
            this.CreatedByUserName = DataRowHelper.GetStringField(row, "CreatedByUserName");
            this.CreationDate = DataRowHelper.GetDateTimeField(row, "CreationDate");
            this.CustomField1 = DataRowHelper.GetStringField(row, "CustomField1");
            this.CustomField2 = DataRowHelper.GetStringField(row, "CustomField2");
            this.CustomField3 = DataRowHelper.GetStringField(row, "CustomField3");
            this.CustomerID = DataRowHelper.GetStringField(row, "CustomerID").ToGuid();
            this.Data = DataRowHelper.GetStringField(row, "Data");
            this.DueDate = DataRowHelper.GetNullableDateTimeField(row, "DueDate");
            // ID also goes through ToGuid but is stored in a non-nullable Guid, overwriting the
            // constructor's random ID.
            this.ID = DataRowHelper.GetStringField(row, "ID").ToGuid();
            this.IsPrivate = DataRowHelper.GetBoolField(row, "IsPrivate");
            this.ModifiedDate = DataRowHelper.GetNullableDateTimeField(row, "ModifiedDate");
            this.ModifiedLoggedUserName = DataRowHelper.GetStringField(row, "ModifiedLoggedUserName");
            this.ModifiedUsername = DataRowHelper.GetStringField(row, "ModifiedUsername");
            this.Name = DataRowHelper.GetStringField(row, "Name");
            // PrimaryTodoUsersID is only an ID read from the row; the Users list is not filled
            // from it here.
            this.PrimaryTodoUsersID = DataRowHelper.GetStringField(row,"PrimaryTodoUsersID").ToGuid();
            // Priority and Status are nullable ints, so code reading them must handle null rather
            // than assume 0.
            this.Priority = DataRowHelper.GetNullableIntField(row, "Priority");
            this.SecurityGroup = DataRowHelper.GetStringField(row, "SecurityGroup").ToGuid();
            this.Status = DataRowHelper.GetNullableIntField(row, "Status");
            this.UserInfoID = DataRowHelper.GetStringField(row, "UserInfoID").ToGuid();
        }

        #endregion Methods


        public Nullable<Guid> AssignedToUserID { get; set; }

        public Nullable<DateTime> ClosedDate { get; set; }

        [DefaultValue("")]
        public string Comment { get; set; }

        public Nullable<Guid> ConnectionID { get; set; }

        [DefaultValue("")]
        public string CreatedByLoggedUserName { get; set; }

        [DefaultValue("")]
        public string CreatedByUserName { get; set; }

        public DateTime CreationDate { get; set; }

        public Nullable<Guid> CustomerID { get; set; }

        [DefaultValue("")]
        public string CustomField1 { get; set; }

        [DefaultValue("")]
        public string CustomField2 { get; set; }

        [DefaultValue("")]
        public string CustomField3 { get; set; }

        [DefaultValue("")]
        public string Data { get; set; }

        public Nullable<DateTime> DueDate { get; set; }

        public Guid ID { get; set; }

        [DefaultValue(false)]
        public Boolean IsPrivate { get; set; }

        public Nullable<DateTime> ModifiedDate { get; set; }

        [DefaultValue("")]
        public string ModifiedLoggedUserName { get; set; }

        [DefaultValue("")]
        public string ModifiedUsername { get; set; }

        [DefaultValue("")]
        public string Name { get; set; }

        public Nullable<Guid> PrimaryTodoUsersID { get; set; }

        public Nullable<int> Priority { get; set; }

        public Nullable<Guid> SecurityGroup { get; set; }

        public Nullable<int> Status { get; set; }

        public Nullable<Guid> UserInfoID { get; set; }
    }
}

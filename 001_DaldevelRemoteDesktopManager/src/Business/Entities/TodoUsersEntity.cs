using System;
using System.Data;
using System.ComponentModel;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class TodoUsersEntity
    {
        /// <summary>
        /// A new instance gets a random ID and an empty comment; FromDataRow overwrites both when
        /// it loads a row.
        /// </summary>
        public TodoUsersEntity()
        {
            this.Comment = String.Empty;
            this.ID = Guid.NewGuid();
        }

        public TodoStatus StatusValue
        {
            get
            {
                return (TodoStatus)this.Status;
            }
            set
            {
                this.Status = (int)value;
            }
        }

        /// <summary>
        /// A null row leaves every property as it was. Status is read with 0 passed as the default
        /// value for the column.
        /// </summary>
        public void FromDataRow(DataRow row)
        {
            if (row == null)
                return;

            this.Comment = DataRowHelper.GetStringField(row, "Comment");
            this.ConnectionID = DataRowHelper.GetStringField(row, "ConnectionID").ToGuid();
            this.CreationDate = DataRowHelper.GetDateTimeField(row, "CreationDate");
            this.ID = DataRowHelper.GetStringField(row, "ID").ToGuid();
            this.ModifiedDate = DataRowHelper.GetNullableDateTimeField(row, "ModifiedDate");
            this.Status = DataRowHelper.GetIntField(row, "Status", 0);
            this.TodoID = DataRowHelper.GetStringField(row, "TodoID").ToGuid();
            this.UserInfoID = DataRowHelper.GetStringField(row, "UserInfoID").ToGuid();
        }


        [DefaultValue("")]
        public string Comment { get; set; }
        public Guid? ConnectionID { get; set; }
        public DateTime CreationDate { get; set; }
        public Guid ID { get; set; }
        public DateTime? ModifiedDate { get; set; }
        [DefaultValue(0)]
        public int Status { get; set; }
        public Guid TodoID { get; set; }
        public Guid UserInfoID { get; set; }
    }

}

/*
 * Holds one recorded change to a to-do item: name, comment, status, priority, dates, assignment,
 * linked connection, custom fields and a Data string, plus who made the change. The constructor
 * sets every serialized string to empty. The three display names are XmlIgnore, so they are never
 * written out.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class TodoHistoryEntity
    {
        #region Constructors

        public TodoHistoryEntity()
        {
            this.Comment = string.Empty;
            this.CreatedByLoggedUserName = string.Empty;
            this.CreatedByUserName = string.Empty;
            this.CustomField1 = string.Empty;
            this.CustomField2 = string.Empty;
            this.CustomField3 = string.Empty;
            this.Data = string.Empty;
            this.HistoryType = string.Empty;
            this.ModifiedLoggedUserName = string.Empty;
            this.ModifiedUsername = string.Empty;
            this.Name = string.Empty;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// These are not set by the constructor and not written to XML, so they stay null until
        /// code assigns them directly.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string AssignedToUserName { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public string ConnectionGroupName { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public string ConnectionName { get; set; }


        public Guid? AssignedToUserID { get; set; }

        public DateTime? ClosedDate { get; set; }

        [DefaultValue("")]
        public string Comment { get; set; }

        public Guid? ConnectionID { get; set; }

        [DefaultValue("")]
        public string CreatedByLoggedUserName { get; set; }

        [DefaultValue("")]
        public string CreatedByUserName { get; set; }

        /// <summary>
        /// CreationDate is nullable here, unlike in the group and log entities, so an unset
        /// creation time is null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? CreationDate { get; set; }

        [DefaultValue("")]
        public string CustomField1 { get; set; }

        [DefaultValue("")]
        public string CustomField2 { get; set; }

        [DefaultValue("")]
        public string CustomField3 { get; set; }

        [DefaultValue("")]
        public string Data { get; set; }

        public DateTime? DueDate { get; set; }

        [DefaultValue(false)]
        public bool EventProcessed { get; set; }

        [DefaultValue("")]
        public string HistoryType { get; set; }

        [DefaultValue(0)]
        public int ID { get; set; }

        [DefaultValue(false)]
        public bool IsPrivate { get; set; }

        public DateTime ModifiedDate { get; set; }

        [DefaultValue("")]
        public string ModifiedLoggedUserName { get; set; }

        /// <summary>
        /// Spelled ModifiedUsername, not ModifiedUserName as in GroupInfoHistoryEntity, so code or
        /// data keyed on the other spelling will not match it.
        /// </summary>
        [DefaultValue("")]
        public string ModifiedUsername { get; set; }

        [DefaultValue("")]
        public string Name { get; set; }

        public Guid? PrimaryTodoUsersID { get; set; }

        /// <summary>
        /// Priority and Status are plain nullable integers with no typed enum view.
        /// </summary>
        public Nullable<int> Priority { get; set; }

        public Guid? SecurityGroup { get; set; }

        public Nullable<int> Status { get; set; }

        public Guid TodoID { get; set; }

        public Guid? UserInfoID { get; set; }

        #endregion Properties
    }
}

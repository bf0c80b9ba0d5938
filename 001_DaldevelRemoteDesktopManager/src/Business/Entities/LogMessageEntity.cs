/*
 * Holds one log message read from a table row: category, message type, title, text, server, user
 * and the optional IDs it relates to. FromDataRow fills every stored property from the row's
 * columns. The two description properties turn the numeric Category and MessageType into localized
 * text through BusinessManager.LocalizationService.
 */
using Daldevel.Localization;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;
using System;
using System.ComponentModel;
using System.Data;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class LogMessageEntity
    {
        #region Members

        /// <summary>
        /// Lazily filled caches for the two description properties; null means the text has not
        /// been computed yet.
        /// </summary>
        private string categoryDescription;

        private string messageTypeDescription;

        #endregion Members

        #region Constructors

        public LogMessageEntity()
        {
            // Each new message gets its own ID, which FromDataRow overwrites with the stored one.
            this.ID = Guid.NewGuid();
            this.Message = string.Empty;
            this.ServerName = string.Empty;
            this.Title = string.Empty;
            this.UserName = string.Empty;
        }

        #endregion Constructors

        #region Properties

        public string CategoryDescription
        {
            get 
            {
                // The text is computed once and kept, so changing Category later does not change
                // it. A number with no LogMessageCategory member is still cast and passed to
                // GetEnumText.
                if (categoryDescription == null)
                {
                    categoryDescription = BusinessManager.LocalizationService.GetEnumText((LogMessageCategory)this.Category);
                }

                return this.categoryDescription;
            }
        }

        public string MessageTypeDescription
        {
            get
            {
                if (messageTypeDescription == null)
                {
                    // Same caching as CategoryDescription, using LogMessageType.
                    messageTypeDescription = BusinessManager.LocalizationService.GetEnumText((LogMessageType)this.MessageType);
                }

                return this.messageTypeDescription;
            }
        }      

        [DefaultValue(0)]
        public int Category { get; set; }

        public Guid? ContextID { get; set; }

        public DateTime CreationDate { get; set; }

        public Guid ID { get; set; }

        [DefaultValue(false)]
        public bool IsArchived { get; set; }

        [DefaultValue("")]
        public string Message { get; set; }

        [DefaultValue(0)]
        public int MessageType { get; set; }

        public Guid? RepositoryID { get; set; }

        [DefaultValue("")]
        public string ServerName { get; set; }

        [DefaultValue("")]
        public string Title { get; set; }

        public Guid? UserID { get; set; }

        [DefaultValue("")]
        public string UserName { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// There is no null check on row here. Every stored property is assigned, but the two
        /// description caches are not reset, so text computed before the load remains.
        /// </summary>
        public void FromDataRow(DataRow row)
        {
            this.Category = DataRowHelper.GetIntField(row, "Category");
            // ContextID and UserID use the nullable reader, so these links can come back as null.
            this.ContextID = DataRowHelper.GetNullableGuidField(row, "ContextID");
            this.CreationDate = DataRowHelper.GetDateTimeField(row, "CreationDate");
            this.ID = DataRowHelper.GetGuidField(row, "ID");
            this.IsArchived = DataRowHelper.GetBoolField(row, "IsArchived");
            this.Message = DataRowHelper.GetStringField(row, "Message");
            this.MessageType = DataRowHelper.GetIntField(row, "MessageType");
            this.ServerName = DataRowHelper.GetStringField(row, "ServerName");
            this.Title = DataRowHelper.GetStringField(row, "Title");
            this.UserID = DataRowHelper.GetNullableGuidField(row, "UserID");
            this.UserName = DataRowHelper.GetStringField(row, "UserName");
        }

        #endregion Methods
    }
}

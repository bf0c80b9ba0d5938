/*
 * Records one connection session for logging: what was opened, by whom, on which machine and host,
 * when it started and ended, and how it was closed. A new instance gets a fresh Guid and empty
 * strings, and FromDataRow then overwrites its columns from a DataRow. ActiveTimeText, Duration
 * and DurationText derive display values from the stored times. The two text properties get theirs
 * through BusinessManager.FormatService.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class ConnectionLogEntity
    {
        /// <summary>
        /// Strings start empty rather than null. ID gets a new Guid, so an entry built in memory is
        /// already distinct; FromDataRow replaces that ID with the row's value.
        /// </summary>
        public ConnectionLogEntity()
        {
            this.Application = string.Empty;
            this.ClosePrompt = string.Empty;
            this.Comment = string.Empty;
            this.ConnectionName = string.Empty;
            this.ConnectionTypeName = string.Empty;
            this.ConnectionUsername = string.Empty;
            this.CustomField1 = string.Empty;
            this.CustomField2 = string.Empty;
            this.CustomField3 = string.Empty;
            this.Data = string.Empty;
            this.Details = string.Empty;
            this.GroupName = string.Empty;
            this.HostName = string.Empty;
            this.ID = Guid.NewGuid();
            this.LoggedUserName = string.Empty;
            this.MachineName = string.Empty;
            this.ManualClosedBy = string.Empty;
            this.Message = string.Empty;
            this.Prompt = string.Empty;
            this.Status = string.Empty;
            this.Username = string.Empty;
            this.Version = string.Empty;

        }

		/// <summary>
		/// Cache for ActiveTimeText. It is filled on the first read while ActiveTime has a value
		/// and is returned unchanged on later reads.
		/// </summary>
		private string activeTimeText;

        public void FromDataRow(DataRow row)
        {
            // A null row leaves the entity unchanged. AssetElementID, Details, DetailsID,
            // CanModify, TicketNumber and the two gateway IDs are not read here, so they keep
            // their current values, and CanModify stays true on a new instance.
            if (row == null) { return; }

            ActiveTime = row.GetNullableIntField("ActiveTime");
            ActivityDuration = row.GetNullableIntField("ActivityDuration");
            Application = row.GetStringField("Application");
            CloseMode = row.GetNullableIntField("CloseMode");
            ClosePrompt = row.GetStringField("ClosePrompt");
            Comment = row.GetStringField("Comment");
            ConnectionID = row.GetNullableGuidField("ConnectionID");
            ConnectionName = row.GetStringField("ConnectionName");
            ConnectionTypeName = row.GetStringField("ConnectionTypeName");
            ConnectionUsername = row.GetStringField("ConnectionUsername");
            Cost = row.GetNullableDecimalField("Cost");
            CreationDate = row.GetDateTimeField("CreationDate");
            CredentialConnectionID = row.GetNullableGuidField("CredentialConnectionID");
            CustomField1 = row.GetStringField("CustomField1");
            CustomField2 = row.GetStringField("CustomField2");
            CustomField3 = row.GetStringField("CustomField3");
            CustomerID = row.GetNullableGuidField("CustomerID");
            Data = row.GetStringField("Data");
            EndDateTime = row.GetNullableDateTimeField("EndDateTime");
            // The UTC end and start times are read from their own columns and are not derived from
            // the local ones.
            EndDateTimeUTC = row.GetNullableDateTimeField("EndDateTimeUTC");
            GroupName = row.GetStringField("GroupName");
            HostName = row.GetStringField("HostName");
            ID = row.GetGuidField("ID");
            IsEmbedded = row.GetNullableBoolField("IsEmbedded");
            // IsPrivate is a plain bool, unlike the nullable flags around it, so it is read with
            // an explicit false as the second argument.
            IsPrivate = row.GetBoolField("IsPrivate", false);
            LoggedUserName = row.GetStringField("LoggedUserName");
            MachineName = row.GetStringField("MachineName");
            ManualClosedBy = row.GetStringField("ManualClosedBy");
            ManualEndDateTime = row.GetNullableDateTimeField("ManualEndDateTime");
            Message = row.GetStringField("Message");
            MessageType = row.GetNullableIntField("MessageType");
            OpenMode = row.GetNullableIntField("OpenMode");
            PrivateUserID = row.GetNullableGuidField("PrivateUserID");
            Prompt = row.GetStringField("Prompt");
            RepositoryID = row.GetNullableGuidField("RepositoryID");
            SecurityGroup = row.GetNullableGuidField("SecurityGroup");
            StartDateTime = row.GetNullableDateTimeField("StartDateTime");
            StartDateTimeUTC = row.GetNullableDateTimeField("StartDateTimeUTC");
            Status = row.GetStringField("Status");
            SupportClose = row.GetNullableBoolField("SupportClose");
            UserInfoID = row.GetNullableGuidField("UserInfoID");
            Username = row.GetStringField("Username");
            Version = row.GetStringField("Version");
        }

        public int? ActiveTime { get; set; }
		public int? ActivityDuration { get; set; }

		public string ActiveTimeText
		{
			get
			{
				// When ActiveTime has no value, the result is empty text and the cache is not
				// touched. Otherwise FormatService.FormatTimeSpan runs once on the int value, and
				// the string is reused after that.
				if (!this.ActiveTime.HasValue) { return string.Empty; }
				if (this.activeTimeText == null) { this.activeTimeText = BusinessManager.FormatService.FormatTimeSpan(this.ActiveTime.Value); }
				return this.activeTimeText;
			}
		}
        /// <summary>
        /// DefaultValue attributes only describe the default to serializers and designers. The
        /// constructor and initializers are what actually set the values.
        /// </summary>
        [DefaultValue("")]
        public string Application { get; set; }
        public Guid? AssetElementID { get; set; }
        public int? CloseMode { get; set; }
        [DefaultValue("")]
        public string ClosePrompt { get; set; }
        [DefaultValue("")]
        public string Comment { get; set; }
        public Guid? ConnectionID { get; set; }
        [DefaultValue("")]
        public string ConnectionName { get; set; }
        [DefaultValue("")]
        public string ConnectionTypeName { get; set; }
        [DefaultValue("")]
        public string ConnectionUsername { get; set; }
        public decimal? Cost { get; set; }
        public DateTime CreationDate { get; set; }
		public int Duration
		{
			get
			{
				// Whole seconds between start and end, or 0 while there is no EndDateTime. A
				// missing StartDateTime counts as DateTime's default value. Example: start
				// 10:00:00 and end 10:01:30.7 give 90.7 seconds, which the int cast truncates to
				// 90. The local times are used, not the UTC pair.
				if (!this.EndDateTime.HasValue) { return 0; }

				var diff = this.EndDateTime.Value - this.StartDateTime.GetValueOrDefault();
				return (int)diff.TotalSeconds;
			}
		}
		public string DurationText
		{
			get
			{
				// Both nullable times go to the format service on every read. Unlike
				// ActiveTimeText, nothing is cached, so changes to the times show up at once.
				return BusinessManager.FormatService.GetDurationText(this.StartDateTime, this.EndDateTime);
			}
		}
        public Guid? CredentialConnectionID { get; set; }
        public Guid? CustomerID { get; set; }
        [DefaultValue("")]
        public string CustomField1 { get; set; }
        [DefaultValue("")]
        public string CustomField2 { get; set; }
        [DefaultValue("")]
        public string CustomField3 { get; set; }
        [DefaultValue("")]
        public string Data { get; set; }
        [DefaultValue("")]
        public string Details { get; set; }
        public Guid? DetailsID { get; set; }
        public DateTime? EndDateTime { get; set; }
        public DateTime? EndDateTimeUTC { get; set; }
        [DefaultValue("")]
        public string GroupName { get; set; }
        [DefaultValue("")]
        public string HostName { get; set; }
        public Guid ID { get; set; }
        public bool? IsEmbedded { get; set; }
        [DefaultValue(false)]
        public bool IsPrivate { get; set; }
        [DefaultValue("")]
        public string LoggedUserName { get; set; }
        [DefaultValue("")]
        public string MachineName { get; set; }
        [DefaultValue("")]
        public string ManualClosedBy { get; set; }
        public DateTime? ManualEndDateTime { get; set; }
        [DefaultValue("")]
        public string Message { get; set; }
        public int? MessageType { get; set; }
        public int? OpenMode { get; set; }
		public Guid? PrivateUserID { get; set; }
        [DefaultValue("")]
        public string Prompt { get; set; }
        public Guid? RepositoryID { get; set; }
        public Guid? SecurityGroup { get; set; }
		public DateTime? StartDateTime { get; set; }
        public DateTime? StartDateTimeUTC { get; set; }
        [DefaultValue("")]
        public string Status { get; set; }
        public bool? SupportClose { get; set; }
        public Guid? UserInfoID { get; set; }
        [DefaultValue("")]
        public string Username { get; set; }

        /// <summary>
        /// The initializer sets true to match the DefaultValue attribute, since the attribute alone
        /// would leave the bool false.
        /// </summary>
        [DefaultValue(true)]
        public bool CanModify { get; set; } = true;
        [DefaultValue("")]
        public string Version { get; set; }

        public string TicketNumber { get; set; }

        public Guid? DaldevelGatewayId { get; set; }

        public Guid? DaldevelGatewaySessionId { get; set; }
    }
}

/*
 * Holds one connection log record: what was opened and by whom, from which machine and
 * application, local and UTC start and end times, open and close modes and prompts, cost, status
 * and repository. FromDataRow fills most properties from a DataRow through DataRowHelper getters,
 * one column per property. The constructor only gives ID a fresh Guid, which FromDataRow replaces
 * with the LogID column.
 */
using System;
using Daldevel.RemoteDesktopManager.Entities;
using System.Data;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator]
    public class LogEntryEntity
    {
        public LogEntryEntity()
        {
            this.ID = Guid.NewGuid();
        }

        public int? ActiveTime { get; set; }

        public int? ActivityDuration { get; set; }

        public string Application { get; set; }

        public Guid? AssetElementID { get; set; }

        public int? CloseMode { get; set; }

        public string ClosePrompt { get; set; }

        public string Comment { get; set; }

        public Guid ConnectionID { get; set; }

        public string ConnectionName { get; set; }

        public string ConnectionTypeName { get; set; }

        public string ConnectionUserName { get; set; }

        public decimal? Cost { get; set; }

        public DateTime CreationDate { get; set; }

        public Guid? CustomerID { get; set; }

        public string Data { get; set; }

        public string Details { get; set; }

        public Guid? DetailsID { get; set; }

        public DateTime? EndDateTime { get; set; }

        public DateTime? EndDateTimeUTC { get; set; }


        public string GroupName { get; set; }

        public string HostName { get; set; }

        public Guid ID { get; set; }

        public bool? IsEmbedded { get; set; }
        public string LoggedUserName { get; set; }

        public string MachineName { get; set; }

        public string Message { get; set; }

        public ConnectionLogMessage MessageType { get; set; }
        public string MessageTypeTranslated { get; set; }
        public int? OpenMode { get; set; }
        public string Prompt { get; set; }
        public Guid? RepositoryID { get; set; }
        public string RepositoryName { get; set; }
        public string SecurityGoup { get; set; }

        public DateTime StartDateTime { get; set; }

        public DateTime? StartDateTimeUTC { get; set; }

        public string Status { get; set; }

        public bool? SupportClose { get; set; }

        /// <summary>The ticket number the user gave when opening the entry.</summary>
        public string TicketNumber { get; set; }

        public string UserName { get; set; }

        public string Version { get; set; }

        /// <summary>
        /// Overwrites this instance in place, so properties the row does not cover keep their
        /// earlier values. AssetElementID, ConnectionUserName, Details, DetailsID,
        /// MessageTypeTranslated, SecurityGoup, TicketNumber and UserName are never read from the
        /// row.
        /// </summary>
        public void FromDataRow(DataRow row)
        {
            // A null row leaves the object untouched, including the constructor's Guid, and raises
            // no error.
            if (row == null)
                return;
            this.ActiveTime = DataRowHelper.GetNullableIntField(row, "ActiveTime");
            this.ActivityDuration = DataRowHelper.GetNullableIntField(row, "ActivityDuration");
            // The Application property is read from the Platform column, so a rename on either
            // side must keep this mapping.
            this.Application = DataRowHelper.GetStringField(row, "Platform");
            this.CloseMode = DataRowHelper.GetNullableIntField(row, "CloseMode");
            this.ClosePrompt = DataRowHelper.GetStringField(row, "ClosePrompt");
            this.Comment = DataRowHelper.GetStringField(row, "Comment");
            this.ConnectionID = DataRowHelper.GetGuidField(row, "ConnectionID");
            this.ConnectionName = DataRowHelper.GetStringField(row, "ConnectionName");
            this.ConnectionTypeName = DataRowHelper.GetStringField(row, "ConnectionTypeName");
            this.Cost = DataRowHelper.GetNullableDecimalField(row, "Cost");
            // CreationDate reads the "ModifiedLog" column.
            this.CreationDate = DataRowHelper.GetDateTimeField(row, "ModifiedLog");
            this.CustomerID = DataRowHelper.GetNullableGuidField(row, "CustomerID");
            this.Data = DataRowHelper.GetStringField(row, "Data");
            this.EndDateTime = DataRowHelper.GetNullableDateTimeField(row, "EndDateTime");
            this.EndDateTimeUTC = DataRowHelper.GetNullableDateTimeField(row, "EndDateTimeUTC");
            this.GroupName = DataRowHelper.GetStringField(row, "GroupName");
            this.HostName = DataRowHelper.GetStringField(row, "HostName");
            // The Guid comes from the LogID column, not an ID column, and replaces the one
            // generated at construction.
            this.ID = DataRowHelper.GetGuidField(row, "LogID");
            this.IsEmbedded = DataRowHelper.GetNullableBoolField(row, "IsEmbedded");
            this.LoggedUserName = DataRowHelper.GetStringField(row, "LoggedUserName");
            this.MachineName = DataRowHelper.GetStringField(row, "MachineName");
            this.Message = DataRowHelper.GetStringField(row, "Message");
            // The int is cast straight to ConnectionLogMessage. C# enum casts do not check the
            // value, so a number with no named member is kept unchanged.
            this.MessageType = (ConnectionLogMessage)DataRowHelper.GetIntField(row, "MessageType", 0);
            this.OpenMode = DataRowHelper.GetNullableIntField(row, "OpenMode");
            this.Prompt = DataRowHelper.GetStringField(row, "Prompt");

            this.RepositoryID = DataRowHelper.GetNullableGuidField(row, "RepositoryID");
            this.RepositoryName = DataRowHelper.GetStringField(row, "RepositoryName");
            // Apart from CreationDate, this is the only date read through the non-nullable getter,
            // matching its non-nullable property type.
            this.StartDateTime = DataRowHelper.GetDateTimeField(row, "StartDateTime");
            this.StartDateTimeUTC = DataRowHelper.GetNullableDateTimeField(row, "StartDateTimeUTC");
            this.Status = DataRowHelper.GetStringField(row, "Status");
            this.SupportClose = DataRowHelper.GetNullableBoolField(row, "SupportClose");
            // The Version string comes from the VersionLog column.
            this.Version = DataRowHelper.GetStringField(row, "VersionLog");
        }
    }
}

/*
 * Wraps one DataRow of the ConnectionLog table as a typed object, with each property reading or
 * writing a single column by name through the base class's typed field accessors. Most date, Guid,
 * int and bool columns come back as nullable values. A few read-only properties derive values from
 * the raw columns: Duration computes elapsed seconds from the start and end columns.
 * ActiveTimeText and DurationText pass raw values to Kernel.FormatService and return text for
 * display. Instances are built around an existing row, including one taken from a DataRowView by
 * FromDataRowView, or with the parameterless constructor, and TableName is fixed to ConnectionLog.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Column names below are plain string literals, so each must match a column of the underlying
    /// table exactly; the compiler does not check them against the table.
    /// </summary>
    public class ConnectionLogRow : DataRowWrapper
    {
        /// <summary>
        /// Builds the wrapper around an existing row; that row's table is the one whose column
        /// names the properties below must match.
        /// </summary>
        public ConnectionLogRow(DataRow dataRow) : base(dataRow)
        {
        }

        /// <summary>
        /// Leaves all row setup to the base class's parameterless constructor.
        /// </summary>
        public ConnectionLogRow()
        {

        }

        /// <summary>
        /// Returns an empty string both for a deleted row and for a row with no ActiveTime value;
        /// otherwise the int is handed to FormatTimeSpan as it is stored, with no unit conversion
        /// here.
        /// </summary>
        public string ActiveTimeText
        {
            get
            {
                // A deleted DataRow throws when its current values are read, so the row state is
                // tested before ActiveTime touches the column.
                if (this.DataRow.RowState == DataRowState.Deleted)
                {
                    return string.Empty;
                }

                if (!this.ActiveTime.HasValue)
                {
                    return string.Empty;
                }

                // ActiveTime was just checked for a value, so .Value cannot throw here.
                return Kernel.FormatService.FormatTimeSpan(this.ActiveTime.Value);
            }
        }

        /// <summary>
        /// Gives elapsed whole seconds from StartDateTime to EndDateTime, or 0 while no end time is
        /// set. For example, a start of 10:00:00 and an end of 10:01:30.9 give 90.9 seconds, which
        /// the int cast truncates to 90. Unlike the two text properties, it has no deleted-row
        /// check.
        /// </summary>
        public int Duration
        {
            get
            {
                if (!this.EndDateTime.HasValue)
                {
                    return 0;
                }

                // A missing start is taken as DateTime.MinValue by GetValueOrDefault. TotalSeconds
                // is a double, and the cast drops the fraction rather than rounding.
                return (int)(this.EndDateTime.Value - this.StartDateTime.GetValueOrDefault()).TotalSeconds;
            }
        }


        /// <summary>
        /// Passes both nullable times unchanged to GetDurationText, so what a missing start or end
        /// produces is decided by that method; only the deleted-row case is settled here.
        /// </summary>
        public string DurationText
        {
            get
            {
                // Same guard as in ActiveTimeText: neither date column is read on a deleted row.
                if (this.DataRow.RowState == DataRowState.Deleted)
                {
                    return string.Empty;
                }

                return Kernel.FormatService.GetDurationText(this.StartDateTime, this.EndDateTime);
            }
        }

        /// <summary>
        /// ActiveTimeText treats a null here as nothing to show.
        /// </summary>
        public int? ActiveTime
        {
            get
            {
                return this.GetNullableIntField("ActiveTime");
            }
            set
            {
                this.SetNullableIntField("ActiveTime", value);
            }

        }

        /// <summary>
        /// Separate column from ActiveTime; nothing in this class derives one from the other or
        /// keeps them in step.
        /// </summary>
        public int? ActivityDuration
        {
            get
            {
                return this.GetNullableIntField("ActivityDuration");
            }
            set
            {
                this.SetNullableIntField("ActivityDuration", value);
            }

        }

        public string Application
        {
            get
            {
                return this.GetStringField("Application");
            }
            set
            {
                this.SetStringField("Application", value);
            }

        }

        public Guid? AssetElementID
        {
            get
            {
                return this.GetNullableGuidField("AssetElementID");
            }
            set
            {
                this.SetNullableGuidField("AssetElementID", value);
            }

        }

        /// <summary>
        /// Stored as a plain nullable int; this class maps it to no enum, so callers interpret the
        /// number themselves. OpenMode and MessageType are handled the same way.
        /// </summary>
        public int? CloseMode
        {
            get
            {
                return this.GetNullableIntField("CloseMode");
            }
            set
            {
                this.SetNullableIntField("CloseMode", value);
            }

        }

        public string ClosePrompt
        {
            get
            {
                return this.GetStringField("ClosePrompt");
            }
            set
            {
                this.SetStringField("ClosePrompt", value);
            }

        }

        public string Comment
        {
            get
            {
                return this.GetStringField("Comment");
            }
            set
            {
                this.SetStringField("Comment", value);
            }

        }

        /// <summary>
        /// Stored separately from ConnectionName; this class does not look the name up from the ID,
        /// so the two can disagree if only one is set.
        /// </summary>
        public Guid? ConnectionID
        {
            get
            {
                return this.GetNullableGuidField("ConnectionID");
            }
            set
            {
                this.SetNullableGuidField("ConnectionID", value);
            }

        }

        public string ConnectionName
        {
            get
            {
                return this.GetStringField("ConnectionName");
            }
            set
            {
                this.SetStringField("ConnectionName", value);
            }

        }

        public string ConnectionTypeName
        {
            get
            {
                return this.GetStringField("ConnectionTypeName");
            }
            set
            {
                this.SetStringField("ConnectionTypeName", value);
            }

        }

        public string ConnectionUsername
        {
            get
            {
                return this.GetStringField("ConnectionUsername");
            }
            set
            {
                this.SetStringField("ConnectionUsername", value);
            }

        }

        public decimal? Cost
        {
            get
            {
                return this.GetNullableDecimalField("Cost");
            }
            set
            {
                this.SetNullableDecimalField("Cost", value);
            }

        }

        /// <summary>
        /// Non-nullable, unlike the other date columns, so the getter must produce a DateTime even
        /// when the column is empty; which value that is depends on the base accessor.
        /// </summary>
        public DateTime CreationDate
        {
            get
            {
                return this.GetDateTimeField("CreationDate");
            }
            set
            {
                this.SetDateTimeField("CreationDate", value);
            }

        }

        public Guid? CredentialConnectionID
        {
            get
            {
                return this.GetNullableGuidField("CredentialConnectionID");
            }
            set
            {
                this.SetNullableGuidField("CredentialConnectionID", value);
            }

        }

        public Guid? CustomerID
        {
            get
            {
                return this.GetNullableGuidField("CustomerID");
            }
            set
            {
                this.SetNullableGuidField("CustomerID", value);
            }

        }

        public string CustomField1
        {
            get
            {
                return this.GetStringField("CustomField1");
            }
            set
            {
                this.SetStringField("CustomField1", value);
            }

        }

        public string CustomField2
        {
            get
            {
                return this.GetStringField("CustomField2");
            }
            set
            {
                this.SetStringField("CustomField2", value);
            }

        }

        public string CustomField3
        {
            get
            {
                return this.GetStringField("CustomField3");
            }
            set
            {
                this.SetStringField("CustomField3", value);
            }

        }

        public string Data
        {
            get
            {
                return this.GetStringField("Data");
            }
            set
            {
                this.SetStringField("Data", value);
            }

        }

        public Guid? DataSourceID
        {
            get
            {
                return this.GetNullableGuidField("DataSourceID");
            }
            set
            {
                this.SetNullableGuidField("DataSourceID", value);
            }

        }

        public string Details
        {
            get
            {
                return this.GetStringField("Details");
            }
            set
            {
                this.SetStringField("Details", value);
            }

        }

        public Guid? DetailsID
        {
            get
            {
                return this.GetNullableGuidField("DetailsID");
            }
            set
            {
                this.SetNullableGuidField("DetailsID", value);
            }

        }

        /// <summary>
        /// Duration and DurationText read EndDateTime and StartDateTime; none of the derived
        /// properties here use the UTC columns.
        /// </summary>
        public DateTime? EndDateTime
        {
            get
            {
                return this.GetNullableDateTimeField("EndDateTime");
            }
            set
            {
                this.SetNullableDateTimeField("EndDateTime", value);
            }

        }

        /// <summary>
        /// Stored independently of EndDateTime; setting one through this class does not update the
        /// other.
        /// </summary>
        public DateTime? EndDateTimeUTC
        {
            get
            {
                return this.GetNullableDateTimeField("EndDateTimeUTC");
            }
            set
            {
                this.SetNullableDateTimeField("EndDateTimeUTC", value);
            }

        }

        public string GroupName
        {
            get
            {
                return this.GetStringField("GroupName");
            }
            set
            {
                this.SetStringField("GroupName", value);
            }

        }

        public string HostName
        {
            get
            {
                return this.GetStringField("HostName");
            }
            set
            {
                this.SetStringField("HostName", value);
            }

        }

        /// <summary>
        /// Non-nullable Guid, unlike every other Guid column in this class.
        /// </summary>
        public Guid ID
        {
            get
            {
                return this.GetGuidField("ID");
            }
            set
            {
                this.SetGuidField("ID", value);
            }

        }

        public bool? IsEmbedded
        {
            get
            {
                return this.GetNullableBoolField("IsEmbedded");
            }
            set
            {
                this.SetNullableBoolField("IsEmbedded", value);
            }

        }

        /// <summary>
        /// Non-nullable bool, unlike IsEmbedded and SupportClose.
        /// </summary>
        public bool IsPrivate
        {
            get
            {
                return this.GetBoolField("IsPrivate");
            }
            set
            {
                this.SetBoolField("IsPrivate", value);
            }

        }

        public string LoggedUserName
        {
            get
            {
                return this.GetStringField("LoggedUserName");
            }
            set
            {
                this.SetStringField("LoggedUserName", value);
            }

        }

        public string MachineName
        {
            get
            {
                return this.GetStringField("MachineName");
            }
            set
            {
                this.SetStringField("MachineName", value);
            }

        }

        public string ManualClosedBy
        {
            get
            {
                return this.GetStringField("ManualClosedBy");
            }
            set
            {
                this.SetStringField("ManualClosedBy", value);
            }

        }

        /// <summary>
        /// Not consulted by Duration or DurationText, which use EndDateTime only.
        /// </summary>
        public DateTime? ManualEndDateTime
        {
            get
            {
                return this.GetNullableDateTimeField("ManualEndDateTime");
            }
            set
            {
                this.SetNullableDateTimeField("ManualEndDateTime", value);
            }

        }

        public string Message
        {
            get
            {
                return this.GetStringField("Message");
            }
            set
            {
                this.SetStringField("Message", value);
            }

        }

        public int? MessageType
        {
            get
            {
                return this.GetNullableIntField("MessageType");
            }
            set
            {
                this.SetNullableIntField("MessageType", value);
            }

        }

        public int? OpenMode
        {
            get
            {
                return this.GetNullableIntField("OpenMode");
            }
            set
            {
                this.SetNullableIntField("OpenMode", value);
            }

        }

        public Guid? PrivateUserID
        {
            get
            {
                return this.GetNullableGuidField("PrivateUserID");
            }
            set
            {
                this.SetNullableGuidField("PrivateUserID", value);
            }

        }

        public string Prompt
        {
            get
            {
                return this.GetStringField("Prompt");
            }
            set
            {
                this.SetStringField("Prompt", value);
            }

        }

        public Guid? RepositoryID
        {
            get
            {
                return this.GetNullableGuidField("RepositoryID");
            }
            set
            {
                this.SetNullableGuidField("RepositoryID", value);
            }

        }

        public string RepositoryName
        {
            get
            {
                return this.GetStringField("RepositoryName");
            }
            set
            {
                this.SetStringField("RepositoryName", value);
            }

        }

        public Guid? SecurityGroup
        {
            get
            {
                return this.GetNullableGuidField("SecurityGroup");
            }
            set
            {
                this.SetNullableGuidField("SecurityGroup", value);
            }

        }

        /// <summary>
        /// Serves as the start of the interval in Duration; a null here is read there as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? StartDateTime
        {
            get
            {
                return this.GetNullableDateTimeField("StartDateTime");
            }
            set
            {
                this.SetNullableDateTimeField("StartDateTime", value);
            }

        }

        public DateTime? StartDateTimeUTC
        {
            get
            {
                return this.GetNullableDateTimeField("StartDateTimeUTC");
            }
            set
            {
                this.SetNullableDateTimeField("StartDateTimeUTC", value);
            }

        }

        public string Status
        {
            get
            {
                return this.GetStringField("Status");
            }
            set
            {
                this.SetStringField("Status", value);
            }

        }

        public bool? SupportClose
        {
            get
            {
                return this.GetNullableBoolField("SupportClose");
            }
            set
            {
                this.SetNullableBoolField("SupportClose", value);
            }

        }

        public Guid? UserInfoID
        {
            get
            {
                return this.GetNullableGuidField("UserInfoID");
            }
            set
            {
                this.SetNullableGuidField("UserInfoID", value);
            }

        }

        public string Username
        {
            get
            {
                return this.GetStringField("Username");
            }
            set
            {
                this.SetStringField("Username", value);
            }

        }

        public string Version
        {
            get
            {
                return this.GetStringField("Version");
            }
            set
            {
                this.SetStringField("Version", value);
            }

        }

        /// <summary>
        /// Overrides the base class's table name with the fixed value ConnectionLog.
        /// </summary>
        public override string TableName
        {
            get
            {
                return "ConnectionLog";
            }
        }

        /// <summary>
        /// Returns null for a null view instead of throwing; otherwise it wraps the view's
        /// underlying Row, not the view itself.
        /// </summary>
        public static ConnectionLogRow FromDataRowView(DataRowView dataRowView)
        {
            if (dataRowView == null)
            {
                return null;
            }

            return new ConnectionLogRow(dataRowView.Row);
        }
    }
}

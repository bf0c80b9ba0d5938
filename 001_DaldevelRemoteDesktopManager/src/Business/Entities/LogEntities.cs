/*
 * Maps rows of the data source's log tables to three plain classes: when an entry was last opened,
 * a deleted or replaced attachment, and a recorded session. Each class has a FromDataRow that
 * copies columns into properties of the same name, using the typed field readers of DataRow. The
 * caller creates the object, then calls it once per row.
 */
using System;
using System.Data;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    /// <summary>When an entry was last opened, from the data source's connection log.</summary>
    public class ConnectionLastUsageEntity
    {
        public Guid ConnectionID { get; set; }

        public DateTime StartDateTime { get; set; }

        public void FromDataRow(DataRow row)
        {
            // A null row returns at once and leaves the properties as they are (their defaults on
            // a new object), so callers need not test the row first.
            if (row == null)
                return;

            ConnectionID = row.GetGuidField("ConnectionID");
            StartDateTime = row.GetDateTimeField("StartDateTime");
        }
    }

    /// <summary>
    /// A deleted or replaced attachment kept in the AttachmentDeleted table, with who removed it
    /// and when, and the name of its entry.
    /// </summary>
    public class AttachmentHistoryEntity
    {
        public Guid ID { get; set; }

        public Guid AttachmentID { get; set; }

        public Guid ConnectionID { get; set; }

        public string ConnectionName { get; set; }

        public DateTime SystemDate { get; set; }

        public string SystemUser { get; set; }

        public string SystemLoggedUser { get; set; }

        /// <summary>
        /// Nullable, unlike SystemDate, and read below with GetNullableDateTimeField; the two
        /// ModifiedUser fields stay plain strings.
        /// </summary>
        public DateTime? ModifiedDate { get; set; }

        public string ModifiedUser { get; set; }

        public string ModifiedLoggedUser { get; set; }

        public string Description { get; set; }

        public long Size { get; set; }

        public string GroupName { get; set; }

        public bool IsPrivate { get; set; }

        public Guid? HistoryID { get; set; }

        public void FromDataRow(DataRow row)
        {
            if (row == null)
                return;

            ID = row.GetGuidField("ID");
            AttachmentID = row.GetGuidField("AttachmentID");
            ConnectionID = row.GetGuidField("ConnectionID");
            ConnectionName = row.GetStringField("ConnectionName");
            SystemDate = row.GetDateTimeField("SystemDate");
            SystemUser = row.GetStringField("SystemUser");
            SystemLoggedUser = row.GetStringField("SystemLoggedUser");
            ModifiedDate = row.GetNullableDateTimeField("ModifiedDate");
            ModifiedUser = row.GetStringField("ModifiedUser");
            ModifiedLoggedUser = row.GetStringField("ModifiedLoggedUser");
            Description = row.GetStringField("Description");
            // Size is read as a long, so sizes beyond the int range fit; FileSize in the session
            // entity is read the same way.
            Size = row.GetLongField("Size");
            GroupName = row.GetStringField("GroupName");
            IsPrivate = row.GetBoolField("IsPrivate");
            // HistoryID is the only nullable Guid here and is read with the nullable reader, while
            // the other three Guids use GetGuidField.
            HistoryID = row.GetNullableGuidField("HistoryID");
        }
    }

    /// <summary>One recorded session (an episode) stored in the SessionRecording table.</summary>
    public class SessionRecordingEpisodeEntity
    {
        public Guid ID { get; set; }

        public Guid? ConnectionLogID { get; set; }

        public string Name { get; set; }

        public string FileName { get; set; }

        public string FileExtension { get; set; }

        public long FileSize { get; set; }

        public int Duration { get; set; }

        public DateTime RecordingDate { get; set; }

        public void FromDataRow(DataRow row)
        {
            if (row == null)
                return;

            ID = row.GetGuidField("ID");
            // ConnectionLogID is nullable and read with the nullable reader, unlike ID; the name
            // and file fields are plain strings.
            ConnectionLogID = row.GetNullableGuidField("ConnectionLogID");
            Name = row.GetStringField("Name");
            FileName = row.GetStringField("FileName");
            FileExtension = row.GetStringField("FileExtension");
            FileSize = row.GetLongField("FileSize");
            Duration = row.GetIntField("Duration");
            RecordingDate = row.GetDateTimeField("RecordingDate");
        }
    }
}

/*
 * Stores and reads attachments of connection entries in SQL tables named with the data source's
 * table prefix: Attachment holds the live rows, and AttachmentDeleted holds archived copies. Each
 * row keeps the item serialized as text in AttachmentBinary and its encrypted content in
 * AttachmentData. Reads deserialize the first column and pass the second through
 * DecryptAttachment, while writes encrypt before storing. Every statement goes through the parent
 * DatabaseConnectionDataSource. IsAttachmentHistorySupported decides whether a delete is a plain
 * DELETE or a copy-then-delete into AttachmentDeleted, and which audit columns a save fills.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// Subclass of AttachmentSubDataSource that backs each override with SQL against the prefixed
    /// Attachment and AttachmentDeleted tables.
    /// </summary>
    public class DatabaseAttachmentSubDataSource : AttachmentSubDataSource
    {
        /// <summary>
        /// Every method reaches the database through this property. The as-cast gives null when
        /// Parent is some other kind of data source, and each call on it would then throw a
        /// NullReferenceException.
        /// </summary>
        protected DatabaseConnectionDataSource DataSource { get { return Parent as DatabaseConnectionDataSource; } }

        /// <summary>
        /// Removes one attachment by ID, and a null item is ignored. With history support the row
        /// is archived first; otherwise it is deleted outright. No caller transaction is involved
        /// here.
        /// </summary>
        public override void DeleteAttachment(AttachmentItem attachmentItem)
        {
            if (attachmentItem == null) return;
            // The batch copies the live row into AttachmentDeleted, stamped with the current UTC
            // time and both user names, and then deletes it. The INSERT must come first, because
            // once the DELETE has run there is no row left to copy.
            if (IsAttachmentHistorySupported)
            {
                // Only {0} is filled by string.Format, with SQLTablePrefix; every value goes in as
                // a parameter. The same @p10 filters both the SELECT and the DELETE, so both
                // statements touch the same row.
                string query = "INSERT INTO {0}AttachmentDeleted " +
                    "(AttachmentID, SystemDate, SystemUser, SystemLoggedUser, ConnectionID, AttachmentBinary, " +
                    "ModifiedDate, ModifiedUser, ModifiedLoggedUser, Description, [Size], Flags, GroupName, SecurityGroup, AttachmentData, IsPrivate, " +
                    "HistoryID, PrivateSubType) " +
                    "SELECT ID AS AttachmentID, @p0 AS SystemDate, @p1 AS SystemUser, @p2 AS SystemLoggedUser, ConnectionID, AttachmentBinary, " +
                    "ModifiedDate, ModifiedUser, ModifiedLoggedUser, Description, [Size], Flags, GroupName, SecurityGroup, AttachmentData, IsPrivate, " +
                    "HistoryID, PrivateSubType " +
                    "FROM {0}Attachment " +
                    "WHERE ID = @p10; " +
                    "DELETE FROM {0}Attachment WHERE ID = @p10";
                List<IDbDataParameter> parameters = new List<IDbDataParameter>();
                parameters.Add(DataSource.CreateParameter("@p0", DateTime.UtcNow));
                parameters.Add(DataSource.CreateParameter("@p1", ToDBString(SecurityManager.CurrentWindowsUserName)));
                parameters.Add(DataSource.CreateParameter("@p2", ToDBString(SecurityManager.CurrentLoggedUserName)));
                parameters.Add(DataSource.CreateParameter("@p10", DataSource.GetGuidValue(attachmentItem.ID)));
                // Returns at once, so the plain delete below does not run as well.
                DataSource.ExecuteNonQuery(string.Format(query, DataSource.SQLTablePrefix), parameters.ToArray());
                return;
            }
            // Without history support the row is simply removed and no copy is kept.
            string deleteQuery = "DELETE FROM {0}Attachment WHERE ID=@p0";
            DataSource.ExecuteNonQuery(string.Format(deleteQuery, DataSource.SQLTablePrefix), new[] { DataSource.CreateParameter("@p0", DataSource.GetGuidValue(attachmentItem.ID)) });
        }

        /// <summary>
        /// Purges every archived copy of one attachment under one entry; the live row in Attachment
        /// is left as it is.
        /// </summary>
        public override void DeleteAllAttachmentHistory(Guid connectionID, Guid attachmentID)
        {
            string query = "DELETE FROM {0}AttachmentDeleted WHERE ConnectionID=@p0 AND AttachmentID=@p1";
            IDbDataParameter[] parameters = new IDbDataParameter[2];
            parameters[0] = DataSource.CreateParameter("@p0", connectionID);
            parameters[1] = DataSource.CreateParameter("@p1", attachmentID);
            DataSource.ExecuteNonQuery(string.Format(query, DataSource.SQLTablePrefix), parameters);
        }

        /// <summary>
        /// Removes a single archived row by the integer ID of AttachmentDeleted, the key shown in
        /// the history lists; live attachments are untouched.
        /// </summary>
        public override void DeleteAttachmentHistory(int historyID)
        {
            string query = "DELETE FROM {0}AttachmentDeleted WHERE ID=@p0";
            IDbDataParameter[] parameters = new IDbDataParameter[1];
            parameters[0] = DataSource.CreateParameter("@p0", historyID);
            DataSource.ExecuteNonQuery(string.Format(query, DataSource.SQLTablePrefix), parameters);
        }

        /// <summary>
        /// Removes every attachment of one entry. The transaction object is cast to IDbTransaction
        /// so that the statement runs inside the caller's work; a value of any other type becomes
        /// null through the as-cast.
        /// </summary>
        public override void DeleteAttachments(Connection connection, object transaction)
        {
            // Same archive-then-delete batch as DeleteAttachment, but filtered by ConnectionID.
            // Each attachment of the entry gets its own row in AttachmentDeleted, and all of those
            // rows share the same SystemDate and user stamp.
            if (IsAttachmentHistorySupported)
            {
                string query = "INSERT INTO {0}AttachmentDeleted " +
                             "(AttachmentID, SystemDate, SystemUser, SystemLoggedUser, ConnectionID, AttachmentBinary, " +
                             "ModifiedDate, ModifiedUser, ModifiedLoggedUser, Description, [Size], Flags, GroupName, SecurityGroup, AttachmentData, IsPrivate, " +
                             "HistoryID, PrivateSubType) " +
                             "SELECT ID AS AttachmentID, @p0 AS SystemDate, @p1 AS SystemUser, @p2 AS SystemLoggedUser, ConnectionID, AttachmentBinary, " +
                             "ModifiedDate, ModifiedUser, ModifiedLoggedUser, Description, [Size], Flags, GroupName, SecurityGroup, AttachmentData, IsPrivate, " +
                             "HistoryID, PrivateSubType " +
                             "FROM {0}Attachment " +
                             "WHERE ConnectionID = @p3; " +
                             "DELETE FROM {0}Attachment WHERE ConnectionId = @p3";
                List<IDbDataParameter> parameters = new List<IDbDataParameter>();
                parameters.Add(DataSource.CreateParameter("@p0", DateTime.UtcNow));
                parameters.Add(DataSource.CreateParameter("@p1", ToDBString(SecurityManager.CurrentWindowsUserName)));
                parameters.Add(DataSource.CreateParameter("@p2", ToDBString(SecurityManager.CurrentLoggedUserName)));
                parameters.Add(DataSource.CreateParameter("@p3", DataSource.GetGuidValue(connection.ID)));
                // Both statements go out as one command under the caller's transaction, so rolling
                // that transaction back undoes the archive copies and the deletes together.
                DataSource.ExecuteNonQuery(string.Format(query, DataSource.SQLTablePrefix), transaction as IDbTransaction, parameters.ToArray());
                return;
            }
            // Plain removal when no history is kept; it still runs under the caller's transaction.
            string deleteQuery = "DELETE FROM {0}Attachment WHERE ConnectionId=@p0";
            IDbDataParameter[] deleteParameters = new IDbDataParameter[1];
            deleteParameters[0] = DataSource.CreateParameter("@p0", DataSource.GetGuidValue(connection.ID));
            DataSource.ExecuteNonQuery(string.Format(deleteQuery, DataSource.SQLTablePrefix), transaction as IDbTransaction, deleteParameters);
        }

        /// <summary>
        /// Lists the archived versions of one attachment. LogConverterHelper turns the rows into
        /// AttachmentHistoryEntity objects, and these are wrapped in a SortableBindingList for
        /// binding.
        /// </summary>
        public override SortableBindingList<AttachmentHistoryEntity> GetAttachmentHistory(Guid connectionID, Guid attachmentID)
        {
            string query =
                "SELECT AD.*, C.[Name] AS ConnectionName FROM {0}AttachmentDeleted AD INNER JOIN {0}Connection C ON AD.ConnectionID = C.ID " +
                "WHERE ConnectionID=@p0 AND AttachmentID=@p1 " +
                "ORDER BY SystemDate DESC";
            IDbDataParameter[] parameters = new IDbDataParameter[2];
            parameters[0] = DataSource.CreateParameter("@p0", connectionID);
            parameters[1] = DataSource.CreateParameter("@p1", attachmentID);
            // The inner join drops history rows whose entry no longer exists in the Connection
            // table. Results are ordered newest deletion first.
            return LogConverterHelper.ToAttachmentHistoryEntities(DataSource.GetData(string.Format(query, DataSource.SQLTablePrefix), parameters)).ToSortableBindingList();
        }

        /// <summary>
        /// Loads the live attachments of an entry. A null entry gives null, while an entry with no
        /// rows gives an empty list.
        /// </summary>
        public override SortableBindingList<AttachmentItem> GetAttachments(Connection connection)
        {
            if (connection == null)
                return null;

            string query = "SELECT * FROM {0}Attachment WHERE ConnectionID = @p0";
            IDbDataParameter[] parameters = new IDbDataParameter[1];
            parameters[0] = DataSource.CreateParameter("@p0", DataSource.GetGuidValue(connection.ID));
            return this.BuildAttachmentsFromRows(string.Format(query, DataSource.SQLTablePrefix), parameters);
        }

        public override SortableBindingList<AttachmentHistoryEntity> GetAttachmentsHistoryDeleted(Guid connectionID)
        {
            // Returns every deleted attachment of one entry, newest first. Rows for entries
            // missing from the Connection table are left out by the join.
            string query =
                "SELECT AD.*, C.[Name] AS ConnectionName FROM {0}AttachmentDeleted AD INNER JOIN {0}Connection C ON AD.ConnectionID = C.ID " +
                "WHERE ConnectionID = @p0 " +
                "ORDER BY SystemDate DESC";
            IDbDataParameter[] parameters = new IDbDataParameter[1];
            parameters[0] = DataSource.CreateParameter("@p0", connectionID);
            // Uses the same conversion as GetAttachmentHistory, so both lists hold entities of the
            // same shape.
            return LogConverterHelper.ToAttachmentHistoryEntities(DataSource.GetData(string.Format(query, DataSource.SQLTablePrefix), parameters)).ToSortableBindingList();
        }

        public override byte[] GetDeletedDocument(AttachmentItem attachmentItem)
        {
            if (attachmentItem == null) return null;

            string query =
                "SELECT " +
                "   AttachmentData " +
                "FROM " +
                "   {0}AttachmentDeleted " +
                "WHERE " +
                "   HistoryID = {1}";
            IDbDataParameter[] parameters = new IDbDataParameter[1];
            parameters[0] = DataSource.CreateParameter("@p0", DataSource.GetGuidValue(attachmentItem.ID));
            var byteArray =
                DataSource.ExecuteScalar<byte[]>(string.Format(query, DataSource.SQLTablePrefix, DataSource.GetParameterMarker(1), DataSource.GetNextParameterMarker(1)),
                    parameters);

            // Only non-null content goes to DecryptAttachment; a null result is passed back
            // unchanged.
            if (byteArray != null)
                return DecryptAttachment(attachmentItem, byteArray);

            return byteArray;
        }

        /// <summary>
        /// Fetches the encrypted content of a live attachment by its ID and returns it decrypted. A
        /// null item, no row or a null column gives null.
        /// </summary>
        public override byte[] GetDocument(AttachmentItem attachmentItem, bool officeCacheSync = false)
        {
            if (attachmentItem == null) return null;

            string query =
              "SELECT " +
              "   AttachmentData " +
              "FROM " +
              "   {0}Attachment " +
              "WHERE " +
              "   ID = {1}";

            IDbDataParameter[] parameters = new IDbDataParameter[1];
            parameters[0] = DataSource.CreateParameter("@p0", DataSource.GetGuidValue(attachmentItem.ID));
            var document = DataSource.ExecuteScalar<byte[]>(
                string.Format(query, DataSource.SQLTablePrefix, DataSource.GetParameterMarker(1), DataSource.GetNextParameterMarker(1)), parameters);

            if (document != null)
                return DecryptAttachment(attachmentItem, document);

            return document;
        }

        /// <summary>
        /// Returns the item record stored for an entry's private sub-type, without its content.
        /// AttachmentBinary holds the item serialized as text, so it is read as a string and
        /// deserialized; a null or empty value means no match and gives null.
        /// </summary>
        public override AttachmentItem GetEmbeddedAttachment(string connectionID, PrivateAttachmentType privateSubType, bool officeCacheSync = false)
        {
            string query =
              "SELECT " +
              "   AttachmentBinary " +
              "FROM " +
              "   {0}Attachment " +
              "WHERE " +
              "   ConnectionID = {1} AND PrivateSubType = {2}";

            IDbDataParameter[] parameters = new IDbDataParameter[2];
            parameters[0] = DataSource.CreateParameter("@p0", DataSource.GetGuidValue(connectionID));
            // AttachmentManager converts the enum to the text stored in PrivateSubType, the same
            // conversion GetPrivateAttachments uses.
            parameters[1] = DataSource.CreateParameter("@p1", AttachmentManager.ToPrivateAttachmentTypeString(privateSubType));
            var embeddedAttachment = DataSource.ExecuteScalar<string>(
                string.Format(query, DataSource.SQLTablePrefix, DataSource.GetParameterMarker(1), DataSource.GetNextParameterMarker(1)), parameters);
            if (string.IsNullOrEmpty(embeddedAttachment))
                return null;
            return SerializationManager.LoadObjectFromString<AttachmentItem>(embeddedAttachment, true);
        }

        /// <summary>
        /// Here the sub-type comes in as the stored string itself rather than as the enum; a null
        /// entry gives null.
        /// </summary>
        public override AttachmentItem GetLastPrivateAttachment(Connection connection, string privateSubType)
        {
            if (connection == null)
                return null;

            string query =
              "SELECT " +
              "   * " +
              "FROM " +
              "   {0}Attachment " +
              "WHERE " +
              "   ConnectionID = {1} AND PrivateSubType = {2}";

            IDbDataParameter[] parameters = new IDbDataParameter[2];
            parameters[0] = DataSource.CreateParameter("@p0", DataSource.GetGuidValue(connection.ID));
            parameters[1] = DataSource.CreateParameter("@p1", privateSubType);
            var attachmentList = this.BuildAttachmentsFromRows(
                string.Format(query, DataSource.SQLTablePrefix, DataSource.GetParameterMarker(1), DataSource.GetNextParameterMarker(1)), parameters);
            // The query has no ORDER BY, so with several matches the item returned is whichever
            // row the database lists first. An empty result gives null.
            if (attachmentList.Count == 0)
                return null;

            return attachmentList[0];
        }

        public override SortableBindingList<AttachmentItem> GetPrivateAttachments(Connection connection, PrivateAttachmentType privateSubType)
        {
            if (connection == null)
                return null;

            string query =
              "SELECT " +
              "   * " +
              "FROM " +
              "   {0}Attachment " +
              "WHERE " +
              "   ConnectionID = @p0 AND PrivateSubType = @p1";

            IDbDataParameter[] parameters = new IDbDataParameter[2];
            parameters[0] = DataSource.CreateParameter("@p0", DataSource.GetGuidValue(connection.ID));
            parameters[1] = DataSource.CreateParameter("@p1", AttachmentManager.ToPrivateAttachmentTypeString(privateSubType));
            var attachmentList = this.BuildAttachmentsFromRows(string.Format(query, DataSource.SQLTablePrefix), parameters);
            return attachmentList;
        }

        /// <summary>
        /// Creates a new attachment row with encrypted content. If a row with the item's ID already
        /// exists, it instead updates that row's metadata through the one-argument overload and
        /// returns, leaving the content column as it is.
        /// </summary>
        public override void SaveAttachment(AttachmentItem attachmentItem, string fileName, byte[] data)
        {
            base.SaveAttachment(attachmentItem, fileName, data);
            // The base call runs before this null check, so it receives null arguments too.
            if (attachmentItem == null || data == null) return;

            if (this.AttachmentExists(attachmentItem.ID))
            {
                this.SaveAttachment(attachmentItem);
                return;
            }

            // These item fields are set before the item is serialized into AttachmentBinary below,
            // so the stored copy carries them. Size on the item is the plain length, while the
            // Size column gets the encrypted length.
            attachmentItem.Size = data.Length;
            attachmentItem.CreationDateTime = DateTime.UtcNow;
            attachmentItem.CreatedBy = SecurityManager.CurrentWindowsUserName;
            // Only the name part is kept: Path.GetFileName turns "C:\docs\a.pdf" into "a.pdf". A
            // null or empty name leaves the item's current Filename.
            if (!string.IsNullOrEmpty(fileName))
                attachmentItem.Filename = Path.GetFileName(fileName);

            // The content is always encrypted before storage, which is why Flags is written as
            // IsEncrypted.
            var cipherData = EncryptAttachment(attachmentItem, data);
            // The column list and the value list each gain their optional part only when history
            // is supported. The two conditional pieces must stay in step, or the column and value
            // counts no longer match.
            var query =
              "INSERT INTO " +
              "   {0}Attachment" +
              "   (ID, ConnectionID, AttachmentBinary, [Description], CreationDate, ModifiedDate, CreatedBy, AttachmentData, Size, Flags, GroupName, SecurityGroup, IsPrivate, HistoryID, PrivateSubType" +
              (IsAttachmentHistorySupported == true ? ", ModifiedUser, ModifiedLoggedUser" : string.Empty) +
              ") " +
              "VALUES (" +
              "   @p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14" +
              (IsAttachmentHistorySupported == true ? ", @p16, @p17" : string.Empty) +
              ")";
            if (IsAttachmentHistorySupported)
                query = string.Format(query, DataSource.SQLTablePrefix, "    ", "    ");
            else
                query = string.Format(query, DataSource.SQLTablePrefix, string.Empty, string.Empty);
            List<IDbDataParameter> parameters = new List<IDbDataParameter>();
            // @p0 stores the item's ID, the key that AttachmentExists, the update overload and the
            // reads all look up. @p2 is the serialized item, taken after the fields above were
            // set.
            parameters.AddRange(new IDbDataParameter[]
            {
                DataSource.CreateParameter("@p0", attachmentItem.ID),
                DataSource.CreateParameter("@p1", attachmentItem.ConnectionID),
                DataSource.CreateParameter("@p2", SerializationManager.SaveObjectToString(attachmentItem)),
                DataSource.CreateParameter("@p3", ToDBString(attachmentItem.Description)),
                DataSource.CreateParameter("@p4", DateTime.UtcNow),
                DataSource.CreateParameter("@p5", DateTime.UtcNow),
                DataSource.CreateParameter("@p6", SecurityManager.CurrentWindowsUserName),
                DataSource.CreateParameter("@p7", cipherData),
                DataSource.CreateParameter("@p8", cipherData.Length),
                DataSource.CreateParameter("@p9", AttachmentFlags.IsEncrypted),
                DataSource.CreateParameter("@p10", attachmentItem.GroupName),
                DataSource.CreateParameter("@p11", attachmentItem.SecurityGroup),
                DataSource.CreateParameter("@p12", attachmentItem.IsPrivate),
                DataSource.CreateParameter("@p13", DatabaseConnectionDataSource.ToDBGuid(attachmentItem.HistoryID)),
                DataSource.CreateParameter("@p14", attachmentItem.PrivateSubType),
            });
            if (IsAttachmentHistorySupported)
            {
                parameters.AddRange(new IDbDataParameter[]
                {
                    DataSource.CreateParameter("@p15", DateTime.UtcNow),
                    DataSource.CreateParameter("@p16", ToDBString(SecurityManager.CurrentWindowsUserName)),
                    DataSource.CreateParameter("@p17", ToDBString(SecurityManager.CurrentLoggedUserName)),
                });
            }

            DataSource.ExecuteNonQuery(query, parameters.ToArray());
        }
        
        /// <summary>
        /// Updates the metadata of an existing row: the serialized item, description, group,
        /// security group, privacy flag, history link and sub-type. AttachmentData and Size are not
        /// changed. An ID with no row updates nothing.
        /// </summary>
        public override void SaveAttachment(AttachmentItem attachmentItem)
        {
            base.SaveAttachment(attachmentItem);
            if (attachmentItem == null) return;

            // The modification stamps are set on the item before it is serialized into
            // AttachmentBinary, so the stored copy and the audit columns agree.
            attachmentItem.ModifiedDate = DateTime.UtcNow;
            attachmentItem.ModifiedUsername = SecurityManager.CurrentWindowsUserName;
            attachmentItem.ModifiedLoggedUsername = SecurityManager.CurrentLoggedUserName;
            // With history support the audit goes to ModifiedDate, ModifiedUser and
            // ModifiedLoggedUser; otherwise it goes to ModifiedBy and ModifiedDate. The branches
            // below add the matching parameters.
            string query =
                "UPDATE " +
                "   {0}Attachment " +
                "SET " +
                "    ConnectionID = @p5, AttachmentBinary = @p6, [Description] = @p0, GroupName = @p7, SecurityGroup = @p8, IsPrivate = @p9, HistoryID = @p10, PrivateSubType = @p11, " +
                (IsAttachmentHistorySupported == true ? "    " + "ModifiedDate = @p4, ModifiedUser = @p1, ModifiedLoggedUser = @p2 " : "    ModifiedBy = @p3, ModifiedDate = @p4 ") +
                "WHERE " +
                "   ID = @p12";
            List<IDbDataParameter> parameters = new List<IDbDataParameter>();
            parameters.AddRange(new IDbDataParameter[]
            {
                DataSource.CreateParameter("@p5", DataSource.GetGuidValue(attachmentItem.ConnectionID)),
                DataSource.CreateParameter("@p6", SerializationManager.SaveObjectToString(attachmentItem)),
                DataSource.CreateParameter("@p0", ToDBString(attachmentItem.Description)),
                DataSource.CreateParameter("@p7", attachmentItem.GroupName),
                DataSource.CreateParameter("@p8", DataSource.GetGuidValue(attachmentItem.SecurityGroup)),
                DataSource.CreateParameter("@p9", attachmentItem.IsPrivate),
                DataSource.CreateParameter("@p10", DataSource.GetGuidValue(attachmentItem.HistoryID)),
                DataSource.CreateParameter("@p11", attachmentItem.PrivateSubType),
            });

            if (IsAttachmentHistorySupported)
            {
                parameters.AddRange(new IDbDataParameter[]{
                    DataSource.CreateParameter("@p4", attachmentItem.ModifiedDate),
                    DataSource.CreateParameter("@p1", ToDBString(attachmentItem.ModifiedUsername)),
                    DataSource.CreateParameter("@p2", ToDBString(attachmentItem.ModifiedLoggedUsername))
                });
            }
            else
            {
                // This branch takes a fresh UtcNow rather than the ModifiedDate set on the item
                // just before, so the column and the serialized copy can differ slightly.
                parameters.AddRange(new IDbDataParameter[]{
                    DataSource.CreateParameter("@p3", SecurityManager.CurrentWindowsUserName),
                    DataSource.CreateParameter("@p4",  DateTime.UtcNow)
                });
            }

            // The ID is added last and selects the row; a value with no match leaves the table
            // unchanged without any error.
            parameters.Add(DataSource.CreateParameter("@p12", DataSource.GetGuidValue(attachmentItem.ID)));

            DataSource.ExecuteNonQuery(string.Format(query, DataSource.SQLTablePrefix), parameters.ToArray());
        }

        /// <summary>
        /// Reads an archived version by its AttachmentDeleted ID, and a null ID gives null. It
        /// makes two trips: one for the encrypted content, and one for the full row, which is
        /// deserialized into an item so DecryptAttachment can use it.
        /// </summary>
        public override byte[] GetDocument(int? attachmentHistoryID)
        {
            if (attachmentHistoryID == null)
                return null;

            var queryDeleted =
                "SELECT " +
                "   AttachmentData " +
                "FROM " +
                "   {0}AttachmentDeleted " +
                "WHERE " +
                "   ID=@p0";

            IDbDataParameter[] dataParameters = new IDbDataParameter[1];
            dataParameters[0] = DataSource.CreateParameter("@p0", attachmentHistoryID);
            var byteArray =
                DataSource.ExecuteScalar<byte[]>(string.Format(queryDeleted, DataSource.SQLTablePrefix), dataParameters);

            var rowQuery =
                "SELECT *" +
                "FROM " +
                "   {0}AttachmentDeleted " +
                "WHERE " +
                "   ID=@p0";
            IDbDataParameter[] rowParameters = new IDbDataParameter[1];
            rowParameters[0] = DataSource.CreateParameter("@p0", attachmentHistoryID);
            // The archived row is rebuilt through the same AttachmentBinary and SecurityGroup
            // columns as live rows, since the archive copies keep those columns.
            var attachments = this.BuildAttachmentsFromRows(string.Format(rowQuery, DataSource.SQLTablePrefix), rowParameters);

            return DecryptAttachment(attachments[0], byteArray);
        }

        /// <summary>
        /// Replaces the content and metadata of an existing attachment. Bytes passed in are stored
        /// as given; only when they are null is the file at attachmentPath read and encrypted here.
        /// The item must not be null, because it is written to first.
        /// </summary>
        public override void UpdateAttachment(AttachmentItem attachmentItem, string filename, byte[] nullableBytes, string attachmentPath)
        {
            attachmentItem.ModifiedDate = DateTime.UtcNow;
            attachmentItem.ModifiedUsername = SecurityManager.CurrentWindowsUserName;
            attachmentItem.ModifiedLoggedUsername = SecurityManager.CurrentLoggedUserName;

            // Without history support only ModifiedBy is set in the row. In that case the new
            // ModifiedDate reaches the database only inside the serialized AttachmentBinary.
            var query =
                "UPDATE " +
                "   {0}Attachment " +
                "SET " +
                "   AttachmentBinary = @p0, Size = @p6, Flags = @p4, AttachmentData = @p5, GroupName = @p7, SecurityGroup = @p8, HistoryID = @p9, PrivateSubType = @p10, " +
                (IsAttachmentHistorySupported == true ? "   ModifiedDate = @p1, ModifiedUser = @p2, ModifiedLoggedUser = @p3 " : "   ModifiedBy = @p12 ") +
                "WHERE " +
                "   ID = @p11";

            if (nullableBytes == null)
                nullableBytes = EncryptAttachment(attachmentItem, FileUtils.ReadAllBytes(attachmentPath));
            // Size and Filename are set before serialization so that AttachmentBinary reflects the
            // new content. Size here is the length of the bytes actually stored.
            attachmentItem.Size = nullableBytes.Length;
            attachmentItem.Filename = filename;

            List<IDbDataParameter> parameters = new List<IDbDataParameter>();
            parameters.Add(DataSource.CreateParameter("@p0", SerializationManager.SaveObjectToString(attachmentItem)));

            parameters.AddRange(new IDbDataParameter[]{
                DataSource.CreateParameter("@p6", nullableBytes.Length),
                DataSource.CreateParameter("@p4", AttachmentFlags.IsEncrypted),
                DataSource.CreateParameter("@p5", nullableBytes),
                DataSource.CreateParameter("@p7", attachmentItem.GroupName),
                DataSource.CreateParameter("@p8", attachmentItem.SecurityGroup),
                DataSource.CreateParameter("@p9", DataSource.GetGuidValue(attachmentItem.HistoryID)),
                DataSource.CreateParameter("@p10", attachmentItem.PrivateSubType)
            });

            if (IsAttachmentHistorySupported)
            {
                parameters.AddRange(new IDbDataParameter[]
                    {
                        DataSource.CreateParameter("@p1", attachmentItem.ModifiedDate),
                        DataSource.CreateParameter("@p2", ToDBString(attachmentItem.ModifiedUsername)),
                        DataSource.CreateParameter("@p3", ToDBString(attachmentItem.ModifiedLoggedUsername)),
                    });
            }
            else
            {
                parameters.Add(DataSource.CreateParameter("@p12", SecurityManager.CurrentWindowsUserName));
            }

            // The ID parameter is added last and picks the row to update.
            parameters.Add(DataSource.CreateParameter("@p11", DataSource.GetGuidValue(attachmentItem.ID)));
            DataSource.ExecuteNonQuery(string.Format(query, DataSource.SQLTablePrefix), parameters.ToArray());
        }

        /// <summary>
        /// Counts rows with the given ID, and any count above zero, duplicates included, means the
        /// attachment exists. The three-argument SaveAttachment uses this to choose between insert
        /// and update. Because it is virtual, a subclass can replace the check.
        /// </summary>
        protected virtual bool AttachmentExists(Guid attachmentID)
        {
            var query = "SELECT COUNT(*) FROM {0}Attachment WHERE ID = @p0";
            IDbDataParameter[] parameters = new IDbDataParameter[1];
            parameters[0] = DataSource.CreateParameter("@p0", DataSource.GetGuidValue(attachmentID));
            return DataSource.ExecuteScalar(string.Format(query, DataSource.SQLTablePrefix), parameters) > 0;
        }

        #region Private helpers

        /// <summary>
        /// Rebuilds an AttachmentItem from the serialized AttachmentBinary column, then overwrites
        /// its SecurityGroup with the column value, so the column wins over the copy inside the
        /// text. A null, DBNull or empty column gives Guid.Empty.
        /// </summary>
        private static AttachmentItem BuildAttachmentItemFromDataRow(DataRow fav)
        {
            var attachmentItem = SerializationManager.LoadObjectFromString<AttachmentItem>(fav["AttachmentBinary"].ToString(), true);
            Guid securityGroup = Guid.Empty;
            if (!fav["SecurityGroup"].IsNullOrDBNullOrEmpty())
            {
                securityGroup = fav["SecurityGroup"].ToString().ToGuid();
            }
            attachmentItem.SecurityGroup = securityGroup;
            return attachmentItem;
        }

        /// <summary>
        /// Runs the query and maps each row in order; no rows give an empty list rather than null.
        /// Every query passed here must return the AttachmentBinary and SecurityGroup columns.
        /// </summary>
        private SortableBindingList<AttachmentItem> BuildAttachmentsFromRows(string query, IDbDataParameter[] parameters)
        {
            DataTable table = DataSource.GetData(query, parameters);
            var attachments = new SortableBindingList<AttachmentItem>();
            foreach (DataRow fav in table.Rows)
                attachments.Add(DatabaseAttachmentSubDataSource.BuildAttachmentItemFromDataRow(fav));

            return attachments;
        }

        #endregion
    }
}

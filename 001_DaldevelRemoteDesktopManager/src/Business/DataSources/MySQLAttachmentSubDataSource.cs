/*
 * Copies the current attachments of a set of connections into an attachment history table on
 * MySQL, all within one transaction. DoAfterSessionResurrected opens a connection through the
 * owning DataSource and runs a prepared select once per connection ID, buffering every returned
 * row into an AttachmentRow. Once all readers are closed, it runs a prepared insert once per
 * buffered row, stamping each row with the current UTC time and the Windows and logged-in user
 * names. Any exception inside the try rolls the whole batch back and is shown in a message box
 * instead of propagating.
 */
using System;
using System.Data;
using System.Collections.Generic;

using MySqlConnector;

using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class MySQLAttachmentSubDataSource : DatabaseAttachmentSubDataSource
    {
        public override Boolean IsPrivateAttachmentSupported => true;
        public override Boolean IsSupported => true;
        /// <summary>
        /// The history copy below runs only while this flag is true; a subclass returning false
        /// makes DoAfterSessionResurrected return at once.
        /// </summary>
        public override Boolean IsAttachmentHistorySupported => true;

        public override void DoAfterSessionResurrected(Guid[] connectionIDs)
        {
            if (!IsAttachmentHistorySupported)
            {
                return;
            }

            // Returns before any database connection is opened when ArrayUtils.IsNullOrEmpty
            // reports no IDs to copy.
            if (ArrayUtils.IsNullOrEmpty(connectionIDs))
            {
                return;
            }

            // The cast requires the data source to create MySqlConnector connections; the using
            // block disposes the connection on every path, including after the catch.
            using (MySqlConnection dbConnection = (MySqlConnection)this.DataSource.CreateDbConnection())
            {
                // Failures while opening the connection or starting the transaction happen outside
                // the try and reach the caller instead of the message box.
                this.DataSource.OpenConnection(dbConnection);

                // One transaction covers both the selects and the inserts, so the history copy is
                // all or nothing; each command is bound to it explicitly.
                MySqlTransaction transaction = dbConnection.BeginTransaction();

                try
                {
                    MySqlCommand selectCommand;
                    IDbDataParameter idSelect;

                    MySqlCommand insertCommand;
                    IDbDataParameter idInsert, ownerIDInsert, dataSizeInsert, createdDateInsert, modifiedDateInsert,
                        createdSessionIDInsert, modifiedSessionIDInsert, ownerTypeInsert, createdByInsert, modifiedByInsert,
                        isCompressedInsert, mimeTypeNameInsert, privateOnlyInsert, dataInsert, fileNameInsert, descriptionInsert;

                    selectCommand = (MySqlCommand)this.DataSource.CreateDbCommand(Resources.Resources.DB_Select_Attachments, dbConnection);
                    selectCommand.Transaction = transaction;

                    // A single parameter object is reused for every ID; only its Value changes,
                    // which lets the prepared select run repeatedly.
                    idSelect = this.DataSource.CreateParameter("@ID", DbType.Guid);
                    selectCommand.Parameters.Add(idSelect);

                    this.DataSource.PrepareDbCommand(selectCommand);
                    selectCommand.Prepare();

                    // Rows are buffered here rather than inserted while reading, because an open
                    // data reader occupies the MySQL connection until it is disposed. Attachment
                    // data is therefore held in memory for every connection before any insert
                    // runs.
                    List<AttachmentRow> attachmentsRow = new List<AttachmentRow>();

                    for (Int32 i = 0; i < connectionIDs.Length; i++)
                    {
                        Guid connectionId = connectionIDs[i];
                        idSelect.Value = connectionId;

                        IDataReader reader = selectCommand.ExecuteReader();

                        try
                        {
                            while (reader.Read())
                            {
                                // Columns are read by ordinal, so this mapping depends on the
                                // column order of DB_Select_Attachments; Data alone is read by
                                // name. Nullable columns become DBNull.Value, so they pass
                                // straight into the insert parameters.
                                AttachmentRow attachmentRow = new AttachmentRow
                                {
                                    ID = connectionId,
                                    OwnerID = reader.GetString(0),
                                    Name = reader.GetString(1),
                                    MimeType = reader.IsDBNull(6) ? DBNull.Value : (Object)reader.GetString(6),
                                    CreatedDateTime = reader.IsDBNull(4) ? DBNull.Value : (Object)reader.GetDateTime(4),
                                    CreatedBy = reader.GetString(5),
                                    Data = reader.IsDBNull(2) ? DBNull.Value : reader["Data"],
                                    FileSize = reader.IsDBNull(3) ? DBNull.Value : (Object)reader.GetInt32(3),
                                    CreatedSessionID = reader.IsDBNull(7) ? DBNull.Value : (Object)reader.GetInt32(7),
                                    IsCompressed = reader.IsDBNull(9) ? DBNull.Value : (Object)reader.GetBoolean(9),
                                    ModifiedBy = reader.IsDBNull(16) ? DBNull.Value : (Object)reader.GetString(16),
                                    ModifiedDateTime = reader.IsDBNull(20) ? DBNull.Value : (Object)reader.GetString(20),
                                    ModifiedSessionID = reader.IsDBNull(8) ? DBNull.Value : (Object)reader.GetString(8),
                                    OwnerType = reader.IsDBNull(21) ? DBNull.Value : (Object)reader.GetString(21),
                                    PrivateOnly = reader.IsDBNull(22) ? DBNull.Value : (Object)reader.GetString(22),
                                    Description = reader.IsDBNull(10) ? DBNull.Value : (Object)reader.GetString(10),
                                };

                                attachmentsRow.Add(attachmentRow);
                            }
                        }
                        finally
                        {
                            // Disposing in finally frees the connection for the next
                            // ExecuteReader, even if a row fails to map.
                            reader?.Dispose();
                        }
                    }

                    // Created only after every reader has been disposed, so it can run on the same
                    // connection and transaction.
                    insertCommand = new MySqlCommand(Resources.Resources.DB_Insert_AttachmentsHistory, dbConnection, transaction);

                    idInsert = this.DataSource.CreateParameter("@ID", DbType.Guid);
                    ownerIDInsert = this.DataSource.CreateParameter("@OwnerID", DbType.Guid);
                    fileNameInsert = this.DataSource.CreateParameter("@Name", DbType.String);
                    mimeTypeNameInsert = this.DataSource.CreateParameter("@MimeTypeName", DbType.String);
                    createdDateInsert = this.DataSource.CreateParameter("@CreatedDateTime", DbType.DateTime);
                    createdByInsert = this.DataSource.CreateParameter("@CreatedBy", DbType.String);
                    dataInsert = this.DataSource.CreateParameter("@Data", DbType.Binary);
                    dataSizeInsert = this.DataSource.CreateParameter("@DataSize", DbType.Int32);
                    createdSessionIDInsert = this.DataSource.CreateParameter("@CreatedSessionID", DbType.Int32);
                    isCompressedInsert = this.DataSource.CreateParameter("@IsCompressed", DbType.Int32);
                    modifiedByInsert = this.DataSource.CreateParameter("@ModifiedBy", DbType.String);
                    // ModifiedDateTime, ModifiedSessionID, OwnerType and PrivateOnly are typed as
                    // strings, matching the GetString reads in the select loop.
                    modifiedDateInsert = this.DataSource.CreateParameter("@ModifiedDateTime", DbType.String);
                    modifiedSessionIDInsert = this.DataSource.CreateParameter("@ModifiedSessionID", DbType.String);
                    ownerTypeInsert = this.DataSource.CreateParameter("@OwnerType", DbType.String);
                    privateOnlyInsert = this.DataSource.CreateParameter("@PrivateOnly", DbType.String);
                    descriptionInsert = this.DataSource.CreateParameter("@Description", DbType.String);

                    // The save time and both user names are computed once, so every history row
                    // from one call shares them; the user names pass through ToDBString before
                    // binding.
                    insertCommand.Parameters.Add(this.DataSource.CreateParameter("@HistorySaveDateTime", DateTime.UtcNow));
                    insertCommand.Parameters.Add(this.DataSource.CreateParameter("@HistorySaveWindowsUser", ToDBString(SecurityManager.CurrentWindowsUserName)));
                    insertCommand.Parameters.Add(this.DataSource.CreateParameter("@HistorySaveBy", ToDBString(SecurityManager.CurrentLoggedUserName)));
                    insertCommand.Parameters.Add(idInsert);
                    insertCommand.Parameters.Add(ownerIDInsert);
                    insertCommand.Parameters.Add(fileNameInsert);
                    insertCommand.Parameters.Add(mimeTypeNameInsert);
                    insertCommand.Parameters.Add(createdDateInsert);
                    insertCommand.Parameters.Add(createdByInsert);
                    insertCommand.Parameters.Add(dataInsert);
                    insertCommand.Parameters.Add(dataSizeInsert);
                    insertCommand.Parameters.Add(createdSessionIDInsert);
                    insertCommand.Parameters.Add(isCompressedInsert);
                    insertCommand.Parameters.Add(modifiedByInsert);
                    insertCommand.Parameters.Add(modifiedDateInsert);
                    insertCommand.Parameters.Add(modifiedSessionIDInsert);
                    insertCommand.Parameters.Add(ownerTypeInsert);
                    insertCommand.Parameters.Add(privateOnlyInsert);
                    insertCommand.Parameters.Add(descriptionInsert);

                    // Prepared once, then executed per row with only parameter values changing, in
                    // the same order of PrepareDbCommand and Prepare as the select.
                    this.DataSource.PrepareDbCommand(insertCommand);

                    insertCommand.Prepare();

                    // Each buffered row becomes one history insert; if no attachments were found,
                    // the loop runs zero times and an empty transaction is committed.
                    foreach (AttachmentRow attachmentsHistory in attachmentsRow)
                    {
                        idInsert.Value = attachmentsHistory.ID;
                        ownerIDInsert.Value = attachmentsHistory.OwnerID;
                        fileNameInsert.Value = attachmentsHistory.Name;
                        mimeTypeNameInsert.Value = attachmentsHistory.MimeType;
                        createdDateInsert.Value = attachmentsHistory.CreatedDateTime;
                        createdByInsert.Value = attachmentsHistory.CreatedBy;
                        dataInsert.Value = attachmentsHistory.Data;
                        dataSizeInsert.Value = attachmentsHistory.FileSize;
                        createdSessionIDInsert.Value = attachmentsHistory.CreatedSessionID;
                        isCompressedInsert.Value = attachmentsHistory.IsCompressed;
                        modifiedByInsert.Value = attachmentsHistory.ModifiedBy;
                        modifiedDateInsert.Value = attachmentsHistory.ModifiedDateTime;
                        modifiedSessionIDInsert.Value = attachmentsHistory.ModifiedSessionID;
                        ownerTypeInsert.Value = attachmentsHistory.OwnerType;
                        privateOnlyInsert.Value = attachmentsHistory.PrivateOnly;
                        descriptionInsert.Value = attachmentsHistory.Description;
                        insertCommand.ExecuteNonQuery();
                    }

                    // Reached only after every select and insert has succeeded.
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    // Undoes every insert made so far; the error text is shown to the user and not
                    // rethrown, so the caller sees a normal return.
                    transaction.Rollback();
                    MessageBoxHelper.ShowErrorMessage(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Carries one attachment between the read and insert phases; most properties are Object,
        /// so each can hold either a value or DBNull.Value for direct parameter binding.
        /// </summary>
        private class AttachmentRow
        {
            public Object Data { get; set; }
            public String OwnerID { get; set; }
            /// <summary>
            /// Holds the connection ID that was passed to the select, not a value from the result
            /// set.
            /// </summary>
            public Guid ID { get; set; }
            public Object CreatedDateTime { get; set; }
            public Object CreatedBy { get; set; }
            public Object Name { get; set; }
            public Object Description { get; set; }
            public Object FileSize { get; set; }
            public Object CreatedSessionID { get; set; }
            public Object ModifiedSessionID { get; set; }
            public Object ModifiedDateTime { get; set; }
            public Object IsCompressed { get; set; }
            public Object OwnerType { get; set; }
            public Object ModifiedBy { get; set; }
            public Object PrivateOnly { get; set; }
            public Object MimeType { get; set; }
        }
    }
}

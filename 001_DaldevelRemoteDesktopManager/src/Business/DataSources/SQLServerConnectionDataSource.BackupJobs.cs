/*
 * Backs up a web application folder and keeps the backup log tables that track those jobs.
 * ExecuteWebJob inserts a BackupLog row first, then copies WebAppPhysicalPath into a Temp folder
 * under the job path, zips it and prunes old backups, reporting each outcome through LogBackup
 * against that row's id. The read methods load the oldest job from VBackupJob and a job's logs
 * from VBackupLog, turning rows into entities with ToBackupJobEntity and ToBackupLogEntity.
 * Database errors in the reads are sent to the server log and turned into null results.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using Daldevel.Utils.Continuable;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    [Serializable]
    [XmlSerializerAssembly("RemoteDesktopManager.Core.XmlSerializers")]
    public partial class SQLServerConnectionDataSource : DatabaseConnectionDataSource
    {
        /// <summary>
        /// Passed by ExecuteWebJob as the StartDate of every BackupLog row it inserts.
        /// </summary>
        DateTime roundedDownDateTime;

        /// <summary>
        /// Source folder copied by ExecuteWebJob; a null, empty or whitespace value fails the job
        /// before any copy.
        /// </summary>
        public string WebAppPhysicalPath { get; set; }

        /// <summary>
        /// Runs one web backup: log row, temp copy, zip, cleanup, final log.
        /// databaseBackupJobSuccess becomes the Success flag of the completed entry, so the web
        /// backup reports failure whenever the database backup failed.
        /// </summary>
        public void ExecuteWebJob(BackupJobEntity job, string fileName, bool databaseBackupJobSuccess)
        {
            // A disabled job returns before the try block, so it writes no log row and never
            // touches the Temp folder.
            if (!job.IsEnabled)
            {
                return;
            }

            Stopwatch stopwatch = Stopwatch.StartNew();

            // Staging folder for the copied files, e.g. job.Path "D:\Backups" gives
            // "D:\Backups\Temp"; it is deleted in the finally block.
            string tempWebCopyPath = FileUtils.Combine(job.Path, "Temp");
            // The row is inserted before any check, so every later failure is logged against this
            // id, even when fileName turns out to be empty.
            Guid guid = RecordBackupInformation(job.ID, roundedDownDateTime, fileName);

            try
            {
                if (!System.IO.Directory.Exists(tempWebCopyPath))
                {
                    // FileUtils.CreateDirectory reports failure by returning false, which ends the
                    // job with an invalid-path entry.
                    if (!FileUtils.CreateDirectory(tempWebCopyPath))
                    {
                        LogBackup(guid, false, string.Format("Job Info: {0} - {1}", job.Path, fileName), MsgResources.InvalidBackupPath, stopwatch.Elapsed);
                        stopwatch.Stop();
                        if (job.FailureNotification)
                        {
                            UIManager.ShowErrorMessage(MsgResources.TheWebBackupPathIsInvalid);
                        }
                        return;
                    }
                }

                // A missing file name is logged but never shown to the user, even when
                // FailureNotification is set.
                if (string.IsNullOrEmpty(fileName))
                {
                    stopwatch.Stop();
                    LogBackup(guid, false, string.Format("Job Info: {0} - {1}", job.Path, fileName), MsgResources.UnableToRetrieveBackupFileNameInformation, stopwatch.Elapsed);
                    return;
                }

                // Checked here rather than at entry, so the temp folder may already exist and is
                // still removed in the finally block.
                if (string.IsNullOrWhiteSpace(WebAppPhysicalPath))
                {
                    stopwatch.Stop();
                    LogBackup(guid, false, string.Format("Job Info: {0} - {1}", job.Path, fileName), MsgResources.UnableToRetrieveWebApplicationPhysicalPath, stopwatch.Elapsed);
                    return;
                }

                // A failed copy stops the job before any zip is made or old backup is removed.
                if (!FileUtils.CopyFiles(WebAppPhysicalPath, tempWebCopyPath))
                {
                    stopwatch.Stop();
                    LogBackup(guid, false, string.Format("Job Info: {0} - {1}", job.Path, fileName), MsgResources.BackupFileNotCreated, stopwatch.Elapsed);
                    if (job.FailureNotification)
                    {
                        UIManager.ShowErrorMessage(MsgResources.UnableToCreateBRAROVANBackupZipFiles);
                    }
                    return;
                }

                // The archive name is the file name with ".zip" appended, e.g. "web_01" becomes
                // "web_01.zip"; the job path gets a trailing slash first.
                CreateZipFileFromFolder(StringUtils.EnsureTraillingSlash(job.Path), fileName + ".zip");
                // Pruning runs only after a successful zip, using the job's HistoryLength as the
                // number of entries to keep.
                DeleteBackupCleanup(job.ID.ToString(), job.HistoryLength);
                stopwatch.Stop();
                LogBackup(guid, databaseBackupJobSuccess, string.Format("Job Info: {0} - {1}", job.Path, fileName), MsgResources.DPSBackupCompleted, stopwatch.Elapsed);
            }
            catch (Exception e)
            {
                // Any exception from the steps above is logged as a failure with its message and,
                // if FailureNotification is set, shown to the user.
                stopwatch.Stop();
                LogBackup(guid, false, string.Format("Job Info: {0} - {1}", job.Path, fileName), e.Message, stopwatch.Elapsed);

                if (job.FailureNotification)
                {
                    UIManager.ShowErrorMessage(e.Message);
                }
            }
            finally
            {
                // Runs after every return inside the try block as well as after exceptions, so the
                // staging copy never outlives the job.
                FileUtils.DeleteDirectory(tempWebCopyPath);
            }
        }

        /// <summary>
        /// Returns the job with the earliest CreationDate, or null when the view is empty or the
        /// query throws.
        /// </summary>
        public BackupJobEntity GetDatabaseBackupJob()
        {
            try
            {
                DataTable dt = this.GetData("SELECT TOP 1 * FROM [dbo].[VBackupJob] ORDER BY CreationDate");

                if (dt == null || dt.Rows.Count == 0)
                {
                    return null;
                }

                return ToBackupJobEntity(dt.Rows[0]);
            }
            catch (Exception ex)
            {
                // Errors are sent to the server log with the Info type instead of being rethrown,
                // so callers only see null.
                var context = ex.GetType().Name + " @ GetDatabaseBackupJob" + ex.Message;
                var resultToSend = BuildErrorMessage(ex);
                Log.LogToServer(new LogServerInfo(context, resultToSend, LogMessageCategory.Acknowledgment, LogMessageType.Info));
            }
            return null;
        }

        /// <summary>
        /// Returns the job's logs newest first, or null for a null job, no rows or a query error;
        /// an empty array is never returned.
        /// </summary>
        public override BackupLogEntity[] GetDatabaseBackupLogs(BackupJobEntity backupJobEntity)
        {
            if (backupJobEntity == null)
            {
                return null;
            }

            var parameters = new IDbDataParameter[1];
            parameters[0] = this.CreateParameter("@BackupJobID", backupJobEntity.ID);

            try
            {
                DataTable dt = this.GetData("SELECT * FROM [dbo].[VBackupLog] WHERE [BackupJobID] = @BackupJobID ORDER BY CreationDate DESC", parameters);
                if (dt == null || dt.Rows.Count == 0)
                {
                    return null;
                }

                List<BackupLogEntity> backupLogs = new List<BackupLogEntity>();

                foreach (DataRow dataRow in dt.Rows)
                {
                    // ToBackupLogEntity yields null for a row with an empty ID, so the array may
                    // hold null entries.
                    backupLogs.Add(this.ToBackupLogEntity(dataRow));
                }

                return backupLogs.ToArray();
            }
            catch (Exception ex)
            {
                var context = ex.GetType().Name + " @ GetDatabaseBackupJob" + ex.Message;
                var resultToSend = BuildErrorMessage(ex);
                Log.LogToServer(new LogServerInfo(context, resultToSend, LogMessageCategory.Acknowledgment, LogMessageType.Info));
            }
            return null;
        }

        /// <summary>
        /// Maps a VBackupJob row to an entity; null for a null row or one whose ID reads as an
        /// empty string.
        /// </summary>
        public BackupJobEntity ToBackupJobEntity(DataRow dataRow)
        {
            if (dataRow == null)
            {
                return null;
            }

            if (string.IsNullOrEmpty(DataRowHelper.GetStringField(dataRow, "ID")))
            {
                return null;
            }

            return new BackupJobEntity()
            {
                ID = DataRowHelper.GetGuidField(dataRow, "ID"),
                StartDateTime = DataRowHelper.GetDateTimeField(dataRow, "StartDateTime"),
                Interval = DataRowHelper.GetDateTimeField(dataRow, "Interval"),
                HistoryLength = DataRowHelper.GetIntField(dataRow, "HistoryLength"),
                SuccessNotification = DataRowHelper.GetBoolField(dataRow, "SuccessNotification"),
                FailureNotification = DataRowHelper.GetBoolField(dataRow, "FailureNotification"),
                IsEnabled = DataRowHelper.GetBoolField(dataRow, "IsEnabled"),
                Path = DataRowHelper.GetStringField(dataRow, "Path"),
                IsEnabledDatabase = DataRowHelper.GetBoolField(dataRow, "IsEnabledDatabase"),
                PathDatabase = DataRowHelper.GetStringField(dataRow, "PathDatabase"),
                TruncateLog = DataRowHelper.GetBoolField(dataRow, "TruncateLog"),
                CopyOnly = DataRowHelper.GetBoolField(dataRow, "CopyOnly"),
                SQLBackupTimeout = DataRowHelper.GetIntField(dataRow, "SQLBackupTimeout"),
                CreationDate = DataRowHelper.GetDateTimeField(dataRow, "CreationDate"),
                CreationUsername = DataRowHelper.GetStringField(dataRow, "CreationUsername"),
                CreationLoggedUserName = DataRowHelper.GetStringField(dataRow, "CreationLoggedUserName"),
                ModifiedDate = DataRowHelper.GetDateTimeField(dataRow, "ModifiedDate"),
                ModifiedUsername = DataRowHelper.GetStringField(dataRow, "ModifiedUsername"),
                ModifiedLoggedUserName = DataRowHelper.GetStringField(dataRow, "ModifiedLoggedUserName")
            };
        }

        /// <summary>
        /// Maps a VBackupLog row to an entity, with the same null rules as ToBackupJobEntity.
        /// </summary>
        public BackupLogEntity ToBackupLogEntity(DataRow dataRow)
        {
            if (dataRow == null)
            {
                return null;
            }

            if (string.IsNullOrEmpty(DataRowHelper.GetStringField(dataRow, "ID")))
            {
                return null;
            }

            return new BackupLogEntity()
            {
                ID = DataRowHelper.GetGuidField(dataRow, "ID"),
                BackupJobID = DataRowHelper.GetGuidField(dataRow, "BackupJobID"),
                StartDate = DataRowHelper.GetDateTimeField(dataRow, "StartDate"),
                EndDate = DataRowHelper.GetDateTimeField(dataRow, "EndDate"),
                Notes = DataRowHelper.GetStringField(dataRow, "Notes"),
                Success = DataRowHelper.GetBoolField(dataRow, "Success"),
                Archived = DataRowHelper.GetBoolField(dataRow, "Archived"),
                FileName = DataRowHelper.GetStringField(dataRow, "FileName"),
                DatabaseFileName = DataRowHelper.GetStringField(dataRow, "DatabaseFileName")
            };
        }

        /// <summary>
        /// Files are cleaned up before the log rows; adId is the job id as a string.
        /// </summary>
        private void DeleteBackupCleanup(string adId, int historyLength)
        {
            CleanupFiles(adId, historyLength);
            CleanupDatabase(adId, historyLength);
        }

        /// <summary>
        /// Keeps only the historyLength most recent BackupLog rows of a job by StartDate. With
        /// historyLength 3 and five rows, the rows numbered 4 and 5 are deleted; with 0, every row
        /// of the job is deleted.
        /// </summary>
        void CleanupDatabase(string adId, int historyLength)
        {
            var sbDeleteLogs = new StringBuilder();
            sbDeleteLogs.Append("DELETE FROM [dbo].[BackupLog] WHERE [BackupLog].ID IN (SELECT ID FROM ");
            // row_number ranks the job's rows from newest StartDate (1) to oldest, and the outer
            // query picks those ranked beyond the limit.
            sbDeleteLogs.Append("(SELECT ID, row_number() OVER (ORDER BY [BackupLog].StartDate DESC) AS rowNum FROM [dbo].[BackupLog] ");
            sbDeleteLogs.Append("WHERE [BackupLog].[BackupJobID] = @BackupJobID) AS y WHERE y.rowNum > @HistoryLength)");

            IDbDataParameter[] parameters = new IDbDataParameter[2] { this.CreateParameter("@HistoryLength", historyLength), this.CreateParameter("@BackupJobID", adId) };

            // Any database error is swallowed, so a failed prune leaves the old rows in place
            // without notice.
            try
            {
                this.ExecuteNonQuery(sbDeleteLogs.ToString(), parameters);
            }
            catch { }
        }

        /// <summary>
        /// Inserts a BackupLog row with a new id, Archived false and a UTC CreationDate, and
        /// returns the id later log updates use.
        /// </summary>
        private Guid RecordBackupInformation(Guid jobId, DateTime startDate, string fileName)
        {
            StringBuilder sbInsertStatement = new StringBuilder();
            sbInsertStatement.Append("INSERT INTO [dbo].[BackupLog] ([ID], [BackupJobID], [StartDate], [CreationDate], [Archived], [FileName]) ");
            sbInsertStatement.Append("VALUES (@ID, @BackupJobID, @StartDate, @CreationDate, @Archived, @FileName)");

            Guid newGuid = Guid.NewGuid();

            IDbDataParameter[] parameters = new IDbDataParameter[6] { this.CreateParameter("@ID", newGuid), 
                                                                      this.CreateParameter("@BackupJobID", jobId), 
                                                                      this.CreateParameter("@StartDate", startDate), 
                                                                      this.CreateParameter("@CreationDate", DateTime.UtcNow), 
                                                                      this.CreateParameter("@Archived", false),
                                                                      this.CreateParameter("@FileName", fileName),
                                                                     };
            
            // If ExecuteScalar yields a value it is returned in place of the generated id;
            // otherwise the generated id is returned.
            Guid? existingGuid = this.ExecuteScalar<Guid?>(sbInsertStatement.ToString(), parameters);

            if (existingGuid.HasValue)
            {
                return existingGuid.Value;
            }

            return newGuid;
        }

        /// <summary>
        /// Inserts the same BackupLog row as RecordBackupInformation but with ExecuteNonQuery, so
        /// the generated id is always the one returned.
        /// </summary>
        private Guid RecordFailedBackupInformation(BackupJobEntity job, DateTime startDate, string fileName)
        {
            Guid newGuid = Guid.NewGuid();

            IDbDataParameter[] parameters = new IDbDataParameter[6] { this.CreateParameter("@ID", newGuid), 
                                                                      this.CreateParameter("@BackupJobID", job.ID), 
                                                                      this.CreateParameter("@StartDate", startDate), 
                                                                      this.CreateParameter("@CreationDate", DateTime.UtcNow), 
                                                                      this.CreateParameter("@Archived", false),
                                                                      this.CreateParameter("@FileName", fileName),
                                                                     };

            this.ExecuteNonQuery("INSERT INTO [dbo].[BackupLog] ([ID], [BackupJobID], [StartDate], [CreationDate], [Archived], [FileName]) VALUES (@ID, @BackupJobID, @StartDate, @CreationDate, @Archived, @FileName)", parameters);

            return newGuid;
        }
    }
}

/*
 * Holds this SQL Server data source's diagnostic and schema-change SQL text, and runs a job's
 * database backup. A backup run writes an audit row through RecordBackupInformation, checks the
 * target folder, issues BACKUP DATABASE on a new connection and checks that the file exists. It
 * then prunes older backup files through CleanupFiles and reports the outcome and elapsed time
 * through LogBackup. CleanupFiles reads the job's rows from the backup history table and deletes
 * the files of every row beyond the kept history length. The schema query's {0} slot takes a
 * derived table of object_id and Count rows, such as the statements the row count query generates.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;
using Daldevel.Compression;
using Daldevel.RemoteDesktopManager.Business.DatabaseUpgrade;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.UtilsHelper;
using Daldevel.Utils;
using Daldevel.Utils.Tracking;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public partial class SQLServerConnectionDataSource : DatabaseConnectionDataSource
    {
        // SQL Server's transient faults (service busy, moved or starting, resources, network
        // drops), which a new attempt may get past; the others end the open at once.
        private static readonly int[] TRANSIENT_ERROR_NUMBERS = { 4060, 40197, 40501, 40613, 49918, 49919, 49920, 11001, 4221, 10928, 10929, 10053, 10054, 10060, 40143, 233, 64 };

        #region Diagnostic

        /// <summary>
        /// Generates one counting statement per user table rather than counting anything itself.
        /// For table Connections in schema dbo, the CTE name is "[dbo].[Connections]", and the
        /// output row is "select &lt;object_id&gt; as object_id, 'dbo.Connections' as Name,
        /// count(*) as [Count] from [dbo].[Connections]". The brackets are stripped only inside the
        /// quoted literal, and the FROM clause keeps them.
        /// </summary>
        internal const string DIAGNOS_ROW_COUNT_SQL = @"with cteTable as (select object_id, '[' + s.Name + '].[' + t.Name + ']' as Name from sys.tables t inner join sys.schemas s on s.schema_id = t.schema_id)
select 'select ' + cast(object_id as nvarchar(10)) + ' as object_id, ''' + replace(replace(Name, '[', ''), ']', '') + ''' as Name, count(*) as [Count] from ' + Name from cteTable";

        internal const string DIAGNOS_SCHEMA = @"
select
    (select 
        @@servername as ServerName
        ,db_name() as DatabaseName
        ,user_name() as UserName
        ,suser_name() as SUserName
        ,@RDMVersion as RDMVersion
        ,(select DatabaseVersion from DatabaseInfo) as DatabaseVersion
        ,(select databasepropertyex(db_name(),'collation')) as Collation
        ,(SELECT
            serverproperty('productversion') AS [Product-Version] ,
            serverproperty('productlevel') AS [Product-Level],
            serverproperty('edition') AS Edition,
            (SELECT compatibility_level FROM sys.databases WHERE name = db_name()) AS [Compatibility-Level],
            @@VERSION AS [Version]
         FOR XML PATH(''), TYPE, ELEMENTS) as SQLServer
        ,(select
            (select max(version) from dbo.Connections) as 'dbo.Connections' , 
            (select max(version) from dbo.ConnectionHistory) as 'dbo.ConnectionHistory'
            ,@@DBTS as [DBTS]
         for xml path(''), type, elements) as Version
        ,(SELECT DATABASEPROPERTYEX(db_name(), 'RECOVERY')) AS RecoveryModel
    for xml PATH('Meta'), Type)
    -- Data
    ,(select * from (
        select 1 as Tag, null Parent, ID 'Repository!1!ID', null 'Root!2', cast(null as int) 'SessionCount!3', cast(null as binary(8)) 'Version!4' from dbo.Repository
        union
        select distinct 1, null, isnull(RepositoryID, '00000000-0000-0000-0000-000000000000'), null, null, null from dbo.Connections
        union
        select 1, null, '00000000-0000-0000-0000-000000000000', null, null, null
        union
        select 1, null, '00000000-0000-0000-0000-000000910BA1', null, null, null
        union
        select 2, 1, isnull(RepositoryID, '00000000-0000-0000-0000-000000000000'), ID, null, null from dbo.Connections where ConnectionType = 92
        union
        select 3, 1, isnull(RepositoryID, '00000000-0000-0000-0000-000000000000'), null, count(*), null from dbo.Connections group by isnull(RepositoryID, '00000000-0000-0000-0000-000000000000')
        union
        select 4, 1, isnull(RepositoryID, '00000000-0000-0000-0000-000000000000'), null, null, max(version) from dbo.Connections group by isnull(RepositoryID, '00000000-0000-0000-0000-000000000000')
    ) a order by 3, 4, 5, 6 for xml explicit, type) as Repositories
    -- stats
    ,(SELECT s.name as '@Schema', a.type_desc '@Name', count(distinct object_id) '@Count'
        FROM sys.all_objects a
            INNER JOIN sys.schemas s ON s.schema_id = a.schema_id AND s.name NOT IN ('sys', 'INFORMATION_SCHEMA')
        WHERE a.type_desc NOT IN ('SERVICE_QUEUE')
        GROUP BY a.type_desc, s.name
        ORDER BY s.name, a.type_desc
        for xml PATH('ObjectType'), ROOT('Summary'), Type)
    -- tables
    ,(
        select
            s.name as 'Schema', [Table].NAME as 'Name', isnull(c.[Count], 0) as [Count]
            -- columns
            ,(select COLUMN_NAME as Name, COLUMN_DEFAULT as [Default], d.Name as DefaultName, c.IS_NULLABLE as Nullable, c.DATA_TYPE as Type, case when CHARACTER_MAXIMUM_LENGTH = 2147483647 then null else CHARACTER_MAXIMUM_LENGTH end as Length, c.COLLATION_NAME as Collation
            from INFORMATION_SCHEMA.COLUMNS c
                inner join sys.columns c2 on c2.object_id = object_id(c.TABLE_SCHEMA + '.' + c.TABLE_NAME) and c2.name = c.COLUMN_NAME
                left outer join sys.default_constraints d on d.parent_object_id = c2.object_id and d.parent_column_id = c2.column_id
                    where c.TABLE_SCHEMA = s.name and c.TABLE_NAME = [Table].NAME
                    order by 1
                    for xml PATH('Column'), ROOT('Columns'), Type
            )
            -- constraints
            ,(select name as Name,
                (select (select 1 as Tag, null Parent, c.name as [Column!1!!ELEMENT], case when ic.is_included_column = 1 then 'Yes' else null end as [Column!1!Included]
                    from sys.index_columns ic
                        inner join sys.columns c on c.column_id = ic.column_id and c.object_id = ic.object_id
                    where
                        ic.object_id = i.object_id and ic.index_id = i.index_id
                    order by ic.is_included_column asc, ic.key_ordinal
                    for xml explicit, type).query('Column')) as [Columns],
                    lower(type_desc) as Type, case is_unique when 1 then 'YES' else 'NO'  end as [Unique], case is_primary_key when 1 then 'YES' else 'NO' end as PrimaryKey, case is_unique_constraint when 1 then 'YES' else 'NO' end as [UniqueConstraint], case is_disabled when 1 then 'YES' else 'NO' end as [Disabled]
                from sys.indexes i
                where i.object_id = [Table].object_id
                order by 1
                for xml PATH('Constraint'), ROOT('Constraints'), Type
            )
            -- FK
            ,(SELECT f.name AS ForeignKey, 
                   s.Name + '.' + object_name (f.referenced_object_id) AS ReferenceTableName, 
                   (select (select
                        col_name(fc.parent_object_id, fc.parent_column_id) AS [Column], 
                        col_name(fc.referenced_object_id, fc.referenced_column_id) AS Reference
                    from sys.foreign_key_columns as fc
                    where f.object_id = fc.constraint_object_id
                    order by 1, 2
                    for xml PATH('Column'), ROOT('Columns'), Type).query('Columns/Column')) as Columns
                FROM sys.foreign_keys AS f 
                    inner join sys.objects o on o.object_id = f.referenced_object_id
                    inner join sys.schemas s on s.schema_id = o.schema_id
                where f.parent_object_id = [Table].object_id
                order by 1
                for xml PATH('ForeignKey'), ROOT('ForeignKeys'), Type
            )
        from sys.tables [Table]
            inner join sys.schemas s on [Table].schema_id = s.schema_id
            left outer join ({0}) as c on c.object_id = [Table].object_id
        where [Table].Name not in ('sysdiagrams')
        order by Name
        for xml PATH('Table'), Type
    ) as [Tables]
    
    -- functions
    ,(SELECT * FROM (
                SELECT
                    1 AS Tag,
                    NULL AS Parent,
                    NULL AS 'Functions!1!',
                    NULL AS 'Function!2!Schema!ELEMENT',
                    NULL AS 'Function!2!Name!ELEMENT',
                    NULL AS 'Function!2!Code!cdata'
                UNION ALL
                SELECT 2, 1, null, s.name, o.name, definition
                FROM sys.sql_modules AS m 
                    INNER JOIN sys.objects o ON m.object_id = o.object_id
                    INNER JOIN sys.schemas s ON o.schema_id = s.schema_id
                WHERE type_desc like '%function%'
            ) a
        ORDER BY 5
        FOR XML EXPLICIT, TYPE)

    -- procedures
    ,(SELECT * FROM (
                SELECT
                    1 AS Tag,
                    NULL AS Parent,
                    NULL AS 'Procedures!1!',
                    NULL AS 'Procedure!2!Schema!ELEMENT',
                    NULL AS 'Procedure!2!Name!ELEMENT',
                    NULL AS 'Procedure!2!Code!cdata'
                UNION ALL
                SELECT 2, 1, null, s.Name, p.name, c.definition
                FROM sys.procedures AS p
                    LEFT OUTER JOIN sys.all_sql_modules c ON p.object_id = c.object_id
                    INNER JOIN sys.objects o ON p.object_id = o.object_id
                    INNER JOIN sys.schemas s ON o.schema_id = s.schema_id
                WHERE p.name NOT IN ('sp_creatediagram', 'sp_alterdiagram', 'sp_dropdiagram', 'sp_helpdiagramdefinition', 'sp_helpdiagrams', 'sp_renamediagram', 'sp_upgraddiagrams')
            ) a
        ORDER BY 5
        FOR XML EXPLICIT, TYPE)

    -- triggers
    ,(SELECT * FROM (
                SELECT
                    1 AS Tag,
                    NULL AS Parent,
                    NULL AS 'Triggers!1!',
                    NULL AS 'Trigger!2!Schema!ELEMENT',
                    NULL AS 'Trigger!2!Name!ELEMENT',
                    NULL AS 'Trigger!2!Code!cdata'
                UNION ALL
                SELECT 2, 1, null, s.name, t.name, c.definition
                FROM sys.triggers AS t
                    LEFT OUTER JOIN sys.all_sql_modules c ON t.object_id = c.object_id
                    INNER JOIN sys.objects o ON t.object_id = o.object_id
                    INNER JOIN sys.schemas s ON o.schema_id = s.schema_id
            ) a
        ORDER BY 5
        FOR XML EXPLICIT, TYPE)

    -- views
    ,(SELECT * FROM (
                SELECT
                    1 AS Tag,
                    NULL AS Parent,
                    NULL AS 'Views!1!',
                    NULL AS 'View!2!Schema!ELEMENT',
                    NULL AS 'View!2!Name!ELEMENT',
                    NULL AS 'View!2!Code!cdata'
                UNION ALL
                SELECT 2, 1, null, s.name, v.name, c.definition
                FROM sys.views AS v
                    LEFT OUTER JOIN sys.all_sql_modules c ON v.object_id = c.object_id
                    INNER JOIN sys.schemas s ON v.schema_id = s.schema_id
            ) a
        ORDER BY 5
        FOR XML EXPLICIT, TYPE)
FOR XML PATH('Schema'), TYPE";

        #endregion

        #region Constant

        internal const string DROP_CONSTRAINT_BY_FIELD_NAME =
            @"DECLARE @ConstraintName sysname;
SELECT 
    @ConstraintName = KCU.CONSTRAINT_NAME
FROM INFORMATION_SCHEMA.REFERENTIAL_CONSTRAINTS AS RC 
    INNER JOIN INFORMATION_SCHEMA.KEY_COLUMN_USAGE AS KCU ON KCU.CONSTRAINT_CATALOG = RC.CONSTRAINT_CATALOG AND KCU.CONSTRAINT_SCHEMA = RC.CONSTRAINT_SCHEMA  AND KCU.CONSTRAINT_NAME = RC.CONSTRAINT_NAME
WHERE
    KCU.TABLE_NAME = '{0}' AND
    KCU.COLUMN_NAME = '{1}' AND
    KCU.CONSTRAINT_SCHEMA = 'dbo';
IF @ConstraintName IS NOT NULL EXEC('alter table dbo.{0} drop constraint ' + @ConstraintName)";

        #endregion Constant

        #region Field

        private string[] indexes;

        private bool? isBRAROVANEncryptedDatabase;
        private SqlServerLoginMode loginMode;
        private bool validatedSQLAzureAuthentication;

        #endregion Field

        #region Methods

        /// <summary>
        /// Flattens an exception chain into one string, recursing once per inner exception. For an
        /// InvalidOperationException wrapping an IOException the result is
        /// "InvalidOperationException - msg\r\nstack\r\nInner exception: IOException -
        /// msg2\r\nstack2".
        /// </summary>
        public static string BuildErrorMessage(Exception exception)
        {
            // Only reached by a direct null argument; the recursion checks InnerException before
            // calling, so it stops on its own.
            if (exception == null)
                return string.Empty;

            string message = $"{exception.GetType().Name} - {exception.Message}\r\n{exception.StackTrace}";
            if (exception.InnerException != null)
                message += "\r\nInner exception: " + BuildErrorMessage(exception.InnerException);
            return message;
        }

        /// <summary>
        /// Deletes the backup files of a job's older history rows and leaves the table rows in
        /// place. The newest row is numbered 1. With historyLength 3 and five rows, rows 4 and 5
        /// (the two oldest) lose their files. With 0, every row's files go.
        /// </summary>
        public void CleanupFiles(string backupJobId, int historyLength)
        {
            StringBuilder cmd = new StringBuilder();
            // ROW_NUMBER restarts per backup_job_id, but the WHERE clause already limits it to one
            // job, so the numbering is per job in effect.
            cmd.Append("SELECT FilePath, FilePathRemote FROM\r\n");
            cmd.Append("(\r\n");
            cmd.Append("SELECT\r\n");
            cmd.Append("    ROW_NUMBER() OVER(\r\n");
            cmd.Append("    PARTITION BY backup_job_id\r\n");
            cmd.Append("    ORDER BY backup_time desc) row_cnt,\r\n");
            cmd.Append("*\r\n");
            cmd.Append("FROM dbo.brarovan_backup_job_history\r\n");
            cmd.Append("WHERE backup_job_id = @backupJobId\r\n");
            cmd.Append(") a\r\n");
            cmd.Append("WHERE row_cnt > @historyLength");

            IDbDataParameter[] parameters = new IDbDataParameter[]
            {
                CreateParameter("@historyLength", historyLength),
                CreateParameter("@backupJobId", backupJobId)
            };

            // Any failure, in the query or in a delete, ends the whole pass silently, and files
            // not yet reached stay on disk. This also keeps a cleanup error from turning a
            // finished backup into a failure.
            try
            {
                var data = GetData(cmd.ToString(), parameters.ToArray());
                // A null or empty result means nothing is older than the kept history.
                if (data == null || data.Rows.Count == 0)
                    return;

                foreach (DataRow row in data.Rows)
                {
                    var filePath = row["FilePath"] as string;
                    var filePathRemote = row["FilePathRemote"] as string;

                    // Local and remote copies are handled independently, and each is deleted only
                    // if present and valid, so a missing file is skipped rather than thrown on.
                    if (!string.IsNullOrEmpty(filePath))
                    {
                        if (FileUtils.FileIsValid(filePath))
                        {
                            File.Delete(filePath);
                        }
                    }

                    if (!string.IsNullOrEmpty(filePathRemote))
                    {
                        if (FileUtils.FileIsValid(filePathRemote))
                        {
                            File.Delete(filePathRemote);
                        }
                    }
                }
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Zips the folder's contents into a file placed inside that same folder. For "C:\Exports"
        /// and "a.zip", the zip is "C:\Exports/a.zip". A missing folder does nothing.
        /// </summary>
        public void CreateZipFileFromFolder(string folderName, string fileZipName)
        {
            if (!Directory.Exists(folderName))
                return;

            ZipHelper.CreateZipFileFromFolder(folderName + "/", string.Format("{0}/{1}", folderName, fileZipName), "", ApplicationSettings.Current.UseZipCryptoCompression);
        }

        /// <summary>
        /// Returns true without writing any audit row when database backup is disabled for the job.
        /// Otherwise it returns false on every failure path and true only after the file is
        /// confirmed. Each path stops the stopwatch before LogBackup, so the logged duration
        /// excludes the time an error dialog stays open afterwards.
        /// </summary>
        public bool ExecuteDatabaseJob(BackupJobEntity job, string fileName)
        {
            if (!job.IsEnabledDatabase)
                return true;

            string connectionString = this.ConnectionString;
            // The builder is used here only to read InitialCatalog, the database to back up and to
            // name the backup set.
            SqlConnectionStringBuilder conn = new SqlConnectionStringBuilder(connectionString);
            SqlConnectionStringBuilderExtension.IncludeFailoverPartner(conn, connectionString);

            // The audit row is written before any check, so every path below must close it through
            // LogBackup with the returned id.
            Guid auditId = this.RecordBackupInformation(job.ID, roundedDownDateTime, fileName);

            // Started after the audit row is written, so its time is not part of the measured
            // duration.
            Stopwatch sw = Stopwatch.StartNew();

            // An empty name is logged with the path "PathDatabase\", for example "D:\Backups\" for
            // job path "D:\Backups".
            if (String.IsNullOrEmpty(fileName))
            {
                sw.Stop();
                this.LogBackup(auditId, false, String.Format("{0}\\{1}", job.PathDatabase, fileName), MsgResources.UnableToRetrieveBackupFileNameInformation, sw.Elapsed);
                return false;
            }

            // The using block disposes the connection even on the early return for a bad folder,
            // which happens before it is opened.
            using (IDbConnection sqlConnection = CreateDbConnection())
            {
                try
                {
                    // Directory.Exists checks the path from this process's machine, while BACKUP
                    // TO DISK writes from the SQL Server service. The folder must therefore be
                    // reachable under the same path from both.
                    if (!Directory.Exists(job.PathDatabase))
                    {
                        sw.Stop();
                        this.LogBackup(auditId, false, String.Format("{0}\\{1}", job.PathDatabase, fileName), MsgResources.InvalidBackupPath, sw.Elapsed);

                        if (job.FailureNotification)
                            UIManager.ShowErrorMessage(MsgResources.TheDatabaseBackupPathIsInvalid);

                        return false;
                    }

                    OpenConnection(sqlConnection);
                    using (IDbCommand command = sqlConnection.CreateCommand())
                    {
                        command.CommandType = CommandType.Text;
                        // ADO.NET timeouts are in seconds, and for SqlCommand 0 means no limit;
                        // large databases need room here or ExecuteNonQuery throws into the catch
                        // below.
                        command.CommandTimeout = job.SQLBackupTimeout;
                        // BACKUP accepts variables for the database name, disk path and backup set
                        // name, so only the optional COPY_ONLY switch is formatted into the text.
                        // INIT overwrites existing backup sets in the file, SKIP bypasses
                        // expiration checks and STATS = 10 reports progress every 10 percent.
                        command.CommandText = string.Format("BACKUP DATABASE @databaseName TO DISK = @diskPath WITH {0} NOFORMAT, INIT, NAME = @backupName, SKIP, NOREWIND, NOUNLOAD, STATS = 10", 
                            job.CopyOnly ? @"COPY_ONLY, " : @"");
                        // The backup set name is derived from the catalog, for example "RDM-Full
                        // Database Backup" for catalog "RDM".
                        command.Parameters.Add(CreateParameter("@databaseName", conn.InitialCatalog));
                        command.Parameters.Add(CreateParameter("@diskPath", String.Format("{0}\\{1}", job.PathDatabase, fileName)));
                        command.Parameters.Add(CreateParameter("@backupName", conn.InitialCatalog + "-Full Database Backup"));
                        command.ExecuteNonQuery();
                    }

                    // A completed command is not taken as proof; the file must also be found and
                    // valid from this side before cleanup and success.
                    if (!FileUtils.FileIsValid(String.Format("{0}\\{1}", job.PathDatabase, fileName)))
                    {
                        sw.Stop();
                        this.LogBackup(auditId, false, String.Format("{0}\\{1}", job.PathDatabase, fileName), MsgResources.BackupFileNotCreated, sw.Elapsed);
                        if (job.FailureNotification)
                            UIManager.ShowErrorMessage(MsgResources.UnableToCreateDatabaseBackupFile);
                        return false;
                    }

                    // Pruning runs only after the new file is confirmed and before the success
                    // log; CleanupFiles swallows its own errors, so it cannot divert this method
                    // into the failure path.
                    Guid backupJobId = job.ID;
                    this.CleanupFiles(backupJobId.ToString(), job.HistoryLength);
                }
                catch (Exception ex)
                {
                    // The stopwatch is stopped first so the logged time covers only the backup
                    // attempt, not the message box shown afterwards.
                    sw.Stop();
                    this.LogBackup(auditId, false, String.Format("{0}\\{1}", job.PathDatabase, fileName), ex.Message, sw.Elapsed);

                    if (job.FailureNotification)
                        UIManager.ShowErrorMessage(ex.Message);
                    return false;
                }
                finally
                {
                    // Closes explicitly on every exit of the try, including the early returns, in
                    // addition to the disposal done by the using block.
                    sqlConnection.Close();
                }
            }

            // Reached only when no branch above returned, which means the backup file was
            // confirmed and pruning was attempted.
            sw.Stop();
            this.LogBackup(auditId, true, String.Format("{0}\\{1}", job.PathDatabase, fileName), MsgResources.DatabaseBackupCompleted, sw.Elapsed);

            return true;
        }

        #endregion Methods
    }
}

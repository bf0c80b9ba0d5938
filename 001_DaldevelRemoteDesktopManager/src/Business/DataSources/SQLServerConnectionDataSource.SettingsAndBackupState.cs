using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Security;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Data;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using System.Diagnostics.CodeAnalysis;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Managers.SecurityManagers;
using System.Security.Cryptography;
using DbTransaction = System.Data.IDbTransaction;

using RemoteDesktopManager.Business.Shared.Managers;
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public partial class SQLServerConnectionDataSource : DatabaseConnectionDataSource
    {
        [XmlIgnore]
        public ISecurityManager SecurityManagerOverride { get; private set; }

        [XmlIgnore]
        public string Password { get => string.IsNullOrEmpty(this.SafePassword) ? string.Empty : UnsafeEncryptionManager.Deobfuscate(this.SafePassword, GetPasswordPassphrase()); set => this.SafePassword = string.IsNullOrEmpty(value) ? string.Empty : UnsafeEncryptionManager.Obfuscate(value, GetPasswordPassphrase()); }

        [XmlIgnore]
        public string ForceConnectionString
        {
            // Works like Password: an empty stored value reads as empty, so ConnectionString
            // treats an unset forced string as absent.
            get => string.IsNullOrEmpty(this.SafeForceConnectionString) ? string.Empty : UnsafeEncryptionManager.Deobfuscate(this.SafeForceConnectionString, GetPasswordPassphrase());

            set => this.SafeForceConnectionString = string.IsNullOrEmpty(value) ? string.Empty : UnsafeEncryptionManager.Obfuscate(value, GetPasswordPassphrase());
        }

        public string SafePassword { get; set; }

        [DefaultValue("")]
        public string SafeForceConnectionString { get; set; }

        public string Server { get; set; }

        public string Domain { get; set; }

        /// <summary>
        /// The getter is true only for SqlServerDataSourceType.Azure. Setting false assigns the
        /// current type back to itself, so it never switches a data source away from Azure.
        /// </summary>
        [DefaultValue(false)]
        public bool SqlAzure { get => SqlServerDataSourceType == SqlServerDataSourceType.Azure; set => SqlServerDataSourceType = value ? SqlServerDataSourceType.Azure : SqlServerDataSourceType; }

        public string SchemaInfo { get; set; }

        [XmlIgnore]
        public System.Security.SecureString AuthenticationPassword { get; set; }

        /// <summary>
        /// Precedence: in private vault mode with a SQL Server parent, the parent's string wins.
        /// Otherwise a non-empty ForceConnectionString wins, and otherwise LoginMode decides. In
        /// private vault mode with a parent of another type, the code falls through to the later
        /// checks.
        /// </summary>
        public override string ConnectionString
        {
            get
            {
                if (this.PrivateVaultMode)
                {
                    if (this.PrivateVaultParentDataSource is SQLServerConnectionDataSource parentDs)
                    {
                        return parentDs.ConnectionString;
                    }

                }

                if (!string.IsNullOrEmpty(this.ForceConnectionString))
                {
                    return this.ForceConnectionString;
                }

                switch (this.LoginMode)
                {
                    case SqlServerLoginMode.Custom:
                        // Custom and Default both call EnsureConnectionCredentials before the
                        // string is built from the connection credentials.
                        this.EnsureConnectionCredentials();
                        return this.GetConnectionString();
                    case SqlServerLoginMode.AzureGlobal:
                        return GetActiveDirectoryIntegratedConnectionString();
                    case SqlServerLoginMode.IntegratedSecurityEncryptedPassword:
                        this.EnsureEncryptedPasswordCredentials();
                        return GetSqlAuthenticationMethodConnectionString();
                    case SqlServerLoginMode.Default:
                        this.EnsureConnectionCredentials();
                        // Default passes ConnectionUserName and the plain text of the
                        // ConnectionPassword secure string, with an empty second argument.
                        return this.GetConnectionString(this.ConnectionUserName, string.Empty, StringUtils.FromSecureString(this.ConnectionPassword));
                    case SqlServerLoginMode.Database:
                        // Only the database user name goes through variable expansion;
                        // DBLoginPassword is passed as stored.
                        return this.GetConnectionString(VariableManager.ExpandVariables(this.DBLoginUserName), string.Empty, this.DBLoginPassword);
                    case SqlServerLoginMode.IntegratedSecurity:
                        return GetIntegratedConnectionString();
                    default:
                        // Any LoginMode not listed above builds the string from three empty
                        // values.
                        return this.GetConnectionString(string.Empty, string.Empty, string.Empty);
                }
            }
        }

        public override bool AllowDataSourceSettingsHistory => true;

        public string ResolvedServer => VariableManager.ExpandVariables(this.Server);

        public string ResolvedDatabase => VariableManager.ExpandVariables(this.Database);

        public override string Description
        {
            get
            {
                // The displayed user is the mode's enum description for IntegratedSecurity or
                // AzureGlobal. Otherwise it is ConnectionUserName, or the variable-expanded User
                // when ConnectionUserName is empty.
                var userName = this.LoginMode == SqlServerLoginMode.IntegratedSecurity ? SqlServerLoginMode.IntegratedSecurity.GetEnumDescription() :
                                this.LoginMode == SqlServerLoginMode.AzureGlobal ? SqlServerLoginMode.AzureGlobal.GetEnumDescription() : string.IsNullOrEmpty(this.ConnectionUserName) ? VariableManager.ExpandVariables(User) : this.ConnectionUserName;
                return string.Format(MsgResources.SQLServerConnectionDataSourceDescriptionFormat, base.Description, this.ResolvedDatabase, userName);
            }
        }

        public override bool MasterPasswordEnabled => true;
        public override bool IsUserVaultRestrictionSupported => IsLogged;

        public override bool AttachmentHistorySupported => true;
        public override bool IsConfigureVersionManagementPromptSupported => true;

        public override DataSourceUsage DataSourceUsage => DataSourceUsage.Database;

        public override bool IsOriginalRepositoryIDSupported => true;

        public override bool IsIndexRebuildSupported => true;

        public override bool IsRootTemplatesSupported => true;

        public override bool IsDuplicateFolderRemovalSupported => true;

        public override bool IsPrivateVaultMigrationSupported => true;

        public override bool IsSystemSettingsPermissionsSupported => true;

        public override DataSourceCategory DataSourceCategory => DataSourceCategory.DataSourceConnection;

        public override DataSourceType DataSourceType => DataSourceType.SQLServer;

        public override string DefaultPrivateVaultSecurityProvider => SharedPasswordSecurityProvider.ProviderName;

        public override PrivateVaultConnectionType PrivateVaultConnectionTypeDefaultValue => PrivateVaultConnectionType.Default;

        [XmlIgnore]
        public bool IsRDMSMode { get; set; }

        public override bool IsAdvancedDataSource => true;

        /// <summary>
        /// In RDMS mode the version comes from the upgrader, and is 0 when Upgrader is null.
        /// </summary>
        public override int DatabaseVersion => this.IsRDMSMode ? (this.Upgrader?.DatabaseVersion ?? 0) : base.DatabaseVersion;

        public override ServerType ServerType => ServerType.SQLServer;

        public override int RecommendedVaultSize => 56;

        [DefaultValue(SqlServerLoginMode.Default)]
        public SqlServerLoginMode LoginMode { get => this.loginMode; set => this.loginMode = value; }

        /// <summary>
        /// The setter only acts on true. Assigning false is ignored and leaves LoginMode as it was,
        /// so turning integrated security off means setting LoginMode directly.
        /// </summary>
        public bool IntegratedSecurity { get => this.LoginMode == SqlServerLoginMode.IntegratedSecurity; set { if (!value) return; this.LoginMode = SqlServerLoginMode.IntegratedSecurity; } }

        [XmlIgnore]
        public bool RememberCredentialsVisible { get; set; }

        public override bool IsDisableSqlUserManagementSupported => true;

        /// <summary>
        /// The two integrated modes use the base default readiness; every other mode requires
        /// HasValidatedCredentials.
        /// </summary>
        public override bool IsAccessRequestReady => this.LoginMode == SqlServerLoginMode.IntegratedSecurityEncryptedPassword || this.LoginMode == SqlServerLoginMode.IntegratedSecurity ? base.IsAccessRequestReadyByDefault : this.HasValidatedCredentials;

        public SQLServerConnectionDataSource()
        {
            // Sets defaults that XML deserialization keeps unless the stored settings replace
            // them. SafeForceConnectionString starts empty so ConnectionString falls through to
            // LoginMode.
            this.CommandTimeout = 255;
            this.RememberCredentialsVisible = true;
            this.TrustServerCertificateMode = DefaultBoolean.False;
            this.SafeForceConnectionString = string.Empty;
            this.LoginMode = SqlServerLoginMode.Default;
        }

        public SQLServerConnectionDataSource(bool sqlAzure) : this()
        {
            // True sets the type to Azure; false leaves SqlServerDataSourceType unchanged because
            // of how the SqlAzure setter works.
            this.SqlAzure = sqlAzure;
        }

        #region private method

        /// <summary>
        /// Builds a backup database id from the alphanumeric characters of the connection's initial
        /// catalog followed by a UTC timestamp formatted to 100-nanosecond ticks. As a side effect
        /// it stores that timestamp in roundedDownDateTime for the backup-state helpers. It returns
        /// null, without touching the field, when the connection string is empty or the job
        /// interval is zero.
        /// </summary>
        private string GetDatabaseId(BackupJobEntity backupJobEntity, bool useCurrentDateTime)
        {
            string connectionString = this.ConnectionString;
            SqlConnectionStringBuilder conn = new SqlConnectionStringBuilder(connectionString);
            SqlConnectionStringBuilderExtension.IncludeFailoverPartner(conn, connectionString);
            // Callers get null here and must handle it before writing backup state.
            if (string.IsNullOrEmpty(conn.ConnectionString))
            {
                return null;
            }

            // Keeps only letters and digits: a catalog named "RDM_Prod-01" becomes "RDMProd01".
            var databaseName = new string(conn.InitialCatalog.Where(p => char.IsLetterOrDigit(p)).ToArray());

            // With useCurrentDateTime the id uses the unrounded current time and ignores the job
            // interval, so backupJobEntity is not read on this path.
            if (useCurrentDateTime)
            {
                this.roundedDownDateTime = DateTime.UtcNow;
                return string.Format("{0}{1:yyyyMMddHHmmssfffffff}", databaseName, this.roundedDownDateTime);
            }

            // The interval is a DateTime measured from DateTime.MinValue. Minutes and hours come
            // from its time of day, and days are counted from MinValue.Day (1), so an interval of
            // MinValue plus one day gives day = 1. Months and years are not considered.
            int minute = backupJobEntity.Interval.TimeOfDay.Minutes;
            int value = backupJobEntity.Interval.TimeOfDay.Hours;
            int day = backupJobEntity.Interval.Day - DateTime.MinValue.Day;

            // An interval at exactly DateTime.MinValue's day with no time means no schedule, so no
            // id is produced.
            if (day == 0 && minute == 0 && value == 0)
            {
                return null;
            }

            // Only one unit is used, chosen in the order minutes, hours, days. An interval of 1
            // hour 30 minutes rounds by 30 minutes and ignores the hour; 2 hours 0 minutes rounds
            // by 2 hours.
            if (minute > 0)
            {
                this.roundedDownDateTime = DateTime.UtcNow.RoundDown(TimeSpan.FromMinutes(minute));
                return string.Format("{0}{1:yyyyMMddHHmmssfffffff}", databaseName, DateTime.UtcNow.RoundDown(TimeSpan.FromMinutes(minute)));
            }
            else if (value > 0)
            {
                this.roundedDownDateTime = DateTime.UtcNow.RoundDown(TimeSpan.FromHours(value));
                return string.Format("{0}{1:yyyyMMddHHmmssfffffff}", databaseName, DateTime.UtcNow.RoundDown(TimeSpan.FromHours(value)));
            }
            else
            {
                this.roundedDownDateTime = DateTime.UtcNow.RoundDown(TimeSpan.FromDays(day));
                return string.Format("{0}{1:yyyyMMddHHmmssfffffff}", databaseName, DateTime.UtcNow.RoundDown(TimeSpan.FromDays(day)));
            }
        }

        /// <summary>
        /// Inserts the job when no row matches both creator and ID, otherwise updates every column
        /// except the created-on and created-by values. The interpolated string contains no holes,
        /// so it is a fixed query.
        /// </summary>
        internal override string BackupJobUpsertQuery => $@"
-- ##################################################################
if not exists(select 1 from dbo.tb_backup_job where CreatedByUserId = @CreatedByUserId AND ID = @ID)
    INSERT INTO dbo.tb_backup_job (StartDateTime, Interval, HistoryLength, SuccessNotification, FailureNotification, IsEnabled, Path, CreatedOn, CreatedByUserID, UpdatedOn, UpdatedByUserID, IsEnabledDatabase, PathDatabase, TruncateLog, CopyOnly, SQLBackupTimeout)
    VALUES(
	    @StartDateTime,
	    @Interval,
        @HistoryLength,
	    @SuccessNotification,
	    @FailureNotification,
	    @IsEnabled,
	    @Path,
        @CreatedOn, @CreatedByUserID, @UpdatedOn, @UpdatedByUserID,
        @IsEnabledDatabase, @PathDatabase, @TruncateLog, @CopyOnly, @SQLBackupTimeout
    )
else
    UPDATE dbo.tb_backup_job SET StartDateTime = @StartDateTime, Interval = @Interval, HistoryLength = @HistoryLength, SuccessNotification = @SuccessNotification, FailureNotification = @FailureNotification, IsEnabled = @IsEnabled, Path = @Path, UpdatedOn = @UpdatedOn, UpdatedByUserID = @UpdatedByUserID, IsEnabledDatabase = @IsEnabledDatabase, PathDatabase = @PathDatabase, TruncateLog = @TruncateLog, CopyOnly = @CopyOnly, SQLBackupTimeout = @SQLBackupTimeout WHERE CreatedByUserID = @CreatedByUserID AND ID = @ID
-- ##################################################################
";

        /// <summary>
        /// Upserts the job with the same insert-or-update logic as BackupJobUpsertQuery and returns
        /// ExecuteNonQuery's result. Both creator and updater are set to ConnectionUserName and
        /// both timestamps to the current UTC time. The update leaves the created columns
        /// untouched, and an existing row is updated only when its creator matches
        /// ConnectionUserName.
        /// </summary>
        private int SaveBackupJob(BackupJobEntity backupJobEntity)
        {
            List<IDbDataParameter> parameters;
            StringBuilder sqlQuery = new StringBuilder();

            sqlQuery.Append(@"
IF @CreatedByUserID = NULL
BEGIN
    set @CreatedByUserID = @UpdatedByUserID
    set @CreatedOn = @UpdatedOn
END
");
            sqlQuery.Append(@"
if not exists(select 1 from dbo.tb_backup_job where CreatedByUserID = @CreatedByUserID AND ID = @ID)");
            sqlQuery.Append(@"
INSERT INTO dbo.tb_backup_job (StartDateTime, Interval, HistoryLength, SuccessNotification, FailureNotification, IsEnabled, Path, CreatedOn, CreatedByUserID, UpdatedOn, UpdatedByUserID, IsEnabledDatabase, PathDatabase, TruncateLog, CopyOnly, SQLBackupTimeout)
    VALUES(
	    @StartDateTime,
	    @Interval,
        @HistoryLength,
	    @SuccessNotification,
	    @FailureNotification,
	    @IsEnabled,
	    @Path,
        @CreatedOn, @CreatedByUserID, @UpdatedOn, @UpdatedByUserID,
        @IsEnabledDatabase, @PathDatabase, @TruncateLog, @CopyOnly, @SQLBackupTimeout
    )");
            sqlQuery.Append(@"
else");
            sqlQuery.Append(@"
UPDATE dbo.tb_backup_job SET StartDateTime = @StartDateTime, Interval = @Interval, HistoryLength = @HistoryLength, SuccessNotification = @SuccessNotification, FailureNotification = @FailureNotification, IsEnabled = @IsEnabled, Path = @Path, UpdatedOn = @UpdatedOn, UpdatedByUserID = @UpdatedByUserID, IsEnabledDatabase = @IsEnabledDatabase, PathDatabase = @PathDatabase, TruncateLog = @TruncateLog, CopyOnly = @CopyOnly, SQLBackupTimeout = @SQLBackupTimeout WHERE CreatedByUserID = @CreatedByUserID AND ID = @ID
");
            parameters = new List<IDbDataParameter>();

            // Parameters are bound by name, so their order here need not match the SQL text.
            parameters.AddRange(new IDbDataParameter[]
            {
                CreateParameter("@StartDateTime", backupJobEntity.StartDateTime),
                CreateParameter("@Interval",  backupJobEntity.Interval),
                CreateParameter("@HistoryLength",  backupJobEntity.HistoryLength),
                CreateParameter("@SuccessNotification", backupJobEntity.SuccessNotification),
                CreateParameter("@FailureNotification", backupJobEntity.FailureNotification),
                CreateParameter("@IsEnabled", backupJobEntity.IsEnabled),
                CreateParameter("@Path", backupJobEntity.Path),

                CreateParameter("@IsEnabledDatabase", backupJobEntity.IsEnabledDatabase),
                CreateParameter("@PathDatabase", backupJobEntity.PathDatabase),
                CreateParameter("@TruncateLog",  backupJobEntity.TruncateLog),
                CreateParameter("@CopyOnly",  backupJobEntity.CopyOnly),
                CreateParameter("@SQLBackupTimeout", backupJobEntity.SQLBackupTimeout),

                CreateParameter("@UpdatedOn", DateTime.UtcNow),
                CreateParameter("@CreatedByUserID", this.ConnectionUserName),
                CreateParameter("@UpdatedByUserID", this.ConnectionUserName),

                CreateParameter("@CreatedOn", DateTime.UtcNow),

                CreateParameter("@ID", backupJobEntity.ID),
            });

            return ExecuteNonQuery(sqlQuery.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// The next start is roundedDownDateTime plus the offset: a rounded time of 14:30 with a
        /// 5-minute offset gives 14:35. The row is inserted with status 'Empty' and a NEWID()
        /// identifier only when none exists for the same database id, mode and job. Repeating the
        /// call therefore adds no duplicates.
        /// </summary>
        private void InsertBackupState(Guid backupJobId, bool databaseMode, string backupPath, string databaseId, TimeSpan offsetStartDateTime)
        {
            var dateTimeNextStart = this.roundedDownDateTime.Add(offsetStartDateTime);

            var parameters = new IDbDataParameter[]
            {
                CreateParameter("@DateTimeNextStart", dateTimeNextStart),
                CreateParameter("@DatabaseMode", databaseMode),
                CreateParameter("@BackupFileRelativePath", backupPath),
                CreateParameter("@DatabaseId", databaseId),
                CreateParameter("@BackupJobId", backupJobId),
            };

            const string sqlQuery = @"
-- ##################################################################
INSERT INTO tb_backup_state(DateTimeNextStart, DatabaseMode, BackupFileRelativePath, Status, ID, DatabaseId, BackupJobId)
SELECT @DateTimeNextStart, @DatabaseMode, @BackupFileRelativePath, 'Empty', NEWID(), @DatabaseId, @BackupJobId
WHERE NOT EXISTS (SELECT 1 FROM tb_backup_state WHERE DatabaseId = @DatabaseId AND DatabaseMode = @DatabaseMode AND BackupJobId = @BackupJobId)
-- ##################################################################
";

            ExecuteNonQuery(sqlQuery, parameters);
        }

        /// <summary>
        /// Recomputes the next start the same way and resets the status to 'Empty' on the row keyed
        /// by database id, mode and job. DatabaseMode is both set and matched, so its value never
        /// changes. When no row matches, nothing is written, and InsertBackupState is the only
        /// helper here that creates rows.
        /// </summary>
        private void UpdateBackupState(Guid backupJobId, bool databaseMode, string backupPath, string databaseId, TimeSpan offsetStartDateTime)
        {
            var dateTimeNextStart = this.roundedDownDateTime.Add(offsetStartDateTime);

            var parameters = new IDbDataParameter[]
            {
                CreateParameter("@DateTimeNextStart", dateTimeNextStart),
                CreateParameter("@DatabaseMode", databaseMode),
                CreateParameter("@BackupFileRelativePath", backupPath),
                CreateParameter("@DatabaseId", databaseId),
                CreateParameter("@BackupJobId", backupJobId),
            };

            const string sqlQuery = @"
-- ##################################################################
UPDATE tb_backup_state SET DateTimeNextStart = @DateTimeNextStart, DatabaseMode = @DatabaseMode, BackupFileRelativePath = @BackupFileRelativePath, Status= 'Empty'
WHERE DatabaseId = @DatabaseId AND DatabaseMode = @DatabaseMode AND BackupJobId = @BackupJobId
-- ##################################################################
";

            ExecuteNonQuery(sqlQuery, parameters);
        }

        #endregion
    }
}

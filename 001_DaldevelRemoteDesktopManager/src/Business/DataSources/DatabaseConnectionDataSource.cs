using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Security;
using System.Text;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

using RemoteDesktopManager.Business.Shared.Managers;
using SecurityManager = Daldevel.RemoteDesktopManager.Managers.SecurityManager;
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public abstract partial class DatabaseConnectionDataSource : BaseConnectionDataSource, IDatabaseConnectionDataSource, IDatabaseUpdater
    {
        /// <summary>
        /// These two texts are the same ones CacheFieldName returns, so changing one without the
        /// other makes them disagree.
        /// </summary>
        private const string ConnectionsViewName = "ConnectionCacheID";
        private const string IntelligentCacheViewName = "IntelligentCacheID";

        #region Interface

        #region Fields

        private string advancedParameters;
        private bool allowBetaDatabaseUpgrade;
        private bool allowNonUpgradedDataSource;
        /// <summary>
        /// Starts at 60 to match the DefaultValue attribute on CommandTimeout, so XmlSerializer
        /// leaves the element out when the value is unchanged.
        /// </summary>
        private int commandTimeout = 60;
        private string connectionDomain;
        private SecureString connectionPassword;
        private string connectionUserName;
        private string database;
        private string dbLoginUserName;
        private string lucidClientApp;
        private string dbLoginPassword;
        private bool silentUpdate;
        private int stopAtStep;
        private bool useDBLogin;
        private bool userNameEditable;
        private bool isDatabaseReachable;
        private string auxiliaryValue;

        #endregion Fields

        #region Properties

        public abstract string ConnectionString { get; }

        [DefaultValue("")]
        public string AdvancedParameters
        {
            get
            {
                // Null and empty both come back as an empty string, so callers never receive null.
                if (String.IsNullOrEmpty(this.advancedParameters))
                {
                    return String.Empty;
                }

                // A stored "Password=;" token is widened into a fuller set of pooling and timeout
                // options each time the value is read; the stored field keeps its original text.
                return StringUtils.NullToEmpty(this.advancedParameters).Replace(@"Password=;", @"Password=;Max Pool Size=2000;Connection Reset=False;Max Auto Prepare=1;Connection Timeout=5;Auto Prepare=True").Replace(@"AbortConnect=False", @"Password=;Max Pool Size=2000;Connection Reset=False;Max Auto Prepare=1;Connection Timeout=5;Auto Prepare=True");
            }
            set
            {
                this.advancedParameters = value;
            }
        }

        [DefaultValue(false)]
        public bool AllowBetaDatabaseUpgrade
        {
            get { return this.allowBetaDatabaseUpgrade; }
            set { this.allowBetaDatabaseUpgrade = value; }
        }

        public bool AllowNonUpgradedDataSource
        {
            get { return this.allowNonUpgradedDataSource; }
            set { this.allowNonUpgradedDataSource = value; }
        }

        public string CacheFieldName
        {
            // Intelligent caching selects the intelligent cache column, and every other caching
            // type falls back to the connection cache column.
            get { return this.SessionCachingType == SessionCachingType.IntelligentCaching ? "IntelligentCacheID" : "ConnectionCacheID"; }
        }

        public override bool CachingEnabled
        {
            // Caching is reported only when the base class enables it and the offline manager also
            // allows offline work for this data source.
            get { return base.CachingEnabled ? OfflineManager.AllowOffline(this, OfflineMode.OfflineCodeBehind, true) : false; }
        }

        [DefaultValue(60)]
        public int CommandTimeout
        {
            get { return this.commandTimeout; }
            set { this.commandTimeout = value; }
        }

		/// <summary>
		/// The connection credentials below are not written out by XmlSerializer and live only in
		/// memory.
		/// </summary>
		[XmlIgnore]
		public string ConnectionDomain
        {
            get { return this.connectionDomain; }
            set { this.connectionDomain = value; }
        }

		[XmlIgnore]
        public SecureString ConnectionPassword
        {
            get { return this.connectionPassword; }
            set { this.connectionPassword = value; }
        }

        [XmlIgnore]
        public string ConnectionUserName
        {
            get { return this.connectionUserName; }
            set { this.connectionUserName = value; }
        }

		public string CurrentLoggedUserName => SecurityManager.CurrentLoggedUserName;

		public override DateTime CurrentUtcTime
        {
            get
            {
                // The offset is stored per data source ID as local UTC minus database UTC, so a
                // later call needs no query. For example, a local time of 12:00:05 against a
                // database time of 12:00:00 stores 5 seconds, and a later local 12:10:05 returns
                // 12:10:00.
                var offset = SystemEventsManager.GetTimeOffset(this.ID);

                if (offset != null)
                {
                    return DateTime.UtcNow - offset.Value;
                }
                else if (OfflineManager.IsOffline)
                {
                    return DateTime.UtcNow;
                }
                else
                {
                    var now = DateTime.UtcNow;
                    // With the default SQLGetUTCDate this runs "SELECT GETUTCDATE()"; providers
                    // override the function text.
                    var dbNow = this.ExecuteScalar<DateTime>("SELECT " + this.SQLGetUTCDate);
                    SystemEventsManager.SetTimeOffset(this.ID, now - dbNow);
                    return dbNow;
                }
            }
        }

        public virtual string Database
        {
            get { return this.database; }
            set { this.database = value; }
        }

        /// <summary>
        /// IsDatabaseReachable is refreshed on each CreateDbConnection, so this reflects the most
        /// recent connection attempt.
        /// </summary>
        public override int DatabaseVersion => !this.IsDatabaseReachable ? OfflineEngine.DatabaseVersion : base.DatabaseVersion;

		[XmlIgnore]
        public string DBLoginPassword
        {
            get
            {
                if (String.IsNullOrEmpty(this.SafeDBLoginPassword))
                {
                    return String.Empty;
                }

                return UnsafeEncryptionManager.Deobfuscate(this.SafeDBLoginPassword, this.GetObfuscationKey());
            }
            set
            {
                if (String.IsNullOrEmpty(value))
                {
                    this.SafeDBLoginPassword = String.Empty;
                }
                else
                {
                    this.SafeDBLoginPassword = UnsafeEncryptionManager.Obfuscate(value, this.GetObfuscationKey());
                }
            }
        }

        public string DBLoginUserName
        {
            get { return this.dbLoginUserName; }
            set { this.dbLoginUserName = value; }
        }

		/// <summary>
		/// Access requests are ready only once both a connection user name and a non-empty password
		/// are present.
		/// </summary>
		public override bool IsAccessRequestReady => this.HasValidatedCredentials;

		public override bool IsAccessRequestSupported => true;

		public bool IsAdministrator => SecurityManager.IsAdministrator;

		public override bool IsAuthenticateSupported => true;

		public override bool IsAutomaticVersionManagementConfigurationSupported => this.IsConfigureVersionManagementPromptSupported;

		public bool IsDebug => ApplicationManager.Options.IsDebugLevel(DebugLevel.Debug);

        public bool IsDevelopmentComputer => Kernel.SystemService.IsDevelopmentComputer;

		public virtual bool IsOriginalRepositoryIDSupported => false;

		[XmlIgnore]
        public override bool IsReady
        {
            // In private vault mode with a parent source, readiness comes from the parent and the
            // local base flag is ignored.
            get { return this.PrivateVaultMode && this.PrivateVaultParentDataSource != null ? this.PrivateVaultParentDataSource.IsReady : base.IsReady; }
            set
            {
                if (this.PrivateVaultMode == true)
                {
                    var x = this.PrivateVaultDataSource;
                }

                base.IsReady = value;
            }
        }

		public virtual bool IsSystemAdministrator => false;

		public string SafeLucidClientApp
        {
            get { return this.lucidClientApp; }
            set { this.lucidClientApp = value; }
        }

		public virtual int MaxUpgradeRetry => 0;

		public string SafeDBLoginPassword
        {
            get { return this.dbLoginPassword; }
            set { this.dbLoginPassword = value; }
        }

		public virtual ServerType ServerType => ServerType.Unknown;

		[XmlIgnore]
        public bool SilentUpdate
        {
            get { return this.silentUpdate; }
            set { this.silentUpdate = value; }
        }

        public virtual string SQLTablePrefix => String.Empty;

        [XmlIgnore]
        public int StopAtStep
        {
            get { return this.stopAtStep; }
            set { this.stopAtStep = value; }
        }

        public override bool SupportOfflineMode => true;

        public virtual bool SupportResetConnectionHistorySQL => false;

        public virtual bool SupportStoredDataSourceSettings => true;

        [DefaultValue(false)]
        public virtual bool UseDBLogin
        {
            get { return this.useDBLogin; }
            set { this.useDBLogin = value; }
        }

        [DefaultValue(false)]
        public virtual bool UserNameEditable
        {
            get { return this.userNameEditable; }
            set { this.userNameEditable = value; }
        }

        [XmlIgnore]
        internal bool IsDatabaseReachable
        {
            get { return this.isDatabaseReachable; }
            set { this.isDatabaseReachable = value; }
        }

        internal virtual string SQLGetUTCDate => "GETUTCDATE()";

		internal virtual string SQLNoLock => String.Empty;

		internal virtual string SQLListSeparator => ",";

		internal virtual string SQLGetDate => "GETDATE()";

        #endregion Properties

        #endregion Interface

        #region Properties

        /// <summary>
        /// Providers override these SQL fragments to adapt the shared queries to their dialect.
        /// </summary>
        protected virtual string SQLConcatSeparator => "', '";

        protected virtual string SQLMaxVersion
        {
            get
            {
                if (this.Security.IsRepositorySupported)
                {
                    // The version query unions the version table, the repository table when
                    // supported and the server's current version, ordered descending and cut to one
                    // row, the highest.
                    return String.Format(@"SELECT max([Version]) FROM {0}Version{1}{2} UNION SELECT {3} [Version] ORDER BY [Version] DESC LIMIT 1", this.SQLTablePrefix, String.Format(@" {0}", this.SQLNoLock), String.Format(@" UNION SELECT max([Version]) [Version] FROM {0}Repository {1}", this.SQLTablePrefix, this.SQLNoLock), this.SQLServerCurrentVersion);
                }
                else
                {
                    // Without repository support, both optional slots are empty. With an empty
                    // prefix this gives "SELECT max([Version]) FROM Version UNION SELECT
                    // @serverversion [Version] ORDER BY [Version] DESC LIMIT 1".
                    return String.Format(@"SELECT max([Version]) FROM {0}Version{1}{2} UNION SELECT {3} [Version] ORDER BY [Version] DESC LIMIT 1", this.SQLTablePrefix, String.Empty, String.Empty, this.SQLServerCurrentVersion);
                }
            }
        }

        /// <summary>
        /// Both the secure password and the user name must be non-empty; either one missing makes
        /// this false.
        /// </summary>
        protected bool HasValidatedCredentials => !StringUtils.IsNullOrEmpty(this.ConnectionPassword) && !String.IsNullOrEmpty(this.ConnectionUserName);

        protected virtual string SQLServerCurrentVersion => "@serverversion";

        protected virtual bool SupportAttachmentCount => false;

        protected virtual bool SupportHandbookCount => false;

        protected virtual bool SupportTodoOpenCount => false;

        #endregion Properties

        #region Static properties

        /// <summary>
        /// The option is stored as a disable flag, so this inverts it.
        /// </summary>
        private static bool IsMultiThreadLoadingEnabled => !ApplicationManager.Options.DisableMultiThreadLoading;

        #endregion Static properties

        #region Static methods

        /// <summary>
        /// Joins the predicates with " AND " and adds no parentheses, so a predicate containing OR
        /// must already be wrapped. For example, ["a=1", "b=2"] gives "a=1 AND b=2", and a single
        /// item comes back unchanged.
        /// </summary>
        public static string BuildPredicates(List<string> predicates)
        {
            // Null or empty input gives an empty string, and the caller must then leave out any
            // WHERE keyword.
            if (predicates == null || predicates.Count == 0)
                return string.Empty;

            var sb = new StringBuilder();
            for (int i = 0; i < predicates.Count; i++)
            {
                if (i > 0)
                    sb.Append(" AND ");

                sb.Append(predicates[i]);
            }

            return sb.ToString();
        }

        /// <summary>
        /// An empty string, or one that StringUtils.ToGuid reads as Guid.Empty, becomes
        /// DBNull.Value, so an all-zero GUID is stored as SQL NULL rather than as a value.
        /// </summary>
        public static object ToDBGuid(string value)
        {
            return string.IsNullOrEmpty(value) || StringUtils.ToGuid(value) == Guid.Empty ? DBNull.Value : (object)new Guid(value);
        }

        #endregion Static methods

        #region Methods

        private void NoOperation()
        {
        }

        private string PassThrough(string value)
        {
            return value;
        }

        private string PassThroughValue(string value)
        {
            return value;
        }

        public virtual void AfterUpgrade(bool silent)
        {
            // A silent upgrade skips the success message box.
            if (silent) return;
            MessageBoxHelper.Show(Properties.MsgResources.DatabaseUpgradeSuccessful);
        }

        public override void Assign(BaseConnectionDataSource dataSource)
        {
            if (dataSource == null) return;

            base.Assign(dataSource);

            if (dataSource is DatabaseConnectionDataSource ds)
            {
                ds.UseDBLogin = this.UseDBLogin;
                ds.DBLoginUserName = this.DBLoginUserName;
                ds.SafeDBLoginPassword = this.SafeDBLoginPassword;
                ds.AllowBetaDatabaseUpgrade = this.AllowBetaDatabaseUpgrade;
            }
        }

        public virtual void BeforeUpgrade(bool silent)
        {
        }

        public override void ClearOldStyleUserVault(Guid? userID)
        {
            // A null user ID returns without touching the database.
            if (userID == null) return;
            // For every connection row whose SafeUserName holds the user ID, the stored password
            // and domain are cleared and SafeParentID is set to a newly generated GUID.
            var sql = @"Update " + this.SQLTablePrefix + @"Connection set [SafeParentID]=@SafeParentID, [SafePassword]=NULL, [SafeDomain]=NULL where [SafeUserName]=@SafeUserName";
            System.Data.IDbDataParameter[] parameters;
            parameters = new System.Data.IDbDataParameter[] { this.CreateParameter("@SafeUserName", userID.Value), this.CreateParameter("@SafeParentID", this.GetGuidValue(Guid.NewGuid(), null)), this.CreateParameter("@UserID", userID.Value) };
            this.ExecuteNonQuery(sql, parameters);
        }

        public virtual IDbCommand CreateDbCommand(string sql, IDbConnection dbConnection)
        {
            var dbCommand = dbConnection.CreateCommand();
            dbCommand.CommandText = sql;
            return dbCommand;
        }

        public virtual IDbCommand CreateDbCommand(string sql, IDbTransaction dbTransaction, IDbDataParameter[] parameters, int commandTimeout = -1, bool prepareCommand = true)
        {
            // Delegates to the connection overload using the transaction's own connection, then
            // attaches the transaction to the finished command.
            var dbCommand = this.CreateDbCommand(sql, dbTransaction.Connection, parameters, commandTimeout, prepareCommand);
            dbCommand.Transaction = dbTransaction;
            return dbCommand;
        }

        public virtual IDbCommand CreateDbCommand(string sql, IDbConnection dbConnection, IDbDataParameter[] parameters, int commandTimeout = -1, bool prepareCommand = true)
        {
            var dbCommand = this.CreateDbCommand(sql, dbConnection);
            // A value of -1 keeps the provider's default command timeout.
            if (commandTimeout != -1)
            {
                dbCommand.CommandTimeout = commandTimeout;
            }

            // Null or empty parameter arrays are skipped, so callers may pass either.
            if (!ArrayUtils.IsNullOrEmpty(parameters))
            {
                AddParameters(dbCommand, parameters);
            }

            if (prepareCommand)
            {
                // Preparation is a virtual hook, and callers can turn it off with prepareCommand.
                this.PrepareDbCommand(dbCommand);
            }

            return dbCommand;
        }

        public IDbConnection CreateDbConnection(int? connectTimeout = null)
        {
            // The plain overload always targets the configured database, never the master one.
            return this.CreateDbConnection(false, connectTimeout);
        }

        public virtual IDbConnection CreateDbConnection(bool master, int? connectTimeout = null)
        {
            // Passing "Master" asks FormatConnectionString for the server's master database
            // instead of the configured one.
            var connectionString = this.FormatConnectionString(this.ConnectionString, master ? "Master" : null, connectTimeout);

            // The reachability flag is updated before the connection object exists;
            // DatabaseVersion relies on it to choose between the offline and online versions.
            this.IsDatabaseReachable = this.IsReadyToQueryDatabase();

            return this.CreateDbConnection(connectionString);
        }

        public virtual IDbDataParameter CreateParameter(string name, DbType dbType, object value)
        {
            var prm = this.CreateParameter(name, value);
            // DbType is set after the value, so it overrides any type the provider inferred from
            // the value.
            prm.DbType = dbType;

            return prm;
        }

        public virtual IDbDataParameter CreateParameter(string name, DbType dbType, object value, int size)
        {
            var prm = this.CreateParameter(name, value);
            prm.Size = size;
            prm.DbType = dbType;

            return prm;
        }

        public virtual IDbDataParameter CreateParameter(string name, object value)
        {
            var prm = this.CreateParameter();
            prm.ParameterName = name;

            // Providers need DBNull.Value rather than null to send SQL NULL, so a null value is
            // converted here for every overload.
            if (value == null)
            {
                value = DBNull.Value;
            }

            prm.Value = value;

            return prm;
        }

        public virtual void DatabaseVersionInit(int dbVersion)
        {

        }
        #endregion Methods
    }
}

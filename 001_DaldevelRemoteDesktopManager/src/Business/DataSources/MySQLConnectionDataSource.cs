using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;
using Core;
using Daldevel.Drawing;
using Daldevel.Resources;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources.MySQL;
using Daldevel.RemoteDesktopManager.Interfaces.Business.DataSources;
using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Utils;
using MySqlConnector;
using DataTable = System.Data.DataTable;

using RemoteDesktopManager.Business.Shared.Managers;
using static Daldevel.RemoteDesktopManager.Kernel;
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    [Serializable]
    [XmlSerializerAssemblyAttribute("RemoteDesktopManager.Core.XmlSerializers")]
    public class MySQLConnectionDataSource : DatabaseConnectionDataSource
    {
        /// <summary>
        /// Port that the connection string builders leave out. A Port equal to this value, or 0,
        /// lets the driver use its own default instead of writing an explicit Port key.
        /// </summary>
        public const int MySQLDefaultPort = 3306;

        /// <summary>
        /// Command timeout in seconds given to new instances. InjectAdvancedSettings separately
        /// appends the same 60 as Default Command Timeout when the string lacks that key.
        /// </summary>
        private const int DefaultCommandTimeout = 60;

        #region Constructors

        /// <summary>
        /// Defaults for a freshly created instance: a 5 second connect timeout, a 60 second command
        /// timeout and the standard port. The SSH fields start as empty strings rather than null,
        /// matching their DefaultValue("") attributes, so XML serialization skips them until they
        /// are set.
        /// </summary>
        public MySQLConnectionDataSource()
        {
            // Defaults
            Timeout = 5;  // init property, not private variable
            CommandTimeout = DefaultCommandTimeout;
            Port = MySQLDefaultPort;
            BeforeConnectSSHFileName = string.Empty;
            BeforeConnectSSHUsername = string.Empty;
            BeforeConnectSSHDomain = string.Empty;
            // Goes through the property setter, so an empty value leaves
            // SafeBeforeConnectSSHPassword as an empty string instead of encoding anything.
            BeforeConnectSSHPassword = string.Empty;
        }

        #endregion
        #region Core.DataSources.BaseDataSource

        #region Properties

        [DefaultValue("")]
        public string BeforeConnectSSHDomain { get; set; }

        [DefaultValue("")]
        public string BeforeConnectSSHFileName { get; set; }

        [DefaultValue(false)]
        public bool BeforeConnectSSHOverrideCredentials { get; set; }

        /// <summary>
        /// Not serialized itself. Its value is round-tripped through SafeBeforeConnectSSHPassword,
        /// which holds the encoded form produced with Key().
        /// </summary>
        [XmlIgnore]
        public string BeforeConnectSSHPassword
        {
            get
            {
                // An empty or null stored value yields an empty string without calling the
                // decoder.
                return string.IsNullOrEmpty(SafeBeforeConnectSSHPassword) ? string.Empty : UnsafeEncryptionManager.Deobfuscate(SafeBeforeConnectSSHPassword, Key());
            }
            set
            {
                // Null and empty both clear the stored form to an empty string, so the getter
                // later returns an empty string for either.
                if (!string.IsNullOrEmpty(value))
                {
                    SafeBeforeConnectSSHPassword = UnsafeEncryptionManager.Obfuscate(value, Key());
                }
                else
                {
                    SafeBeforeConnectSSHPassword = string.Empty;
                }
            }
        }

        [DefaultValue("")]
        public string BeforeConnectSSHUsername { get; set; }

        public override bool AllowDataSourceSettingsHistory
        {
            get { return true; }
        }

        public override bool AttachmentHistorySupported
        {
            get { return true; }
        }

        /// <summary>
        /// The getter has side effects. It may prompt the user, throw UserCancelConnectionException
        /// or GoOfflineException from AskForMySqlLogin, and it writes ConnectionUserName and
        /// ConnectionPassword. Callers that only need a string without prompting use
        /// MySqlConnectionString instead.
        /// </summary>
        public override string ConnectionString
        {
            get
            {
                // A private vault reuses its MySQL parent's full connection string, credentials
                // included. If the parent is some other type, the string is built from this
                // instance's own fields.
                if (PrivateVaultMode)
                {
                    if (PrivateVaultParentDataSource is MySQLConnectionDataSource parent)
                    {
                        return parent.ConnectionString;
                    }
                }

                var builder = new MySqlConnectionStringBuilder();
                builder.Server = Host;
                builder.Database = Database;
                builder.ConnectionTimeout = (uint)Timeout;

                // For example, Port 3307 adds "Port=3307". Port 3306 or 0 adds nothing.
                if (Port != MySQLDefaultPort && Port != 0)
                {
                    builder.Port = Convert.ToUInt32(Port);
                }

                if (!IntegratedSecurity)
                {
                    if (AlwaysAskForPassword)
                    {
                        // Runs only until credentials have been validated; later reads reuse the
                        // ConnectionUserName and ConnectionPassword that were filled in here.
                        if (!HasValidatedCredentials)
                        {
                            // The wait indicator is hidden before a login dialog can appear over
                            // it.
                            Managers.UIManager.HideWaitProgress();

                            // Saved PowerShell credentials are looked up by this data source's ID
                            // and, when present, replace the prompt entirely.
                            var credentials = DataSourceManager.FindPowerShellCredentials(ID.ToString());
                            if (credentials != null)
                            {
                                ConnectionUserName = credentials.UserName;
                                ConnectionPassword = credentials.Password;
                            }
                            else
                            {
                                LogManager.LogDebug("MySQL login requested from: " + new StackTrace(), DebugLevel.Normal, false);
                                AskForMySqlLogin();
                            }
                        }
                    }

                    // Fallback order for each credential: the session value set by a prompt or
                    // PowerShell comes first, then the stored Password and User. A stored value
                    // therefore fills only an empty session value and never overwrites one.
                    if (StringUtils.IsNullOrEmpty(ConnectionPassword))
                    {
                        ConnectionPassword = Password.ToSecureString();
                    }

                    if (string.IsNullOrEmpty(ConnectionUserName))
                    {
                        ConnectionUserName = User;
                    }

                    if (!StringUtils.IsNullOrEmpty(ConnectionPassword))
                    {
                        builder.Password = ConnectionPassword.FromSecureString();
                    }

                    if (!string.IsNullOrEmpty(ConnectionUserName))
                    {
                        builder.UserID = ConnectionUserName;
                    }
                }

                builder.AllowUserVariables = true;

                var connectionStr = builder.ToString();

                // Integrated security is appended as raw text after the builder output, with the
                // Windows user name shortened by GetMySqlUserNameFromDomainName; no password is
                // written in this mode.
                if (IntegratedSecurity)
                {
                    var username = GetMySqlUserNameFromDomainName(SecurityManager.CurrentWindowsUserName);
                    connectionStr = $"{connectionStr};Integrated Security=True;User Id={username};";
                }

                connectionStr = InjectAdvancedSettings(connectionStr);

                // Appended after InjectAdvancedSettings so that it also catches Allow Zero
                // Datetime when the advanced parameters were the ones that added it.
                if (connectionStr.Contains("Allow Zero Datetime"))
                {
                    connectionStr = StringUtils.EnsureTraillingString(connectionStr, ";");
                    connectionStr += "Convert Zero Datetime=True;";

                }

                return connectionStr;
            }
        }

        [DefaultValue(false)]
        public bool ConnectViaSSH { get; set; }

        public override DataSourceCategory DataSourceCategory
        {
            get { return DataSourceCategory.RDM; }
        }

        public override DataSourceType DataSourceType
        {
            get { return DataSourceType.MySQL; }
        }

        public override DataSourceUsage DataSourceUsage
        {
            get { return DataSourceUsage.DatabaseConnection; }
        }

        public override string DefaultPrivateVaultSecurityProvider
        {
            get
            {
                return SharedPasswordSecurityProvider.ProviderName;
            }
        }

        /// <summary>
        /// The login part shows the integrated security description, or else the session user name,
        /// falling back to the stored User.
        /// </summary>
        public override string Description
        {
            get
            {
                var login = IntegratedSecurity ? SqlServerLoginMode.IntegratedSecurity.GetEnumDescription() : (!string.IsNullOrEmpty(ConnectionUserName) ? ConnectionUserName : User);
                return String.Format(MsgResources.MySQLConnectionDataSourceDescriptionFormat, base.Description, Database, login);
            }
        }

        public string Host { get; set; }

        [DefaultValue(false)]
        public bool IntegratedSecurity { get; set; }

        public override bool IsAdvancedDataSource
        {
            get { return true; }
        }

        public override bool IsConfigureVersionManagementPromptSupported
        {
            get { return true; }
        }

        /// <summary>
        /// The remaining overrides down to the column names are fixed capability flags that the
        /// shared data source logic reads. IsDeprecated is among them and is always true for this
        /// type.
        /// </summary>
        public override bool IsDeprecated
        {
            get { return true; }
        }

        public override bool IsDisableSqlUserManagementSupported
        {
            get { return true; }
        }

        public override bool IsDuplicateFolderRemovalSupported
        {
            get { return true; }
        }

        public override bool IsOriginalRepositoryIDSupported
        {
            get { return true; }
        }

        public override bool IsPrivateVaultMigrationSupported
        {
            get { return true; }
        }

        public override bool IsRootTemplatesSupported
        {
            get { return true; }
        }

        /// <summary>
        /// Null Security here would throw, so it is meant to be read only after the security
        /// sub-data-source exists.
        /// </summary>
        public override bool IsSystemAdministrator
        {
            get { return Security.IsSystemAdministrator; }
        }

        public override bool IsSystemSettingsPermissionsSupported
        {
            get { return true; }
        }

        public override bool MasterPasswordEnabled => true;

        public override int MaxUpgradeRetry
        {
            get { return 1; }
        }

        /// <summary>
        /// Builds a connection string from stored settings only, with no prompts or session
        /// credentials. The server is the address from GetIpCachedFallbackDnsCached rather than the
        /// raw Host, and the result gets the same advanced settings as ConnectionString but not the
        /// zero-datetime conversion.
        /// </summary>
        public string MySqlConnectionString
        {
            get {
                var builder = new MySqlConnectionStringBuilder();
                builder.Server = GetIpCachedFallbackDnsCached();
                builder.UserID = User;
                builder.Password = Password;
                builder.Database = this.Database;
                builder.ConnectionTimeout = (uint)this.Timeout;

                // In integrated mode the stored user and password are cleared from the builder,
                // and the Windows-derived user is appended as text below.
                if (IntegratedSecurity)
                {
                    builder.Password = null;
                    builder.UserID = null;
                }

                if (Port != MySQLDefaultPort && Port != 0)
                {
                    builder.Port = Convert.ToUInt32(Port);
                }

                builder.AllowUserVariables = true;

                var mySqlConnectionString = builder.ToString();

                if (IntegratedSecurity)
                {
                    var username = GetMySqlUserNameFromDomainName(SecurityManager.CurrentWindowsUserName);
                    mySqlConnectionString = $"{mySqlConnectionString};Integrated Security=True;User Id={username};";
                }

                mySqlConnectionString = InjectAdvancedSettings(mySqlConnectionString);

                return mySqlConnectionString;
            }
        }

        /// <summary>
        /// Not serialized itself. SafePassword carries the encoded value, and
        /// ShouldSerializeSafePassword drops it when integrated security is on.
        /// </summary>
        [XmlIgnore]
        public string Password
        {
            get
            {
                return String.IsNullOrEmpty(SafePassword) ? String.Empty : UnsafeEncryptionManager.Deobfuscate(SafePassword, Key());
            }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    SafePassword = UnsafeEncryptionManager.Obfuscate(value, Key());
                }
                else
                {
                    SafePassword = String.Empty;
                }
            }
        }

        [DefaultValue(MySQLDefaultPort)]
        public int Port { get; set; }

        public override PrivateVaultConnectionType PrivateVaultConnectionTypeDefaultValue
        {
            get
            {
                return PrivateVaultConnectionType.Default;
            }
        }

        public override int RecommendedVaultSize
        {
            // 512 * 1024 = 524288.
            get { return 512 * 1024; }
        }

        /// <summary>
        /// Encoded form of BeforeConnectSSHPassword. Assign copies it directly, so no decoding
        /// happens during a copy.
        /// </summary>
        public string SafeBeforeConnectSSHPassword { get; set; }

        /// <summary>
        /// Encoded form of Password. OfflineCacheDirty compares it and DisableDataSourcePassword
        /// clears it.
        /// </summary>
        public string SafePassword { get; set; }

        public override ServerType ServerType => ServerType.Dedicated;

        public override bool SupportDatabaseDiagnostic
        {
            get { return true; }
        }

        public override bool SupportDataSourceInfoHtml
        {
            get { return true; }
        }

        public override bool SupportIntelligentCaching
        {
            get { return true; }
        }

        public override bool SupportLastUsageLogs
        {
            get { return true; }
        }

        public override bool SupportMultiVaultSearch
        {
            get { return true; }
        }

        public override bool SupportPingOnline
        {
            get { return true; }
        }

        public override bool SupportUserTimeBasedAccess
        {
            // Only true after the current credentials have been validated.
            get { return HasValidatedCredentials; }
        }

        public override string SvgName
        {
            get { return SvgNames.MySQL; }
        }

        [DefaultValue(5)]
        public int Timeout { get; set; }

        public override string TypeName
        {
            get { return BusinessResources.DataSourceType_MySQL; }
        }

        public string User { get; set; }

        internal override string IntegratedSecurityColumnName => "SecurityLogin";

        internal override string LogCallLocationColumnName => "LogCallLocation";

        internal override string LogMachineColumnName => "LogMachineName";

        internal override string LogUsernameColumnName => "LogLogin";

        // The statements shared with the other kinds of server quote names with double quotes.
        internal override string ConnectionInitializerQuery => "SET SESSION sql_mode = CONCAT(@@sql_mode, ',ANSI_QUOTES')";

        /// <summary>
        /// The value is the SQL literal '.', quotes included, used as the separator text in
        /// concatenations the shared statements build.
        /// </summary>
        protected override string SQLConcatSeparator
        {
            get { return "'.'"; }
        }

        /// <summary>
        /// Takes the part of the Core schema's Version text before the first dot as a number; for
        /// example "12.3" becomes 12.
        /// </summary>
        protected override string SQLServerCurrentVersion
        {
            get
            {
                return @"SELECT Convert(substr(Version, 1, instr(Version, '.')-1),DECIMAL(38,0)) AS Version FROM __SchemaInformation where Name = 'Core'";
            }
        }

        protected override bool SupportAttachmentCount
        {
            get { return true; }
        }

        protected override bool SupportHandbookCount
        {
            get { return true; }
        }

        protected override bool SupportTodoOpenCount
        {
            get { return true; }
        }

        #endregion

        #region DataSources.DatabaseConnectionDataSource

        /// <summary>
        /// Lists the server's databases through the driver's "Databases" schema collection. The
        /// connection is disposed when the method returns, so the returned DataTable is the only
        /// result kept.
        /// </summary>
        public static DataTable GetDatabases(string connectionString)
        {
            using (var cnn = MySQLHelper.NewConnectionSafe(connectionString))
            {
                MySQLHelper.OpenConnectionSafe(cnn);

                return cnn.GetSchema("Databases");
            }
        }
        public static string GetMySqlUserNameFromDomainName(string userName)
        {
            if (string.IsNullOrEmpty(userName))
            {
                return userName;
            }

            var retVal = userName.Replace(@"NT AUTHORITY\", string.Empty).Replace(@"\", string.Empty);
            if (retVal.Length > 16)
            {
                retVal = retVal.Substring(retVal.Length - 16, 16);
            }

            return retVal;
        }

        /// <summary>
        /// Copies this instance's MySQL settings onto the argument, after the base class copies its
        /// own part. Passwords move in their encoded Safe* form, and the session ConnectionPassword
        /// and ConnectionUserName go along too, so the target can connect without prompting again.
        /// </summary>
        public override void Assign(BaseConnectionDataSource dataSource)
        {
            base.Assign(dataSource);

            if (dataSource is MySQLConnectionDataSource ds)
            {
                ds.ConnectionPassword = this.ConnectionPassword;
                ds.CommandTimeout = this.CommandTimeout;
                ds.Port = this.Port;
                ds.AlwaysAskForPassword = this.AlwaysAskForPassword;
                ds.SafePassword = this.SafePassword;
                ds.ConnectViaSSH = this.ConnectViaSSH;
                ds.IntegratedSecurity = this.IntegratedSecurity;
                ds.User = this.User;
                ds.BeforeConnectSSHOverrideCredentials = this.BeforeConnectSSHOverrideCredentials;
                ds.UserNameEditable = this.UserNameEditable;
                ds.SafeBeforeConnectSSHPassword = this.SafeBeforeConnectSSHPassword;
                ds.BeforeConnectSSHUsername = this.BeforeConnectSSHUsername;
                ds.Host = this.Host;
                ds.Database = this.Database;
                ds.Timeout = this.Timeout;
                ds.BeforeConnectSSHDomain = this.BeforeConnectSSHDomain;
                ds.BeforeConnectSSHFileName = this.BeforeConnectSSHFileName;
                ds.ConnectionUserName = this.ConnectionUserName;
                ds.AdvancedParameters = AdvancedParameters;
            }
        }

        /// <summary>
        /// Records a hash of the session password and the user name for offline use, and always
        /// returns true. When no session user name is set and Security exists, the logged-in user's
        /// name is used instead.
        /// </summary>
        public override bool Authenticate()
        {
            OfflineEngine.OfflineHash = UnsafeEncryptionManager.CreateHash(this.ConnectionPassword.FromSecureString());
            OfflineEngine.OfflineUserName = ConnectionUserName;
            if (Security != null && string.IsNullOrEmpty(OfflineEngine.OfflineUserName))
            {
                OfflineEngine.OfflineUserName = Security.CurrentLoggedUserName;
            }

            return true;
        }

        public override void ClearCredentials()
        {
            base.ClearCredentials();

            User = String.Empty;
            this.Password = String.Empty;
        }

        /// <summary>
        /// Reverses the bytes before BitConverter reads the first eight. On a little-endian machine
        /// this reads the value big-endian: {0,0,0,0,0,0,0,5} gives 5. Fewer than eight bytes makes
        /// BitConverter throw.
        /// </summary>
        public override object ConvertVersionFromBytes(byte[] bytes)
        {
            return BitConverter.ToUInt64(bytes.Reverse().ToArray(), 0);
        }

        /// <summary>
        /// In private vault mode, connections come from a parent that is a
        /// DatabaseConnectionDataSource, so the vault works against the parent's server.
        /// </summary>
        public override IDbConnection CreateDbConnection(bool master, int? connectTimeout = null)
        {
            if (PrivateVaultMode)
            {
                if (PrivateVaultParentDataSource is DatabaseConnectionDataSource parent)
                {
                    return parent.CreateDbConnection(master, connectTimeout);
                }
            }

            return base.CreateDbConnection(master, connectTimeout);
        }

        public override IDbConnection CreateDbConnection(string connectionString)
        {
            var connection = MySQLHelper.NewConnectionSafe(connectionString, this);

            // Marks the data source ready only if the helper hands back a connection that is
            // already open.
            if (connection.State == ConnectionState.Open)
            {
                IsReady = true;
            }

            return connection;
        }

        public override void DisableDataSourcePassword()
        {
            base.DisableDataSourcePassword();
            AlwaysAskForPassword = true;
            SafePassword = String.Empty;
        }

        /// <summary>
        /// On success the command is handed to the MySqlDataReader wrapper together with its
        /// reader. On failure the command is disposed here and the exception is rethrown unchanged.
        /// </summary>
        public override IDataReader ExecuteReader(string sql, IDbConnection dbConnection, IDbDataParameter[] parameters)
        {
            using (DebugStopwatchManager.Create(FormatLogSQL(sql)))
            {
                var cmd = CreateDbCommand(sql, dbConnection, parameters);
                try
                {
                    return new MySqlDataReader(cmd, cmd.ExecuteReader());
                }
                catch
                {
                    cmd?.Dispose();
                    throw;
                }
            }
        }

        /// <summary>
        /// Same as the connection overload, but the command is created from the transaction.
        /// </summary>
        public override IDataReader ExecuteReader(string sql, IDbTransaction dbTransaction, IDbDataParameter[] parameters = null)
        {
            using (DebugStopwatchManager.Create(FormatLogSQL(sql)))
            {
                var cmd = CreateDbCommand(sql, dbTransaction, parameters);
                try
                {
                    return new MySqlDataReader(cmd, cmd.ExecuteReader());
                }
                catch
                {
                    cmd?.Dispose();
                    throw;
                }
            }
        }

        public override int ExecuteScript(string script, IDbConnection dbConnection)
        {
            return ExecuteScriptInternal(script, dbConnection, null);
        }

        /// <summary>
        /// Runs on the transaction's own connection so that every statement in the script takes
        /// part in the transaction.
        /// </summary>
        public override int ExecuteScript(string script, IDbTransaction dbTransaction)
        {
            var dbConnection = dbTransaction.Connection;
            return ExecuteScriptInternal(script, dbConnection, dbTransaction);
        }

        public override string GetErrorMessageInformation()
        {
            return $"MySQL v{DatabaseVersion}";
        }

        public override string GetSchemaXml()
        {
            return MySQLHelper.GetDatabaseSchema(ConnectionString);
        }

        /// <summary>
        /// Sets the dirty flag first, so every early return below leaves it set. The flag is
        /// cleared again only when every comparison and equality check falls through. A base class
        /// that already flagged the cache dirty ends the method at once, and an original of another
        /// type leaves the flag as the base set it.
        /// </summary>
        public override void OfflineCacheDirty(BaseConnectionDataSource original)
        {
            base.OfflineCacheDirty(original);

            if (IsOfflineCacheDirty)
            {
                return;
            }

            if (original is MySQLConnectionDataSource originalDs)
            {
                IsOfflineCacheDirty = true;

                if (BaseConnectionDataSource.OriginalCompare(originalDs.Database, Database))
                {
                    return;
                }
                if (BaseConnectionDataSource.OriginalCompare(originalDs.SafePassword, SafePassword))
                {
                    return;
                }
                if (BaseConnectionDataSource.OriginalCompare(originalDs.Host, Host))
                {
                    return;
                }
                if (BaseConnectionDataSource.OriginalCompare(originalDs.User, User))
                {
                    return;
                }
                if (BaseConnectionDataSource.OriginalCompare(originalDs.ConnectionPassword, ConnectionPassword))
                {
                    return;
                }
                if (BaseConnectionDataSource.OriginalCompare(originalDs.ConnectionUserName, ConnectionUserName))
                {
                    return;
                }

                if (originalDs.UserNameEditable != UserNameEditable)
                {
                    return;
                }
                if (originalDs.IntegratedSecurity != IntegratedSecurity)
                {
                    return;
                }

                IsOfflineCacheDirty = false;
            }
        }

        /// <summary>
        /// Only when the helper reports success is the session switched to ANSI_QUOTES.
        /// PrepareDbCommand's double-quoted identifiers rely on that mode, so a connection opened
        /// any other way would read them as strings.
        /// </summary>
        public override void OpenConnection(IDbConnection dbConnection)
        {
            if (MySQLHelper.OpenConnectionSafe(dbConnection, this))
            {
                IsReady = true;

                using (var command = dbConnection.CreateCommand())
                {
                    command.CommandText = ConnectionInitializerQuery;
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// An empty Host counts as offline. When the ping method is None, or the host name contains
        /// "azure", the source is reported online without probing. Any exception is logged silently
        /// and reported as offline.
        /// </summary>
        public override bool PingOnline()
        {
            try
            {
                if (string.IsNullOrEmpty(Host))
                {
                    return false;
                }

                if (this.PingOnlineMethod == PingOnlineMethod.None || Host.ToLower().Contains("azure"))
                {
                    return true;
                }

                return PingManager.IsOnline(new IsOnlineParameter(Host, Port));
            }
            catch (Exception ex)
            {
                LogManager.LogSilentError(ex);
                return false;
            }
        }

        /// <summary>
        /// Both user names are passed cleaned with quadruple: true. A failure is shown to the user
        /// in a message box and is not rethrown.
        /// </summary>
        public override void RemoveDuplicateFolders()
        {
            var param = new IDbDataParameter[]
            {
                CreateParameter("@WindowsUser",  DatabaseConnectionDataSource.CleanUserName(SecurityManager.CurrentWindowsUserName,  quadruple: true)   ),
                CreateParameter("@CurrentUser",  DatabaseConnectionDataSource.CleanUserName(SecurityManager.CurrentLoggedUserName,  quadruple: true)  ),
            };

            try
            {
                ExecuteNonQuery(@"call %Prefix%RemoveDuplicateFolders(@WindowsUser, @CurrentUser);", param);
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowErrorMessage(ex.Message);
            }
        }

        public override void ResetCacheIDSQL()
        {
            this.ExecuteNonQuery(string.Format("Delete from {0}Cache Where IsGloballyID=1", SQLTablePrefix));
        }

        public override void SetUser(string username)
        {
            User = username;
        }

        /// <summary>
        /// XmlSerializer consults these ShouldSerialize methods. Under integrated security neither
        /// the encoded password nor the user is written. User is also skipped when empty, and
        /// UserNameEditable is written only when true and not in integrated mode.
        /// </summary>
        public bool ShouldSerializeSafePassword()
        {
            return this.IntegratedSecurity == false;
        }

        public bool ShouldSerializeUser()
        {
            return this.IntegratedSecurity == true ? false : string.IsNullOrEmpty(this.User) == false;
        }

        public bool ShouldSerializeUserNameEditable()
        {
            if (UserNameEditable)
            {
                return this.IntegratedSecurity == false;
            }

            return false;
        }

        /// <summary>
        /// For example, ("DAY", 7, "NOW()") yields "AddDate(NOW(), INTERVAL 7 DAY)".
        /// </summary>
        public override string SQLGetDateAdd(string datepart, int number, string dateString)
        {
            return $"AddDate({dateString}, INTERVAL {number} {datepart})";
        }

        /// <summary>
        /// Returns an empty string on success, the generic failure message when opening fails, or
        /// the exception's message. Without an argument it reads ConnectionString, which may prompt
        /// for a login.
        /// </summary>
        public override string TestConnection(string connectionString = null)
        {
            try
            {
                connectionString = connectionString ?? this.ConnectionString;
                using (var cnn = MySQLHelper.NewConnectionSafe(connectionString))
                {
                    return MySQLHelper.OpenConnectionSafe(cnn) ? "" : (MsgResources.ConnectionFailed);
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        internal override void AddOrRemoveConnectionsSqlServer(IEnumerable<Connection> cons, IDbTransaction dbTransaction)
        {
            // Does nothing outside a transaction.
            if (dbTransaction == null)
            {
                return;
            }

            ExecuteNonQuery("call %Prefix%AddOrRemoveConnections(@ConnectionString);", dbTransaction);
        }

        internal override ISecurityProvider CreateSecurityProviderInternal(string password)
        {
            return new SharedPasswordSecurityProvider() { Passphrase = password.ToSecureString() };
        }

        internal override string FormatConnectionErrorMessage(Exception ex)
        {
            // Only an error whose message contains both helper markers is mapped to the message
            // about being unable to save the user. Every other error goes to the base formatting.
            if (ex != null && ex.Message.Contains(MySQLHelper.ConnectionErrorMessage) && ex.Message.Contains(MySQLHelper.SavePrincipalError))
            {
                return String.Format(MsgResources.MySQLUnableToSaveTheUserInTheDatabase, Kernel.ApplicationService.ApplicationName);
            }

            return base.FormatConnectionErrorMessage(ex);
        }

        /// <summary>
        /// Overrides the database and timeouts on an existing string, and turns pooling off
        /// whenever either override is given. An empty or null string is returned unchanged.
        /// </summary>
        internal override string FormatConnectionString(string connectionString, string database = null, int? commandTimeout = null)
        {
            if (string.IsNullOrEmpty(connectionString))
            {
                return connectionString;
            }

            var builder = new MySqlConnectionStringBuilder(connectionString);
            if (!string.IsNullOrEmpty(database))
            {
                builder.Database = database;
                builder.Pooling = false;
            }

            if (commandTimeout.HasValue)
            {
                builder.ConnectionTimeout = System.Convert.ToUInt32(Math.Max(commandTimeout.Value, (int)System.Transactions.TransactionManager.DefaultTimeout.TotalSeconds)) * 1000;
                builder.DefaultCommandTimeout = (uint)builder.ConnectionTimeout;
                builder.Pooling = false;
            }

            return builder.ToString();
        }

        /// <summary>
        /// The statements name the tables with the %Prefix% placeholder; the data source's table
        /// prefix takes its place before the command runs. The names that the statements shared
        /// with SQL Server put in brackets are quoted the way this server reads them.
        /// </summary>
        public override void PrepareDbCommand(IDbCommand dbCommand)
        {
            // The table prefix is filled in before the bracket rewrite. For example, with prefix
            // "rdm_", "select [ID] from %Prefix%Cache" becomes select "ID" from rdm_Cache.
            dbCommand.CommandText = dbCommand.CommandText?.Replace("%Prefix%", SQLTablePrefix);
            if (dbCommand.CommandText != null)
                dbCommand.CommandText = System.Text.RegularExpressions.Regex.Replace(dbCommand.CommandText, @"\[(\w+)\]", "\"$1\"");
            base.PrepareDbCommand(dbCommand);
        }

        /// <summary>
        /// Counts below 1 are raised to 1. With 3, TableID grows by 3, and wrapping the new value
        /// in LAST_INSERT_ID makes it readable through LAST_INSERT_ID() later in the same session.
        /// </summary>
        internal override string FormatNextIDSSQL(int idCount = 1)
        {
            idCount = Math.Max(1, idCount);
            return $"update %Prefix%Cache set TableID=LAST_INSERT_ID(TableID + {idCount}) where ID = @TableID";
        }

        protected override AttachmentSubDataSource CreateAttachmentSubDataSource()
        {
            return new MySQLAttachmentSubDataSource();
        }

        protected override IDbDataAdapter CreateDbDataAdapter(IDbCommand dbCommand)
        {
            return new MySqlDataAdapter { SelectCommand = (MySqlCommand)dbCommand };
        }

        protected override HandbookSubDataSource CreateHandbookSubDataSource()
        {
            return new MySQLHandbookSubDataSource();
        }

        protected override InformationSubDataSource CreateInformationSubDataSource()
        {
            return new Business.DataSources.MySQL.MySQLInformationSubDataSource();
        }

        protected override LogSubDataSource CreateLogSubDataSource()
        {
            return new MySQLLogSubDataSource();
        }

        protected override IDbDataParameter CreateParameter()
        {
            return new MySqlParameter();
        }

        protected override SecuritySubDataSource CreateSecuritySubDataSource()
        {
            return new MySQLSecuritySubDataSource();
        }

        protected override StateSubDataSource CreateStateSubDataSource()
        {
            return new Business.DataSources.MySQL.MySQLStateSubDataSource();
        }

        protected override TodoSubDataSource CreateTodoSubDataSource()
        {
            return new Business.DataSources.MySQL.MySQLTodoSubDataSource();
        }

        protected override string InjectAdvancedSettings(string connectionString)
        {
            connectionString = base.InjectAdvancedSettings(connectionString);

            if (!connectionString.Contains("Default Command Timeout"))
            {
                connectionString = StringUtils.EnsureTraillingString(connectionString, ";");
                connectionString += "Default Command Timeout=60;";
            }
            if (!connectionString.Contains("Use Compression"))
            {
                connectionString = StringUtils.EnsureTraillingString(connectionString, ";");

                connectionString += "Use Compression=True;";
            }

            return connectionString;
        }

        /// <summary>
        /// Commands that are not MySqlCommand yield nothing. Text that splits into a single piece
        /// returns the original command untouched, so "A;" keeps its semicolon. "A;B" becomes two
        /// clones that keep the original connection and parameters but each carry one statement.
        /// </summary>
        protected override IEnumerable<IDbCommand> SplitCommands(IDbCommand dbCommand)
        {
            if (!(dbCommand is MySqlCommand command))
            {
                return new IDbCommand[0];
            }

            var splittedCmd = dbCommand.CommandText.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

            if (splittedCmd.Length == 1)
            {
                return new IDbCommand[] { dbCommand };
            }

            var commands = new List<IDbCommand>();

            foreach (var sql in splittedCmd)
            {
                var clone = command.Clone();
                clone.CommandText = sql;
                commands.Add(clone);
            }

            return commands;
        }

        /// <summary>
        /// Writes one entry through a stored procedure inside the given transaction. An empty
        /// encrypted payload skips the write entirely. Because IsAdvancedDataSource is always true
        /// here, the MergeConnection call with repository arguments is the one built.
        /// </summary>
        protected override void UpdateConnection(Connection connection, IDbTransaction dbTransaction, ISecurityProvider provider, Guid? repositoryID)
        {
            // Set before encryption so that the provider serializes the entry in the default mode.
            connection.SerializationMode = SerializationMode.Default;

            string sProviderData = provider.Encrypt(this, connection);

            if (String.IsNullOrEmpty(sProviderData))
            {
                return;
            }

            string command = "call %Prefix%AddConnection(@EntryDBSGuid, @EntryDBOwner, @Name, @Group, @ConnectionType, @ConnectionSubType, @ProviderData, @Icon, @MetaInformation, @SecurityGroup, @CreateTime, @ModifiedTime, @CreatedByUser, @CreatedByWinUser, @ModifiedByUser, @ModifiedByWinUser, @PermissionChanged)";

            List<IDbDataParameter> @params = new List<IDbDataParameter>();

            @params.Add(CreateParameter("@ProviderData", sProviderData));

            bool addEntryID = true;

            if (IsAdvancedDataSource)
            {
                command = "call %Prefix%MergeConnection(@EntryDBSGuid, @EntryDBOwner, @Name, @Group, @ConnectionType, @ConnectionSubType, @ProviderData, @Icon, @MetaInformation, @SecurityGroup, @CreateTime, @ModifiedTime, @CreatedByUser, @CreatedByWinUser, @ModifiedByUser, @ModifiedByWinUser, @PermissionChanged, @RepositoryID, @OriginalRepositoryID);";

                object oSecurityGroup = connection.SecurityGroup;
                // An empty or unreadable group Guid is sent as NULL instead of Guid.Empty.
                if (StringUtils.ToGuid(oSecurityGroup) == Guid.Empty)
                {
                    oSecurityGroup = DBNull.Value;
                }

                @params.Add(CreateParameter("@SecurityGroup", oSecurityGroup));

                @params.Add(CreateParameter("@Name", connection.Name));
                @params.Add(CreateParameter("@ConnectionType", connection.ConnectionType));
                @params.Add(CreateParameter("@ConnectionSubType", connection.ConnectionSubType));
                @params.Add(CreateParameter("@Group", connection.Group));
                @params.Add(CreateParameter("@Icon", RDMOBusinessHelper.GetMetaDataString(connection)));
                @params.Add(CreateParameter("@CreateTime", DateTime.UtcNow));
                @params.Add(CreateParameter("@CreatedByWinUser", DatabaseConnectionDataSource.CleanUserName(SecurityManager.CurrentWindowsUserName, quadruple: false)));
                @params.Add(CreateParameter("@CreatedByUser", DatabaseConnectionDataSource.CleanUserName(SecurityManager.CurrentLoggedUserName, quadruple: false)));
                SetUnsafePasswordParameter(connection, @params);

                // When a permission change is flagged, the argument is renamed and given a fresh
                // Guid. Otherwise the call passes NULL in its place.
                if (Security != null && Security.IsPermissionChangedSupported && connection.PermissionChanged)
                {
                    command = command.Replace("@PermissionChanged", string.Format("@PermissionChanged{0}", "NotChanged"));
                    @params.Add(CreateParameter("@PermissionChangedNotChanged", GetGuidValue(Guid.NewGuid())));
                }
                else
                {
                    command = command.Replace("@PermissionChanged", "NULL");
                }

                // When repositories are supported, the entry Guid is added inside this branch, and
                // addEntryID is cleared so that it is not added a second time below.
                if (Security != null && Security.IsRepositorySupported)
                {
                    var cacheParams = new List<IDbDataParameter>();
                    cacheParams.Add(CreateParameter("@RepositoryID", GetRepositoryID(connection, repositoryID)));
                    cacheParams.Add(CreateParameter("@EntryDBSGuid", GetGuidValue(connection.ID)));

                    //cache
                    if (this.ExecuteScalar<object>(string.Format("Select 1 from {0}Cache", SQLTablePrefix), dbTransaction, cacheParams.ToArray()) == null)
                    {
                        command = @"If @EntryDBSGuid Is Null Then Set @EntryDBSGuid = @NewEntryDBSGUID;ELSE SET G_EVENT_COUNTER = 999999; END IF;".Replace("@IfDbNull", command);
                    }
                    command = command.Replace("@kEntryDBVersion", string.Format("If({0}, G_EVENT_COUNTER + 1, @kEntryDBVersion)", "False"));

                    @params.Add(CreateParameter("@RepositoryID", GetRepositoryID(connection, repositoryID)));
                    @params.Add(CreateParameter("@EntryDBSGuid", GetGuidValue(connection.ID)));
                    addEntryID = false;
                    @params.Add(CreateParameter("@OriginalRepositoryID", ConnectionDefinitionManager.DefaultRepositoryID));
                }
                else
                {
                    command = command.Replace("@kEntryDBVersion", string.Empty);
                }
            }

            // Reached without repository support, where the entry Guid still has to be supplied.
            if (addEntryID)
            {
                @params.Add(CreateParameter("@EntryDBSGuid", GetGuidValue(connection.ID)));
            }

            // Fills the table prefix into the call text.
            command = command.Replace("%Prefix%", SQLTablePrefix);

            this.ExecuteNonQuery(command, dbTransaction, @params.ToArray());
        }

        #endregion

        #endregion
        #region Properties

        public override Image DashboardImageLarge => ImageResources.DashboardMySQLLarge;

        public override Image ImageLarge => ImageResources.DataSourceMySQLLarge;


        public override Image ImageSmall => ImageResources.DataSourceMySQLSmall;

        #endregion

        #region Methods

        /// <summary>
        /// Reads every schema row. Any row with revision 0 makes the result false, and that result
        /// then becomes the outcome of the upgrade dialog, true only on OK. A row that fails to
        /// read, or repeats a schema name already in the dictionary, is logged and skipped without
        /// affecting the result.
        /// </summary>
        public override bool ValidateDatabase(Action<string> logInfo, IWindow parentWindow, bool showUpgrade)
        {
            bool retVal = true;

            Dictionary<string, int> schemaInfo = new Dictionary<string, int>();

            using (IDbConnection connection = this.CreateDbConnection())
            {
                this.OpenConnection(connection);

                using (IDataReader dataReader = ExecuteReader(@"Select SchemaName, Version From %Prefix%__SchemaInformation", connection, null))
                {
                    while (dataReader.Read())
                    {
                        try
                        {
                            string schemaName = dataReader.ReadString(0);
                            int revision = dataReader.ReadInt(1);
                            schemaInfo.Add(schemaName, revision);
                            retVal = retVal && revision != 0;
                        }
                        catch (Exception ex)
                        {
                            LogManager.LogSilentError("When importing a line in __SchemaInformation");
                            LogManager.LogSilentError(ex);
                        }
                    }
                }
            }

            if (!retVal)
            {
                retVal = ShowUpgradeNotAvailable(parentWindow, schemaInfo, showUpgrade, false) == DialogResult.OK;
            }

            return retVal;
        }

        /// <summary>
        /// Supplies the key that both password properties pass to UnsafeEncryptionManager for their
        /// stored forms. Changing it leaves previously stored values unreadable.
        /// </summary>
        private static string Key()
        {
            return "<obfuscation-key-placeholder>";
        }

        /// <summary>
        /// Gives up to 10 prompts. Cancel on the login dialog, or Cancel on the failure dialog,
        /// throws UserCancelConnectionException, and Abort throws GoOfflineException. Any other
        /// answer prompts again, and running out of attempts also throws the cancel exception. On
        /// success only the session credentials are set; User and Password are not changed.
        /// </summary>
        private void AskForMySqlLogin()
        {
            for (int i = 10; i > 0; i--)
            {
                var result = UIService.ShowMySQLLogin(User, UserNameEditable, Database);
                if (result.Cancel)
                {
                    throw new UserCancelConnectionException();
                }

                // Returns null when the trial connection opened, or the exception that stopped it.
                var tryOpenDb = CheckConnection(result.UserName, result.Password);

                if (tryOpenDb == null)
                {
                    ConnectionUserName = result.UserName;
                    ConnectionPassword = result.Password.ToSecureString();
                    return;
                }
                else
                {
                    var res = UIService.ShowUnableToConnectToDataSource(this, tryOpenDb.Message);
                    switch (res)
                    {
                        case DialogResult.Cancel:
                            throw new UserCancelConnectionException();
                        case DialogResult.Abort:
                            throw new GoOfflineException();
                    }
                }
            }

            throw new UserCancelConnectionException();
        }

        /// <summary>
        /// Builds the trial string from the typed credentials rather than the stored ones. Only
        /// non-empty values are set, and the server is the resolved address rather than Host.
        /// </summary>
        private string BuildLoginConnectionString(string userName, string password)
        {
            var builder = new MySqlConnectionStringBuilder();

            if (!string.IsNullOrEmpty(Database))
            {
                builder.Database = Database;
            }

            if (!string.IsNullOrEmpty(Host))
            {
                builder.Server = GetIpCachedFallbackDnsCached();
            }

            if (!string.IsNullOrEmpty(userName))
            {
                builder.UserID = userName;
            }

            if (!string.IsNullOrEmpty(password))
            {
                builder.Password = password;
            }

            if (Port != MySQLDefaultPort)
            {
                builder.Port = (uint)Port;
            }

            builder.ConnectionTimeout = (uint)Timeout;

            return InjectAdvancedSettings(builder.ConnectionString);
        }

        /// <summary>
        /// The trial open runs on a thread-pool task while the caller blocks until it ends. Any
        /// exception, including one from the ANSI_QUOTES initializer in OpenConnection, is returned
        /// instead of thrown.
        /// </summary>
        private Exception CheckConnection(string username, string password)
        {
            var task = Task.Run(() =>
                            {
                                try
                                {
                                    using (var cnn = CreateDbConnection(BuildLoginConnectionString(username, password)))
                                    {
                                        OpenConnection(cnn);
                                    }
                                    return null;
                                }
                                catch (Exception ex)
                                {
                                    return ex;
                                }
                            });
            task.Wait();

            return task.Result;
        }

        /// <summary>
        /// Every character of the upgrade separator is treated as a separator on its own, and blank
        /// pieces are skipped. The result is the affected-row count of the last statement that ran,
        /// or -1 if none ran. The casts require MySQL connection and transaction objects.
        /// </summary>
        private int ExecuteScriptInternal(string script, IDbConnection dbConnection, IDbTransaction dbTransaction)
        {
            string[] scripts = script.Split(Upgrader.UpgradeScriptSeparator.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            var change = -1;
            using (var command = new MySqlCommand())
            {
                command.Connection = (MySqlConnection)dbConnection;
                if (dbTransaction != null)
                {
                    command.Transaction = (MySqlTransaction)dbTransaction;
                }
                foreach (var sql in scripts)
                {
                    if (string.IsNullOrWhiteSpace(sql))
                    {
                        continue;
                    }
                    command.CommandText = sql;
                    change = command.ExecuteNonQuery();
                }
                return change;
            }
        }

        private string GetIpCachedFallbackDnsCached()
        {
            return ResolveIp(Host);
        }

        #endregion
    }
}

/*
 * Builds SQL Server connection strings for each way this data source can authenticate, and asks
 * the user for credentials when a login is needed. Each builder combines the resolved server
 * address, the database, the timeout and the credentials, then passes the text through
 * InjectAdvancedSettings. The prompt methods loop over a login dialog and test each answer by
 * opening a connection. On success they store the name, password and domain in the Connection*
 * members that the parameterless GetConnectionString reads. Cancelling throws
 * UserCancelConnectionException, and choosing Ignore after a failed attempt throws
 * GoOfflineException.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public partial class SQLServerConnectionDataSource : DatabaseConnectionDataSource
    {
        /// <summary>
        /// Uses Azure AD password authentication with ConnectionUserName and the plain-text form of
        /// the secure ConnectionPassword.
        /// </summary>
        private string GetSqlAuthenticationMethodConnectionString()
        {
            SqlConnectionStringBuilder conn = new SqlConnectionStringBuilder
            {
                DataSource = GetResolvedServerAddress(),
                InitialCatalog = ResolvedDatabase,
                ["Authentication"] = "Active Directory Password",
                ConnectTimeout = this.Timeout,
                UserID = ConnectionUserName,
                Password = StringUtils.FromSecureString(ConnectionPassword)
            };
                        
            return InjectAdvancedSettings(conn.ToString());
        }
        /// <summary>
        /// Azure AD integrated authentication sets no user or password; only server, database and
        /// timeout go into the builder.
        /// </summary>
        private string GetActiveDirectoryIntegratedConnectionString()
        {
            SqlConnectionStringBuilder sqlConnectionStringBuilder = new SqlConnectionStringBuilder
            {
                DataSource = GetResolvedServerAddress(),
                InitialCatalog = ResolvedDatabase,
                ["Authentication"] = "Active Directory Integrated",
                ConnectTimeout = Timeout
            };

            return InjectAdvancedSettings(sqlConnectionStringBuilder.ToString());
        }
        /// <summary>
        /// Sets Data Source from ResolvedServer directly, so the host does not go through
        /// GetResolvedServerAddress and its IP resolution.
        /// </summary>
        private string GetIntegratedConnectionString()
        {
            SqlConnectionStringBuilder conn = new SqlConnectionStringBuilder();
            conn["Data Source"] = ResolvedServer;
            conn.UserID = ConnectionUserName;
            conn["Initial Catalog"] = ResolvedDatabase;
            conn["Connection Timeout"] = this.Timeout;
            conn["Integrated Security"] = true;
            conn.Pooling = true;

            return InjectAdvancedSettings(conn.ToString());
        }

        /// <summary>
        /// Builds a connection string from the credentials passed in rather than the stored ones.
        /// AuthenticateCustom uses it to test a login before the credentials are kept.
        /// </summary>
        private string GetConnectionString(string user, string domain, string password)
        {
            if (IntegratedSecurity)
            {

                var connectionString = $"Data Source={GetResolvedServerAddress()}; Initial Catalog={ResolvedDatabase}; User Id={Daldevel.RemoteDesktopManager.Kernel.DomainService.GetUserFullName(domain, user)}; Connection Timeout={this.Timeout}; Pooling=true";
                connectionString = InjectAdvancedSettings(connectionString);
                // The password is set through the builder after the advanced settings are
                // injected. The builder then quotes or escapes any special characters, which the
                // plain formatted string would not.
                var stringBuilder = new SqlConnectionStringBuilder(connectionString) {Password = password};

                return stringBuilder.ToString();
            }
            else
            {
                SqlConnectionStringBuilder conn = new SqlConnectionStringBuilder
                {
                    DataSource = GetResolvedServerAddress(),
                    InitialCatalog = ResolvedDatabase,
                    UserID = user,
                    Password = password,
                    ConnectTimeout = this.Timeout
                };

                return InjectAdvancedSettings(conn.ToString());
            }
        }

        /// <summary>
        /// EnsureConnectionCredentials runs first so the Connection* members are filled before they
        /// are read. User Id is the domain-qualified name of ConnectionUserName.
        /// </summary>
        private string GetConnectionString()
        {
            EnsureConnectionCredentials();
            var connectionString = InjectAdvancedSettings(string.Format(
                    "Data Source={0}; Initial Catalog={1}; User Id={2}; Connection Timeout={3}; Pooling=true",
                    GetResolvedServerAddress(), ResolvedDatabase, Daldevel.RemoteDesktopManager.Kernel.DomainService.GetUserFullName(ConnectionDomain, ConnectionUserName), Timeout));
            return
                new SqlConnectionStringBuilder(connectionString) { Password = StringUtils.FromSecureString(ConnectionPassword)
                }.ToString();
        }

        /// <summary>
        /// If the change-password dialog returns true, the must-change flag is cleared on the user
        /// entity. Any other result aborts the connection.
        /// </summary>
        private void QueryPasswordChange(UserEntity user)
        {
            if (Daldevel.RemoteDesktopManager.Kernel.UIService.ShowChangePassword(Security, null, user.UserSecurity.ServerUserType == ServerUserType.Builtin, false))
            {
                user.UserAccount.UserMustChangePasswordAtNextLogon = false;
                return;
            }

            throw new UserCancelConnectionException();
        }

        /// <summary>
        /// Returns Server unchanged when ResolvedServer is empty or SqlAzure is set. Otherwise it
        /// resolves the host part before the separator to an address and swaps that address into
        /// the server text. If resolution gives an empty result, the unresolved server text is
        /// returned.
        /// </summary>
        private string GetResolvedServerAddress()
        {
            string server = ResolvedServer;
            if (string.IsNullOrEmpty(server) || SqlAzure)
            {
                return this.Server;
            }

            string[] serverParts = server.Split(new[] { "<server separator>" }, StringSplitOptions.None);
            string resolvedHost = ResolveIp(serverParts[0]);
            if (string.IsNullOrEmpty(resolvedHost))
            {
                return server;
            }

            return server.Replace(serverParts[0], resolvedHost);
        }
    
        private void InjectUserSettings(SqlConnectionStringBuilder connectionStringBuilder)
        {
        }

        /// <summary>
        /// Fills the builder with the stored User, after variable expansion and domain
        /// qualification, and the stored Password.
        /// </summary>
        private void InjectRunningUserSettings(SqlConnectionStringBuilder connectionStringBuilder)
        {
            connectionStringBuilder.UserID = DomainManager.GetUserFullName(this.Domain, VariableManager.ExpandVariables(this.User));
            connectionStringBuilder.Password = this.Password;
        }

        /// <summary>
        /// Stored PowerShell credentials for this data source's ID take priority; if found, no
        /// dialog is shown.
        /// </summary>
        private void QueryAlternateCredentials(string message)
        {
            int retryCount = 3;
            var userID = this.ID;
            DataSourcePowerShellCredentials dataSourcePowerShellCredentials = DataSourceManager.FindPowerShellCredentials(userID.ToString());
            if (dataSourcePowerShellCredentials != null)
            {
                this.ConnectionUserName = dataSourcePowerShellCredentials.UserName;
                this.ConnectionPassword = dataSourcePowerShellCredentials.Password;
                return;
            }

            // retryCount is decremented before each prompt, so the values go 3 to 2 to 1 to 0.
            // After the third failed attempt the loop throws.
            while (true)
            {
                retryCount--;
                // The last argument is true only when RememberCredentialsVisible is set and the
                // policy's ForceLogin is false.
                ISQLServerLoginResult sqlserverLogin = Daldevel.RemoteDesktopManager.Kernel.UIService.ShowSQLServerLogin(VariableManager.ExpandVariables(this.User), this.UserNameEditable, this.ResolvedDatabase, this.Domain, this.IntegratedSecurity, false, false, !this.RememberCredentialsVisible ? false : PolicyManager.Policy.ForceLogin == false);
                if (sqlserverLogin.Cancel)
                {
                    throw new UserCancelConnectionException();
                }
                // The probe returns the failure instead of throwing it, so its message can be
                // shown in the retry dialog below.
                Exception ex = AuthenticateCustom(sqlserverLogin.Domain, sqlserverLogin.UserName, sqlserverLogin.Password);
                if (ex == null)
                {
                    // Remembered credentials are written back to the data source, and later
                    // connections stop asking for the password or allowing the user name to be
                    // edited.
                    if (sqlserverLogin.RememberCredentials)
                    {
                        this.User = sqlserverLogin.UserName;
                        this.Password = sqlserverLogin.Password;
                        this.AlwaysAskForPassword = false;
                        this.UserNameEditable = false;
                    }
                    this.ConnectionUserName = sqlserverLogin.UserName;
                    this.ConnectionPassword = StringUtils.ToSecureString(sqlserverLogin.Password);
                    this.ConnectionDomain = sqlserverLogin.Domain;
                    return;
                }

                // Cancel aborts and Ignore switches to offline mode. Any other result retries
                // while attempts remain.
                DialogResult dialogResult = Daldevel.RemoteDesktopManager.Kernel.UIService.ShowUnableToConnectToDataSource(this, ex.Message, true);
                if (dialogResult == DialogResult.Cancel)
                {
                    throw new UserCancelConnectionException();
                }
                if (dialogResult == DialogResult.Ignore)
                {
                    throw new GoOfflineException();
                }
                if (retryCount <= 0)
                {
                    throw new UserCancelConnectionException();
                }
            }
        }

        /// <summary>
        /// A cancelled dialog does not use up an attempt, because retryCount is decremented only
        /// after the dialog returns without Cancel. After three rejected logins the method throws.
        /// </summary>
        private void QueryCustomCredentials(string message)
        {
            int retryCount = 3;
            while (true)
            {
                string userName = VariableManager.ExpandVariables(message);
                ISQLServerLoginResult sqlserverLogin = Daldevel.RemoteDesktopManager.Kernel.UIService.ShowSQLServerLogin(userName, this.UserNameEditable, this.ResolvedDatabase, this.Domain, this.IntegratedSecurity, false, false, !this.RememberCredentialsVisible ? false : PolicyManager.Policy.ForceLogin == false);
                if (sqlserverLogin.Cancel)
                {
                    throw new UserCancelConnectionException();
                }
                retryCount--;
                if (!this.AuthenticateCustom(sqlserverLogin.UserName, StringUtils.ToSecureString(sqlserverLogin.Password)))
                {
                    if (retryCount <= 0)
                    {
                        throw new UserCancelConnectionException();
                    }
                    continue;
                }

                if (sqlserverLogin.RememberCredentials)
                {
                    this.User = sqlserverLogin.UserName;
                    this.Password = sqlserverLogin.Password;
                    this.AlwaysAskForPassword = false;
                    this.UserNameEditable = false;
                }
                this.ConnectionUserName = sqlserverLogin.UserName;
                this.ConnectionPassword = StringUtils.ToSecureString(sqlserverLogin.Password);
                this.ConnectionDomain = sqlserverLogin.Domain;
                // Records whether the user typed a different name from the one the dialog was
                // opened with.
                SecurityManager.HasEditableUserChanged = !string.Equals(userName, this.ConnectionUserName);
                return;
            }
        }

        /// <summary>
        /// Opens a connection and disposes it at once, which proves the credentials work. Any
        /// exception is logged and returned, and null means success.
        /// </summary>
        private Exception AuthenticateCustom(string domain, string user, string password)
        {
            try
            {
                using (var conn = CreateDbConnection(GetConnectionString(user, domain, password)))
                {
                    conn.Open();
                }
                return null;
            }
            catch (Exception e)
            {
                LogManager.LogDebug(e, false, true);
                return e;
            }
        }
    }
}

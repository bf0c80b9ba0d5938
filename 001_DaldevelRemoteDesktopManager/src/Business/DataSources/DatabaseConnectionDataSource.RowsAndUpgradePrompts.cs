/*
 * Turns data reader rows into connection and vault items, saves per-machine and per-user
 * connection overrides, decides whether a cached offline copy can still be reused, and supplies
 * the SQL Server factories and upgrade prompts for this data source. The two row readers look up
 * column ordinals once, gate the optional columns on feature flags, then build one item per row
 * into a list the caller owns. Each override save opens its own database connection.
 * HasSecurityChanged may set ConnectionCacheID and ConnectionCacheVersion from the offline engine
 * before comparing them with the server, and ResolveIp keeps its result in the resolvedHostAddress
 * field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.Versioning;
using System.Text;
using System.Windows.Forms;
using Daldevel.Analytics;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.SSWebService101;
using Daldevel.RemoteDesktopManager.SSWinAuthWebService101;
using Daldevel.Resources;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager;
using Core;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public abstract partial class DatabaseConnectionDataSource : BaseConnectionDataSource, IDatabaseConnectionDataSource, IDatabaseUpdater
    {
        /// <summary>
        /// Appends one DatabaseConnectionInformation per readable row to connections and returns
        /// without doing anything when either argument is null. A row whose DATA column cannot be
        /// read as a string is logged and skipped, so the list can end up with fewer items than the
        /// rows read.
        /// </summary>
        private void ReadConnectionsRowValues(IDataReader dataReader, List<DatabaseConnectionInformation> connections)
        {
            if (dataReader == null) return;
            if (connections == null) return;

            using (DebugStopwatchManager.Create("GetConnectionsRowValues"))
            {
                var connectionIdIndex = dataReader.GetOrdinal("SQLDBCONNECTION_ID");
                var dataIndex = dataReader.GetOrdinal("DATA");
                // Optional columns get -1 when their flag is off, and every later read of them
                // sits behind the same flag, so -1 never reaches the reader. With a flag on but
                // its column missing, GetOrdinal fails before any row is read.
                var attachmentCountIndex = SupportAttachmentCount ? dataReader.GetOrdinal("ATTACHMENTCOUNT") : -1;
                var attachmentPrivateCountIndex = SupportAttachmentCount ? dataReader.GetOrdinal("ATTACHMENTPRIVATECOUNT") : -1;
                var todoOpenCountIndex = SupportTodoOpenCount ? dataReader.GetOrdinal("TODOOPENCOUNT") : -1;
                var securityGroupIndex = IsAdvancedDataSource ? dataReader.GetOrdinal("SECURITYGROUPID") : -1;
                var handbookCountIndex = SupportHandbookCount ? dataReader.GetOrdinal("HANDBOOKCOUNT") : -1;
                var connectiontTypeIndex = dataReader.GetOrdinal("CONNECTIONTYPEID");
                var repoIdIndex = Security.IsRepositorySupported ? dataReader.GetOrdinal("REPOSITORY_ID") : -1;

                // The engine is read once and the same instance is given to every item.
                ConnectionEngine engine = this.Engine;
                while (dataReader.Read())
                {
                    var item = new DatabaseConnectionInformation
                    {
                        ConnectionID = this.ReadGuid(dataReader, connectionIdIndex),
                        Engine = engine
                    };


                    string value;
                    // A DBNull or non-string DATA value makes GetString throw, and continue then
                    // drops the row before it is added.
                    try
                    {
                        value = dataReader.GetString(dataIndex);
                    }
                    catch (Exception e)
                    {
                        LogManager.LogDebug(e);
                        continue;
                    }
                    // The byte order mark is stripped before the value is stored on the item.
                    item.Value = SerializationManager.RemoveBOM(value);
                    
                    if (SupportAttachmentCount)
                    {
                        item.AttachmentCount = this.ReadInt(dataReader, attachmentCountIndex);

                        item.AttachmentPrivateCount = this.ReadInt(dataReader, attachmentPrivateCountIndex);
                    }

                    // A null type leaves ConnectionType at its default. A failed read or cast is
                    // swallowed, and the row is still added.
                    if (dataReader.IsDBNull(connectiontTypeIndex) == false)
                    {
                        try
                        {
                            item.ConnectionType = ((ConnectionType)this.ReadInt(dataReader, connectiontTypeIndex));
                        }
                        catch
                        {
                            //ignore errors because of missing old entries
                        }
                    }

                    if (Security.IsRepositorySupported)
                    {
                        // RepositoryID is kept as a string, so a null database value becomes null
                        // here.
                        item.RepositoryID = this.ReadNullGuid(dataReader, repoIdIndex)?.ToString();
                    }
                    
                    if (SupportTodoOpenCount)
                    {
                        item.TodoOpenCount = this.ReadInt(dataReader, todoOpenCountIndex);
                    }

                    if (SupportHandbookCount)
                    {
                        item.HandbookCount = this.ReadInt(dataReader, handbookCountIndex);
                    }

                    if (IsAdvancedDataSource)
                    {
                        item.SecurityGroup = this.ReadNullGuid(dataReader, securityGroupIndex);
                    }

                    connections.Add(item);
                }
            }
        }

        /// <summary>
        /// Fills connections with Connection items for the intelligent cache and returns with
        /// nothing added when caching is disabled or an argument is null. With open true, the
        /// reader must sit on an earlier result set: NextResult moves to the vault rows, and if
        /// there are none the method returns.
        /// </summary>
        private void ReadVaultRowValues(IDataReader dataReader, List<Connection> connections, bool open = true)
        {
            if (dataReader == null) return;
            if (connections == null) return;

            // These -1 values are overwritten before the loop, except that TryGetOrdinal can still
            // leave the repository index negative.
            var vaultIdIndex = -1;
            var connectionTypeIdIndex = -1;
            var repositoryIdIndex = -1;
            var groupIndex = -1;
            
            var dataIsOpen = CachingEnabled;
            if (dataIsOpen == false) return;
            
            if (open)
            {
                if (dataReader.NextResult() == false) return;
            }
            var securityGroupIndex = dataReader.GetOrdinal("SECURITYGROUPID");
            
            vaultIdIndex = dataReader.GetOrdinal("SQLDBCONNECTION_ID");
            connectionTypeIdIndex = dataReader.GetOrdinal("CONNECTIONTYPEID");
            
            groupIndex = dataReader.GetOrdinal("GROUPS");
            
            // REPOSITORY_ID is optional here, and a negative index below means the column is
            // absent.
            repositoryIdIndex = dataReader.TryGetOrdinal("REPOSITORY_ID");

            while (dataReader.Read())
            {
                var securityGroup = this.ReadNullGuid(dataReader, securityGroupIndex);
                var item = new Connection
                {
                    ID = this.ReadGuid(dataReader, vaultIdIndex),

                    IntelligentCacheAction = IntelligentCacheAction.SaveToIntelligentCache,

                    ConnectionType = (ConnectionType)this.ReadInt(dataReader, connectionTypeIdIndex),

                    Group = this.ReadNullString(dataReader, groupIndex)
                };
                
                // A null security group leaves the item's SecurityGroup as initialised rather than
                // setting it.
                if (securityGroup.HasValue)
                {
                    item.SecurityGroup = securityGroup.Value;
                }

                if (repositoryIdIndex >= 0)
                {
                    var repositoryID = this.ReadNullGuid(dataReader, repositoryIdIndex);
                    // Only the global repository ID marks the item as a shared template. Any other
                    // repository ID, or none, leaves SharedTemplate unchanged.
                    if (repositoryID.HasValue && repositoryID.Value == RepositoryManager.GlobalRepositoryID)
                    {
                        item.SharedTemplate = true;
                    }
                }

                connections.Add(item);
            }
        }

        #region SaveUserConnectionOverrides

        private void SaveLocalConnectionsOverrides(string userConnectionsXml)
        {
            using (var db = CreateDbConnection())
            {
                this.OpenConnection(db);

                var transaction = db.BeginTransaction();
                try
                {
                    // Only the row of @MACHINENAME is updated, and only when the stored hash differs
                    // or the stored XML differs, with null on either side counting as a difference.
                    // Saving unchanged overrides therefore writes nothing.
                    var commandText = "update {0}LOCALCONNECTIONS set USERCONNECTIONS = @USERCONNECTIONSXML, USERCONNECTIONSHASH = @USERCONNECTIONSHASH where MACHINENAME = @MACHINENAME and ((USERCONNECTIONSHASH is not null and USERCONNECTIONSHASH <> @USERCONNECTIONSHASH) or ((USERCONNECTIONS is null and @USERCONNECTIONSXML is not null) or (USERCONNECTIONS is not null and @USERCONNECTIONSXML is null) or (USERCONNECTIONS <> @USERCONNECTIONSXML)));";

                    commandText = string.Format(commandText, SQLTablePrefix);

                    // The hash is the 32-bit hash of the XML written as a decimal string. Null or
                    // empty XML gives a null hash, and both parameters become DBNull. A stored
                    // non-null USERCONNECTIONS then matches the "is not null and
                    // @USERCONNECTIONSXML is null" branch and is cleared.
                    string xmlHash = (string.IsNullOrEmpty(userConnectionsXml) ? null : userConnectionsXml.GetHashCode32().ToString());

                    List<IDbDataParameter> parameters = new List<IDbDataParameter>();
                    var xmlParam = CreateParameter("@USERCONNECTIONSXML", string.IsNullOrEmpty(userConnectionsXml) ? (object)DBNull.Value : userConnectionsXml);
                    var xmlHashParam = CreateParameter("@USERCONNECTIONSHASH", string.IsNullOrEmpty(xmlHash) ? (object)DBNull.Value : xmlHash);

                    parameters.Add(xmlParam);
                    parameters.Add(xmlHashParam);
                    parameters.Add(this.CreateParameter("@MACHINENAME", this.GetGuidValue(SecurityManager.UserInfoID, null)));

                    // Only an update is issued, so a missing row for this key leaves the table
                    // unchanged and raises no error.
                    this.ExecuteNonQuery(commandText, transaction, parameters.ToArray());

                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    this.Rollback(transaction);

                    LogManager.LogError(ex);
                    Kernel.UIService.ShowMessage(MsgResources.UnableToSaveConnectionOverridesCrLfCrLf + ex.Message);
                }
            }
        }
        
        /// <summary>
        /// Inserts a new USERSETTINGS row on every call, so repeated calls add duplicate rows. No
        /// transaction or catch is used, so database errors reach the caller. Both user names are
        /// cut to 255 characters to fit the columns.
        /// </summary>
        private void SaveUserConnectionsOverrides(UserRoamingSettingType type, string title, string userConnections, Guid settings)
        {
            using (var db = CreateDbConnection())
            {
                this.OpenConnection(db);

                var queryParams = new List<IDbDataParameter>();

                var query = "INSERT INTO {0}USERSETTINGS (USERCONNECTIONS, TITLE, USERTYPE, USERIDENTITY, USERIDENTITYMACHINE, SETTINGSID) VALUES(@USERCONNECTIONS, @TITLE, @USERTYPE, @USERIDENTITY, @USERIDENTITYMACHINE, @SETTINGSID)";

                queryParams.Add(CreateParameter("@USERCONNECTIONS", userConnections));
                queryParams.Add(CreateParameter("@TITLE", title));
                queryParams.Add(CreateParameter("@USERTYPE", (int)type));
                queryParams.Add(CreateParameter("@USERIDENTITY", this.TruncateForDB(SecurityManager.CurrentLoggedUserName, 255)));
                queryParams.Add(CreateParameter("@USERIDENTITYMACHINE", this.TruncateForDB(SecurityManager.CurrentWindowsUserName, 255)));
                queryParams.Add(CreateParameter("@SETTINGSID", this.GetGuidValue(settings, null)));
                this.ExecuteNonQuery(query, queryParams.ToArray());
            }
        }

        #endregion

        public bool IsControlKeyPressed => false;

        /// <summary>
        /// A null or empty connection string returns null instead of a connection, so callers must
        /// check for it.
        /// </summary>
        public virtual IDbConnection CreateDbConnection(string connectionString)
        {
            if (string.IsNullOrEmpty(connectionString))
                return null;
            
            return new SqlConnection(connectionString);
        }

        public void ConfigureVersionManagementPrompt(Version minVersion, Version maxVersion)
        {
        }

        /// <summary>
        /// Always returns false.
        /// </summary>
        public bool DatabaseBreakingChangeScriptsPrompt()
        {
            return false;
        }

        /// <summary>
        /// Returns true when the offline cache cannot be reused. That happens when offline
        /// read-only use is not allowed, no valid cache ID is found, the server's cache ID differs,
        /// the offline user differs, or the engine has no root connection.
        /// </summary>
        public override bool HasSecurityChanged()
        {
            bool useOffline = OfflineManager.AllowOffline(this, OfflineMode.ReadOnly, true);

            if (!useOffline)
            {
                return true;
            }

            // With no cache ID yet, the offline engine's ID and version are adopted unless the
            // engine is missing, its ID is Guid.Empty, or it has expired.
            if (string.IsNullOrEmpty(this.ConnectionCacheID))
            {
                if(this.OfflineEngine == null)
                {
                    return true;                
                }
                else if(this.OfflineEngine.CacheID == Guid.Empty)
                {
                    return true;
                }
                else if(this.OfflineEngine.IsExpired)
                {
                    return true;
                }
                else
                {
                    this.ConnectionCacheID = this.OfflineEngine.CacheID.ToString();
                    this.ConnectionCacheVersion = this.OfflineEngine.Version;
                }              
            }
				
            if (string.IsNullOrEmpty(this.ConnectionCacheID))
            {
                return true;
            }

            // Only SocketException is converted. If LogSilentError returns true it becomes a user
            // cancel, otherwise a request to try going offline. Other exceptions propagate
            // unchanged.
            string serverCacheId;
            try
            {
                serverCacheId = this.GetConnectionCacheID();
            }
            catch (SocketException se)
            {
                if (LogManager.LogSilentError(se))
                {
                    throw new UserCancelConnectionException(se.Message);
                }
                else
                {
                    throw new TryGoOfflineException(se.Message);
                }
            }

            // Cache IDs are compared case-insensitively, so "ABC" and "abc" count as equal.
            if (!this.ConnectionCacheID.AreCaseInsensitiveEquals(serverCacheId))
            {
                return true;
            }

            if (this.OfflineEngine != null)
            {
                SecurityInfo offlineSecurityInfo = this.OfflineEngine.SecurityInfoObject;
                if (offlineSecurityInfo != null)
                {
                    // The cached security info was built for another user name, so it cannot stand
                    // for this login.
                    if (!this.ConnectionUserName.AreCaseInsensitiveEquals(offlineSecurityInfo.OfflineUser))
                    {
                        return true;
                    }
                }
            }

            //Detect authorisation problem
            return (this.Engine.HasRootConnection == false);
        }

        public void HideWaitProgress()
        {
            Kernel.UIService.HideWaitProgress();
        }

        public void ShowWaitProgress(bool silent)
        {
            // Silent mode shows the initialising message, and otherwise the upgrade message is
            // shown.
            var message = silent ? MsgResources.InitializingDataSource : MsgResources.UpgradingDatabase;
            
            Kernel.UIService.ShowWaitProgress(message, 1000);
        }

        /// <summary>
        /// Shows the upgrade-required message, turns off AllowNonUpgradedDataSource and always
        /// returns false, so no upgrade is confirmed here.
        /// </summary>
        public bool UpgradeConfirmationPrompt()
        {
            Kernel.UIService.ShowMessage(MsgResources.DatabaseUpgradeRequiredDesktopVersionRequired);
            AllowNonUpgradedDataSource = false;
            return false;
        }
        
        /// <summary>
        /// The cast assumes a SqlCommand. Subclasses that create other command types need to
        /// override this.
        /// </summary>
        protected virtual IDbDataAdapter CreateDbDataAdapter(IDbCommand dbCommand)
        {
            return new SqlDataAdapter { SelectCommand = (SqlCommand)dbCommand };
        }

        protected virtual IDbDataParameter CreateParameter()
        {
            return new SqlParameter();
        }
        
        /// <summary>
        /// An empty host name is logged and returns null without touching the cached address.
        /// </summary>
        protected string ResolveIp(string hostname)
        {
            if (string.IsNullOrEmpty(hostname))
            {
                LogManager.LogSilentError("Unable to resolve the address of an empty host name.", true);
                return null;
            }

            // The resolved address is cached on the first call and returned for every later
            // call, even with a different hostname. If resolution yields null, the host name
            // itself is cached.
            if (this.resolvedHostAddress == null)
            {
                this.resolvedHostAddress = Kernel.PingService.ResolveHostIP(hostname) ?? hostname;
            }

            return this.resolvedHostAddress;
        }

        public void ShowUpgradeError(Exception ex, DatabaseUpgradeAction action)
        {
            Kernel.UIService.ShowValidationMessage(MsgResources.ADatabaseUpgradeIsRequiredConnectTo + ex.Message);
        }

        public virtual bool ValidateDatabase(Action<string> logInfo, IWindow parentWindow, bool showUpgrade)
        {
            return true;
        }

        /// <summary>
        /// Passes a null parent window, with showUpgrade and useSchema both true.
        /// </summary>
        protected DialogResult ShowUpgradeNotAvailable(Dictionary<string,int> values)
        {
            return Kernel.UIService.ShowUpgradeNotAvailable(this, null, values, true, true);
        }

        protected DialogResult ShowUpgradeNotAvailable(IWindow parentWindow, Dictionary<string, int> values, bool showUpgrade, bool useSchema = true)
        {
            return Kernel.UIService.ShowUpgradeNotAvailable(this, parentWindow, values, showUpgrade, useSchema);
        }
    }
}

/*
 * Reads and writes the data source's stored settings and license data, and updates a saved
 * connection row. ProcessDataSourceSettings reads the first row of a settings table and
 * deserializes the settings text. When the DBID is missing it assigns one and saves it back, then
 * decodes the license column through ProcessDataSourceSettingsPostAction. SaveLicense goes the
 * other way: it encrypts the serialized license array with the same key and writes it to the
 * sql_table_prefix column. UpdateConnection builds an UPDATE from a template whose @@...@@
 * placeholders are replaced according to the data source's capabilities, with the table prefix
 * replaced last.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business.DataSources.Database.Deserializers;
using Daldevel.RemoteDesktopManager.Business.DataSources.Database.RepositoryAccessControlListEntities;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.DataSource.Interface;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public abstract partial class DatabaseConnectionDataSource : BaseConnectionDataSource, IDatabaseConnectionDataSource, IDatabaseUpdater
    {
        /// <summary>
        /// Builds a LIKE pattern. Null or empty input becomes a lone "%" when either flag is set,
        /// or empty when both are false. Otherwise startTag adds a trailing % and endTag adds a
        /// leading %, each only when it is not already there. For example, "abc" with both flags
        /// gives "%abc%", and "abc%" with only startTag stays "abc%".
        /// </summary>
        protected virtual string LikeEscapeString(string value, bool startTag = true, bool endTag = true)
        {
            if (string.IsNullOrEmpty(value))
            {
                if (startTag || endTag)
                {
                    return "%";
                }

                return string.Empty;
            }

            if (startTag)
            {
                if (!value.EndsWith("%"))
                {
                    value = value + "%";
                }
            }
            if (endTag)
            {
                if (!value.StartsWith("%"))
                {
                    value = "%" + value;
                }
            }

            return value;
        }

        protected virtual DataSourceSettings ProcessDataSourceSettings(DataTable dataTable)
        {
            // An empty table yields defaults without touching ConnectionCacheID, which keeps
            // whatever value it had.
            if (dataTable.Rows.Count == 0)
            {
                return DataSourceSettings.Default();
            }

            // Only the first row is read; any further rows are ignored.
            DataRow dataRow = dataTable.Rows[0];

            // Each column is optional. A missing cache field leaves ConnectionCacheID as is, and a
            // missing SQLTablePrefix leaves the prefix empty, which later empties the licenses. A
            // missing settings column leads to defaults.
            if (dataTable.Columns.Contains(this.CacheFieldName))
            {
                this.ConnectionCacheID = dataRow[this.CacheFieldName].ToString();
            }

            var sqlTablePrefix = string.Empty;

            if (dataTable.Columns.Contains("SQLTablePrefix"))
            {
                sqlTablePrefix = dataRow["SQLTablePrefix"].ToString();
            }

            string settings = null;
            if (dataTable.Columns.Contains("f_settings_udf"))
            {
                settings = dataRow["f_settings_udf"].ToString();
            }

            // This path returns defaults directly, so no DBID is generated and the license column
            // is not decoded.
            if (string.IsNullOrEmpty(settings))
            {
                DataSourceSettings dataSourceSettings = DataSourceSettings.Default();
                return dataSourceSettings;
            }
            else
            {
                try
                {
                    var dataSourceSettings = SerializationManager.LoadObjectFromString<DataSourceSettings>(settings);
                    // A settings record without a DBID gets a new upper-case GUID, which is saved
                    // at once through SaveDataSourceSettings so later loads read the same ID.
                    if (string.IsNullOrEmpty(dataSourceSettings.DBID))
                    {
                        dataSourceSettings.DBID = Guid.NewGuid().ToString().ToUpperInvariant();
                        this.SaveDataSourceSettings(dataSourceSettings);
                    }

                    ProcessDataSourceSettingsPostAction(dataSourceSettings, sqlTablePrefix);

                    return dataSourceSettings;
                }
                catch (Exception exception)
                {
                    // Any exception from deserializing, saving the DBID or decoding licenses is
                    // logged and replaced by defaults instead of reaching the caller. At error
                    // debug level the raw settings text is also shown in a message box.
                    LogManager.LogError(exception.ToString());
                    if (Kernel.OptionService.IsDebugLevel(DebugLevel.Error))
                    {
                        MessageBoxHelper.ShowErrorMessage(settings);
                    }
                    return DataSourceSettings.Default();
                }
            }
        }

        private static string Obfuscate(string input)
        {
            return string.IsNullOrEmpty(SecurityManager.ConnectionUnsafePassword) ? string.Empty : ObfuscationUtils.Obfuscate(input, SecurityManager.ConnectionUnsafePassword);
        }

        private static void ProcessDataSourceSettingsPostAction(DataSourceSettings dataSourceSettings, string sqlTablePrefix)
        {
            if (dataSourceSettings == null)
            {
                return;
            }

            // An empty license column means no licenses; the array is set to empty rather than
            // left null, so callers can enumerate it.
            if (string.IsNullOrEmpty(sqlTablePrefix))
            {
                dataSourceSettings.Licenses = new DataSourceLicense[0];
                return;
            }

            // The column holds the license list encrypted by EncryptBasic in SaveLicense. It is
            // decrypted with the same key and deserialized as a List of DataSourceLicense.
            // Exceptions here are caught by ProcessDataSourceSettings.
            string decryptedLicense = BusinessManager.EncryptionService.DecryptBasic(sqlTablePrefix, GetLicenseKey());

            dataSourceSettings.Licenses = SerializationManager.LoadObjectFromString<List<DataSourceLicense>>(decryptedLicense).ToArray();
        }

        /// <summary>
        /// Supplies the key shared by license decryption here and encryption in SaveLicense, so
        /// both sides must keep using the same value.
        /// </summary>
        private static string GetLicenseKey()
        {
            return "LICENSE-KEY-PLACEHOLDER";
        }

        /// <summary>
        /// Returns null in each of these cases: no reader, repositories unsupported by Security, no
        /// further result set when readNextResult is true, no row, or a DBNull first column. With
        /// readNextResult the reader first moves to the next result set, so callers already
        /// positioned on the repository result pass false.
        /// </summary>
        protected virtual Entities.RepositoryEntity ReadRepository(IDataReader dataReader, bool readNextResult = true)
        {
            if (dataReader == null)
            {
                return null;
            }

            if (!this.Security.IsRepositorySupported)
            {
                return null;
            }

            if (readNextResult)
            {
                if (!dataReader.NextResult())
                {
                    return null;
                }
            }

            if (!dataReader.Read())
            {
                return null;
            }

            if (dataReader[0] == DBNull.Value)
            {
                return null;
            }

            return Entities.RepositoryEntity.FromDataReader(dataReader);
        }

        protected override BaseResultEntity SaveLicense(DataSourceLicense[] licenses)
        {
            string sqlCommand;
            IDbDataParameter[] parameters = null;
            // DBNull stays the value when the license array is null or empty or when encryption
            // returns empty, so the column is cleared.
            object objPro = DBNull.Value;

            if (!ArrayUtils.IsNullOrEmpty(licenses))
            {
                string protectedLicense = BusinessManager.EncryptionService.EncryptBasic(SerializationManager.SaveObjectToString(licenses), GetLicenseKey());

                if (!string.IsNullOrEmpty(protectedLicense))
                {
                    objPro = protectedLicense;
                }
            }

            using (IDbConnection connection = this.CreateDbConnection())
            {
                this.OpenConnection(connection);

                // With no WHERE clause, the value is written to every row of the prefixed
                // connections table. The parameter name comes from RepositoryEntity.Field_License.
                sqlCommand = "UPDATE " + this.SQLTablePrefix + "connections SET sql_table_prefix = @" + Business.Entities.RepositoryEntity.Field_License;
                parameters = new[] { this.CreateParameter(Business.Entities.RepositoryEntity.Field_License, objPro) };

                this.ExecuteNonQuery(sqlCommand, parameters);
            }

            // Success is returned whenever opening and executing complete without throwing.
            return new SaveInfoEntity(SaveResult.Success);
        }

        protected void SetUnsafePasswordParameter(Connection connection, List<IDbDataParameter> parameters)
        {
            string unsafePassword = null;

            if (!string.IsNullOrEmpty(SecurityManager.ConnectionUnsafePassword))
            {
                unsafePassword = Obfuscate(connection.GetPassword());
            }

            parameters.Add(this.CreateParameter("f_unsafe_password", unsafePassword));
        }

        /// <summary>
        /// By default this yields the command itself, or an empty sequence for null; derived
        /// classes may override it to return several commands.
        /// </summary>
        protected virtual IEnumerable<IDbCommand> SplitCommands(IDbCommand dbCommand)
        {
            return !ReferenceEquals(dbCommand, null) ? new[] { dbCommand } : new IDbCommand[0];
        }

        /// <summary>
        /// The connection is switched to XML serialization before provider.Encrypt produces the
        /// Data text; an empty result skips the update entirely.
        /// </summary>
        protected virtual void UpdateConnection(Connection connection, IDbTransaction dbTransaction, ISecurityProvider provider, Guid? repositoryID)
        { 
            connection.SerializationMode = SerializationMode.Xml; 

            string xml = provider.Encrypt(this, connection);

            if (string.IsNullOrEmpty(xml))
            {
                return;
            }

            // The basic form updates only Data. @@PREFIX@@ is replaced after every other
            // placeholder, because the repository step below rebuilds the whole statement.
            string sqlUpdate = "UPDATE @@PREFIX@@Connection SET Data = @xml WHERE ID = @f_id";

            List<IDbDataParameter> parameters = new List<IDbDataParameter>();

            parameters.Add(this.CreateParameter("xml", xml));

            bool addConnectionID = true;

            if (this.IsAdvancedDataSource)
            {
                // Advanced sources also write name, types, group, metadata, audit fields and the
                // unsafe password. @@REPO_ID@@ and @@CONDITION@@ are each replaced in one of the
                // branches below.
                sqlUpdate = "UPDATE @@PREFIX@@Connection SET Data = @xml, ModifiedBy = @username, ConnectionType = @type, ConnectionSubType = @subtype, UnsafePassword = @f_unsafe_password, ModifiedLoggedUserName = @updated_by, DateModified = @updated_datetime, Name = @name, MetaData = @metainformation, \"Group\" = @f_group, SecurityGroup = @f_security_group@@REPO_ID@@ WHERE ID = @f_id@@CONDITION@@";

                object securityGroup = connection.SecurityGroup;

                // A security group that converts to Guid.Empty is stored as NULL instead.
                if (StringUtils.ToGuid(securityGroup) == Guid.Empty)
                {
                    securityGroup = DBNull.Value;
                }

                parameters.Add(this.CreateParameter("f_security_group", securityGroup));

                parameters.Add(this.CreateParameter("name", this.TruncateForDB(connection.Name, Constants.SQLMaxColumnName)));

                parameters.Add(this.CreateParameter("type", connection.ConnectionType));

                parameters.Add(this.CreateParameter("subtype", connection.ConnectionSubType));

                parameters.Add(this.CreateParameter("f_group", connection.Group));

                parameters.Add(this.CreateParameter("metainformation", RDMOBusinessHelper.GetMetaDataString(connection)));

                parameters.Add(this.CreateParameter("updated_datetime", DateTime.UtcNow));

                // User names are cut to 32 characters and the name to Constants.SQLMaxColumnName
                // so they fit their columns.
                parameters.Add(this.CreateParameter("username", this.TruncateForDB(SecurityManager.CurrentWindowsUserName, 32)));

                parameters.Add(this.CreateParameter("updated_by", this.TruncateForDB(SecurityManager.CurrentLoggedUserName, 32)));

                this.SetUnsafePasswordParameter(connection, parameters);

                // When a permission change must be checked, the WHERE clause gains a comparison of
                // f_permission_version with version_old. The @@WHERE_AND@@ token it brings in is
                // not replaced in this method.
                if (!ReferenceEquals(Security, null) && Security.IsPermissionChangedSupported && connection.PermissionChanged)
                {
                    sqlUpdate = sqlUpdate.Replace("@@CONDITION@@", string.Format("@@WHERE_AND@@ f_permission_version = @version{0}", "_old"));
                    parameters.Add(this.CreateParameter("version" + "_old", this.GetGuidValue(Guid.NewGuid())));
                }
                else
                {
                    sqlUpdate = sqlUpdate.Replace("@@CONDITION@@", string.Empty);
                }

                if (!ReferenceEquals(Security, null) && Security.IsRepositorySupported)
                {
                    //Repository  
                    string sqlRepositoryUpdate = "@@CONDITION@@ @@CONDITION_REPOSITORY@@";
                    string condition = IsOriginalRepositoryIDSupported ? "AND @@NULL_CHECK@@(f_original_repository_value, -1) == @@NULL_CHECK@@(@original_repository_id,-1)" : string.Empty;
                    // The current statement is put in place of @@CONDITION@@ in a short template.
                    // This appends the repository condition after the whole WHERE clause, but only
                    // when IsOriginalRepositoryIDSupported.
                    sqlUpdate = sqlRepositoryUpdate.Replace("@@CONDITION_REPOSITORY@@", condition).Replace("@@CONDITION@@", sqlUpdate);

                    sqlUpdate = sqlUpdate.Replace("@@REPO_ID@@", string.Format(", RepositoryID = @{0}", "repository_id"));

                    parameters.Add(this.CreateParameter("original_repository_id", GetRepositoryID(connection, repositoryID)));

                    parameters.Add(this.CreateParameter("f_id", this.GetGuidValue(connection.ID)));
                    // f_id was added just above, so this flag stops the shared step below from
                    // adding a second f_id parameter.
                    addConnectionID = false;

                    // This parameter is set to ConnectionDefinitionManager.DefaultRepositoryID;
                    // the repositoryID argument only feeds original_repository_id.
                    parameters.Add(this.CreateParameter(RepositoryEntity.Field_Repository_Guid, this.GetGuidValue(ConnectionDefinitionManager.DefaultRepositoryID)));
                }
                else
                {
                    // Without repository support, the RepositoryID assignment is removed from the
                    // SET list.
                    sqlUpdate = sqlUpdate.Replace("@@REPO_ID@@", string.Empty);
                }
            }

            if (addConnectionID)
            {
                parameters.Add(this.CreateParameter("f_id", this.GetGuidValue(connection.ID)));
            }

            sqlUpdate = sqlUpdate.Replace("@@PREFIX@@", this.SQLTablePrefix);

            // Executes within dbTransaction, so the caller decides on commit or rollback.
            this.ExecuteNonQuery(sqlUpdate, dbTransaction, parameters.ToArray(), -1);
        }

        private static void LogDatabaseConnectionInformation(DatabaseConnectionInformation information)
        {
            // Logs only when connection information logging is enabled, the verbose debug level is
            // active and a connection is attached.
            if (!IsConnectionInformationLogEnabled || !Kernel.OptionService.IsDebugLevel(DebugLevel.Verbose) || information.Connection == null)
            {
                return;
            }

            // The logged value is Data, else Value, else the literal "null". The last field only
            // reports whether Data was present, as "decrypted" or "null".
            var dataString = information.Data;

            if (string.IsNullOrEmpty(dataString))
            {
                dataString = information.Value;

                if (string.IsNullOrEmpty(dataString))
                {
                    dataString = "null";
                }
            }

            LogManager.LogDebug(string.Format("ConnectionID:{0}, Value:{1}, Data:{2}", information.ConnectionID, dataString, string.IsNullOrEmpty(information.Data) ? "null" : "decrypted"), DebugLevel.Verbose, false);
        }
    }
}

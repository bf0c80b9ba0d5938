/*
 * Turns placeholder markers in SQL command text into security, cache-version and repository
 * filters, and reads the results of a connection load into connection information, cached vault
 * rows, a data source version and a repository. Each filter method leaves the command untouched
 * when the data source is not advanced. Otherwise it either substitutes SQL fragments and adds
 * parameters, or strips the markers. ApplySecurityCodeFilter and ApplyGroupRepositoryFilter reset
 * the caller's securityCommand to "NULL" once it has been merged into the text.
 * ReadDatabaseConnectionInformations reads every result from one reader, or runs split commands
 * one after another in a fixed order.
 */
using System;
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using System.Data;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public abstract partial class DatabaseConnectionDataSource : BaseConnectionDataSource, IDatabaseConnectionDataSource, IDatabaseUpdater
    {
        /// <summary>
        /// Being virtual, a derived data source may supply a different group entry table name.
        /// </summary>
        internal virtual string GroupEntryTableName => "DatabaseGroupEntry";

        /// <summary>
        /// Resolves the read, write and toolbar markers. With caching on and security not switched
        /// off, the read marker becomes securityCommand plus the security code filter, the toolbar
        /// marker becomes SQLMaxVersion, and the write marker becomes a query over the prefixed
        /// Repository table. Otherwise all three markers are removed. A null command or a
        /// non-advanced source changes nothing, including securityCommand.
        /// </summary>
        private void ApplySecurityCodeFilter(IDbCommand baseCommand, ref string securityCommand, bool off_security = false)
        {
            if (baseCommand == null)
                return;
            if (!IsAdvancedDataSource)
                return;

            if (CachingEnabled && !off_security)
            {
                // The _RepositoryID column is added to the resource query only with repository
                // support; otherwise placeholder {2} expands to nothing.
                var repositoryColum = Security == null || !Security.IsRepositorySupported ? string.Empty : @", _RepositoryID";

                string addResources = string.Format("SELECT  _ID DataSourceID{2} FROM    {0}Repository WHERE   _RepositoryType = {1}User", SQLTablePrefix, SecurityManager.COMMAND_OBTAIN_RESOURCES_FOR_READ, repositoryColum);

                var cacheVersion = ConvertVersionFromBytes(ConnectionCacheVersion);

                AddParameterIfMissing(baseCommand, COMMAND_PARAMETER_CACHE_VERSION, cacheVersion);
                // When VersionEqual(MinVersion) holds, the online parameter gets MaxVersion
                // converted from bytes; otherwise it repeats the cache version.
                AddParameterIfMissing(baseCommand, COMMAND_PARAMETER_ONLINE, VersionEqual(MinVersion) ? ConvertVersionFromBytes(MaxVersion) : cacheVersion);

                // The read marker receives the caller's security command immediately followed by
                // the security code filter fragment.
                var query = baseCommand.CommandText.Replace(SecurityManager.COMMAND_OBTAIN_RESOURCES_FOR_READ, securityCommand + SecurityManager.COMMAND_SECURITY_CODE_FILTER);
                query = query.Replace(SecurityManager.COMMAND_OBTAIN_ACTIVE_RESOURCES_FOR_TOOLBAR, SQLMaxVersion);
                query = query.Replace(SecurityManager.COMMAND_OBTAIN_RESOURCES_FOR_WRITE, addResources);
                baseCommand.CommandText = query;

                // The caller's security command now lives in the query text, so it is handed back
                // as a literal SQL NULL.
                securityCommand = "NULL";
                return;
            }

            // Without caching, or with security switched off, the markers are stripped so no
            // unresolved placeholder reaches the database.
            var baseCommandText = baseCommand.CommandText.Replace(SecurityManager.COMMAND_OBTAIN_RESOURCES_FOR_READ, string.Empty); // remove read flag
            baseCommandText = baseCommandText.Replace(SecurityManager.COMMAND_OBTAIN_RESOURCES_FOR_WRITE, string.Empty); // remove write flag
            baseCommand.CommandText = baseCommandText.Replace(SecurityManager.COMMAND_OBTAIN_ACTIVE_RESOURCES_FOR_TOOLBAR, string.Empty);
        }

        /// <summary>
        /// Resolves the user-and-public-repository marker. It is removed when security is off,
        /// Security is null or repositories are unsupported. Otherwise it becomes a table-prefixed
        /// clause: user repository only in private vault mode, user and public repositories
        /// elsewhere. The default repository parameter is then added.
        /// </summary>
        private void ApplyRepositoryFilter(IDbCommand baseCommand, bool off_security = false)
        {
            if (baseCommand == null)
                return;
            if (!IsAdvancedDataSource)
                return;

            if (off_security || Security == null || !Security.IsRepositorySupported)
            {
                baseCommand.CommandText = baseCommand.CommandText.Replace(SecurityManager.COMMAND_OBTAIN_USER_AND_PUBLIC_REPOSITORY, string.Empty);
                return;
            }

            var repositoryColum = !PrivateVaultMode
                ? string.Format(SecurityManager.COMMAND_OBTAIN_USER_AND_PUBLIC_REPOSITORY, SQLTablePrefix)
                : string.Format(SecurityManager.COMMAND_OBTAIN_USER_REPOSITORY, SQLTablePrefix);
            baseCommand.CommandText = baseCommand.CommandText.Replace(SecurityManager.COMMAND_OBTAIN_USER_AND_PUBLIC_REPOSITORY, repositoryColum);

            // GetGuidValue gets RepositoryID, with DefaultRepositoryID passed as its second value.
            AddParameterIfMissing(baseCommand, SecurityManager.PARAMETER_DEFAULT_REPOSITORY, GetGuidValue(RepositoryID, ConnectionDefinitionManager.DefaultRepositoryID));
        }

        /// <summary>
        /// Group variant: the read marker becomes securityCommand followed by a repository-id
        /// clause over RepositoryTableName. Two parameters are added: the user repository from
        /// DefaultRepositoryID, and the default repository from masterCommandRepositoryId with
        /// DefaultRepositoryID as the second value. Without repository support only the read marker
        /// is removed and securityCommand keeps its text.
        /// </summary>
        private void ApplyGroupRepositoryFilter(IDbCommand command, ref string securityCommand, Guid masterCommandRepositoryId)
        {
            if (command == null)
                return;

            if (!IsAdvancedDataSource)
                return;

            if (Security == null || !Security.IsRepositorySupported)
            {
                command.CommandText = command.CommandText.Replace(SecurityManager.COMMAND_OBTAIN_RESOURCES_FOR_READ, string.Empty);
                return;
            }

            command.CommandText = command.CommandText.Replace(SecurityManager.COMMAND_OBTAIN_RESOURCES_FOR_READ, $"{securityCommand}{string.Format(SecurityManager.COMMAND_OBTAIN_REPOSITORY_IDS, RepositoryTableName)}");

            AddParameter(command, SecurityManager.PARAMETER_USER_REPOSITORY, GetGuidValue(ConnectionDefinitionManager.DefaultRepositoryID, null));
            AddParameter(command, SecurityManager.PARAMETER_DEFAULT_REPOSITORY, GetGuidValue(masterCommandRepositoryId, ConnectionDefinitionManager.DefaultRepositoryID));

            securityCommand = "NULL";
        }

        /// <summary>
        /// Updates the UserSetting row matched by user id, setting type and file name. It writes
        /// the JSON, a UTC and a local modification time, the Windows user name and the logged user
        /// name. Being an UPDATE, it inserts nothing when no row matches. A connection is opened
        /// and disposed for each call.
        /// </summary>
        private void UpdateUserRoamingSetting(UserRoamingSettingType type, string json, string fileName, Guid id)
        {
            using (var connection = CreateDbConnection())
            {
                OpenConnection(connection);
                IDbDataParameter[] parameters = null;

                parameters = new[]
                {
                    CreateParameter(SecurityManager.PARAMETER_ID, GetGuidValue(id, null)),
                    CreateParameter(ConnectionsDataSourceManager.COMMAND_PARAMETER_DATATYPE, (int)type),
                    CreateParameter(":_FILENAME", fileName),
                    CreateParameter(ConnectionsDataSourceManager.COMMAND_PARAMETER_EDGFILEINFO, json),
                    CreateParameter(ConnectionsDataSourceManager.COMMAND_PARAMETER_MODIFIEDON, DateTime.UtcNow),
                    CreateParameter(":_COMPUTERMODIFIEDON", DateTime.Now),
                    CreateParameter(ConnectionsDataSourceManager.COMMAND_PARAMETER_MACHINE, SecurityManager.CurrentWindowsUserName),
                    CreateParameter(ConnectionsDataSourceManager.COMMAND_PARAMETER_MODIFIEDBY, SecurityManager.CurrentLoggedUserName)
                };
                ExecuteNonQuery(
                    $@"UPDATE  {SQLTablePrefix}UserSetting 
                                SET     _DATA = :_DATA,_MODIFIEDON = :_MODIFIEDON,_MODIFIEDBY = :_MODIFIEDBY, _COMPUTERMODIFIEDON = :_COMPUTERMODIFIEDON, _MODIFIEDBYCOMPUTER = :_MODIFIEDBYCOMPUTER 
                                WHERE   _USERUNIQUEID = :_USERUNIQUEID AND _USERSETTINGTYPE = :_USERSETTINGTYPE AND _FILENAME = :_FILENAME"
                    , parameters);
            }
        }

        /// <summary>
        /// Logs how many connections were added beyond startingCount; for example, startingCount 40
        /// and a list of 55 logs 15. With profiling on it also logs the data source name and, when
        /// caching is on, startingCount itself.
        /// </summary>
        private void LogConnectionsRead(int startingCount, List<Connection> connectionsRead)
        {
            if (DebugStopwatchManager.IsProfilingEnabled)
                BusinessManager.ProfilerService.LogDebug($"Data source read: {Name}", ProfilerLevel.Debug, true);

            BusinessManager.ProfilerService.LogDebug($"Number of connections Opened: {connectionsRead.Count - startingCount}", ProfilerLevel.Debug, true);

            if (DebugStopwatchManager.IsProfilingEnabled)
            {
                if (CachingEnabled)
                    BusinessManager.ProfilerService.LogDebug($"Number of connections Opened: {startingCount}", ProfilerLevel.Debug, true);
            }
        }

        /// <summary>
        /// Returns the first column of the first row converted to bytes. MinVersion is returned for
        /// a null reader, caching off, no next result set when advancing, no row, or DBNull. Pass
        /// advanceReader false when the reader already sits on the version result.
        /// </summary>
        private byte[] ReadRepositoryDataSourceVersion(IDataReader reader, bool advanceReader = true)
        {
            if (reader == null)
                return BaseConnectionDataSource.MinVersion;
            if (!CachingEnabled)
                return BaseConnectionDataSource.MinVersion;
            if (advanceReader && !reader.NextResult())
                return BaseConnectionDataSource.MinVersion;
            if (!reader.Read())
                return BaseConnectionDataSource.MinVersion;
            if (reader[0] == DBNull.Value)
                return BaseConnectionDataSource.MinVersion;
            return ConvertVersionToBytes(reader[0]);
        }

        /// <summary>
        /// Every out value is set to its default first, so a null command yields an empty list, no
        /// connections, MinVersion, a zero count and no repository.
        /// </summary>
        private List<DatabaseConnectionInformation> ReadDatabaseConnectionInformations(IDbCommand masterCommand, out List<Connection> connections, out byte[] dataSourceIntialSecurityCode, out int originalConnectionCount, out RepositoryEntity repository)
        {
            originalConnectionCount = 0;
            List<IDbCommand> commands;

            connections = new List<Connection>();
            dataSourceIntialSecurityCode = MinVersion;
            repository = null;

            var databaseConnectionInformations = new List<DatabaseConnectionInformation>();

            if (masterCommand == null)
                return databaseConnectionInformations;

            commands = SplitCommands(masterCommand).ToList();
            // A single command returns all result sets on one reader, read in order: connection
            // rows, vault rows when caching is on, the version, then the repository.
            if (commands.Count == 1)
            {
                using (var reader = masterCommand.ExecuteReader())
                {
                    ReadConnectionsRowValues(reader, databaseConnectionInformations);
                    if (CachingEnabled)
                    {
                        ReadVaultRowValues(reader, connections, true);
                        // Records how many connections came from the vault rows.
                        originalConnectionCount = connections.Count;
                    }
                    dataSourceIntialSecurityCode = ReadRepositoryDataSourceVersion(reader);
                    repository = ReadRepository(reader, true);
                    return databaseConnectionInformations;
                }
            }

            // With several commands, each runs on its own reader and is removed once read, so
            // commands.First() is always the next expected result. For example, three commands
            // with caching off: the first gives connections, the second gives the repository, and
            // the third is not executed.
            using (var readerResource = commands.First().ExecuteReader())
            {
                ReadConnectionsRowValues(readerResource, databaseConnectionInformations);
            }

            commands.RemoveAt(0);

            if (CachingEnabled && commands.Count > 0)
            {
                using (var readerCache = commands.First().ExecuteReader())
                {
                    ReadVaultRowValues(readerCache, connections, false);
                    commands.RemoveAt(0);
                    originalConnectionCount = connections.Count;
                }
            }

            // Only reached with caching on; the version reader starts on its own result, so it is
            // not advanced.
            if (CachingEnabled && commands.Count > 0)
            {
                using (var readerDataSource = commands.First().ExecuteReader())
                {
                    dataSourceIntialSecurityCode = ReadRepositoryDataSourceVersion(readerDataSource, false);
                    commands.RemoveAt(0);
                }
            }

            if (commands.Count > 0)
            {
                using (var readerDataSource = commands.First().ExecuteReader())
                {
                    repository = ReadRepository(readerDataSource, false);
                    commands.RemoveAt(0);
                }
            }

            return databaseConnectionInformations;
        }
    }
}

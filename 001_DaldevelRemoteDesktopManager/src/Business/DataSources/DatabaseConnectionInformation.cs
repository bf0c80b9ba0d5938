/*
 * Carries one server record from its encrypted payload, through decryption, to a deserialized
 * Connection, and supplies static batch routines for whole lists. DecryptAndDeserializeData
 * decrypts each record's Value into Data, either serially or in parallel followed by a serial
 * retry of suspicious results, and then hands the list to DeserializeData. The batch deserializer
 * first tries a fast pass that parses every record and matches the results back by ConnectionID.
 * If any record fails, it falls back to deserializing records one by one and keeps only those that
 * produced a Connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class DatabaseConnectionInformation : IDisposable
    {
        /// <summary>
        /// Backing field for Connection; reading it never touches the counters copied in by the
        /// setter.
        /// </summary>
        private Connection _connection;

        public DatabaseConnectionInformation()
        {
        }

        /// <summary>
        /// An entry of a server's entry list: its encrypted payload (decrypted into Data by
        /// DecryptData) and what the list already tells about it.
        /// </summary>
        public DatabaseConnectionInformation(ConnectionEngine engine, Entities.ConnectionInfoEntity entity)
        {
            this.Engine = engine;
            this.ConnectionID = entity.ID;
            this.ConnectionType = entity.ConnectionType;
            this.Value = entity.Data;
            this.AttachmentCount = entity.AttachmentCount;
            this.AttachmentPrivateCount = entity.AttachmentPrivateCount;
            this.HandbookCount = entity.HandbookCount;
            this.TodoOpenCount = entity.TodoOpenCount;
            this.IntelligentCacheAction = entity.IntelligentCacheAction;
            this.RepositoryID = entity.RepositoryID?.ToString();
            this.SecurityGroup = entity.SecurityGroup;
        }

        public int? AttachmentCount { get; set; }
        public int? AttachmentPrivateCount { get; set; }

        public Connection Connection
        {
            get => _connection;
            // Copies the list's security group and counters onto the assigned object, so those
            // properties must be set before this. A null count leaves the Connection's own value
            // in place, and assigning null only clears the field.
            set
            {
                _connection = value;
                if (value != null)
                {
                    if (this.SecurityGroup != null)
                    {
                        this._connection.SecurityGroup = this.SecurityGroup.Value;
                    }

                    if (this.AttachmentCount != null)
                    {
                        this._connection.Stats.AttachmentCount = this.AttachmentCount.Value;
                    }

                    if (this.AttachmentPrivateCount != null)
                    {
                        this._connection.Stats.AttachmentPrivateCount = this.AttachmentPrivateCount.Value;
                    }

                    if (this.TodoOpenCount != null)
                    {
                        this._connection.Stats.TodoOpenCount = this.TodoOpenCount.Value;
                    }
                    if (this.HandbookCount != null)
                    {
                        this._connection.Stats.HandbookCount = this.HandbookCount.Value;
                    }
                }
            }
        }
        public Guid ConnectionID { get; set; }
        public ConnectionType? ConnectionType { get; set; }
        public string Data { get; set; }
        public ConnectionEngine Engine { get; set; }
        public int? HandbookCount { get; set; }
        public IntelligentCacheAction IntelligentCacheAction { get; set; }
        public object Object { get; set; }
        public string RepositoryID { get; set; }
        public Guid? SecurityGroup { get; set; }
        public int? TodoOpenCount { get; set; }

        /// <summary>
        /// Encrypted text as read from the list; DecryptData writes the decrypted form to Data and
        /// leaves Value unchanged.
        /// </summary>
        public string Value { get; set; }

        public static Connection[] DecryptAndDeserializeData(BaseConnectionDataSource dataSource, IEnumerable<DatabaseConnectionInformation> connections)
        {
            using (DebugStopwatch ds = DebugStopwatchManager.Create(nameof(DecryptAndDeserializeData), true,
                ProfilerLevel.DataSource))
            {
                // Null input yields null, not an empty array.
                if (connections == null) return null;

                // Materialised once so the count, the parallel pass and the retry all see the same
                // items.
                connections = connections.ToList();
                ds.Count = connections.Count();

                if (Kernel.OptionService.DisableMultiThreadLoading)
                {
                    connections.ForEach(i => i.DecryptData(dataSource, false));
                }
                else
                {
                    // With allowFail false, a failing record does not stop the loop; DecryptData
                    // swallows the error and Data stays as it was.
                    System.Threading.Tasks.Parallel.ForEach(connections, i => DecryptData(dataSource, i, false));
                    // Serially re-decrypts records whose Data came out empty or not XML-safe after
                    // the parallel pass.
                    DecryptInvalidData(dataSource, connections);
                }
            }

            return DeserializeData(connections);
        }

        public static void DecryptData(BaseConnectionDataSource dataSource, DatabaseConnectionInformation item, bool allowFail = false)
        {
            if (item != null)
            {
                item.DecryptData(dataSource, allowFail);
            }
        }

        public static void DeserializeData(DatabaseConnectionInformation item, bool throwException)
        {
            if (item != null)
            {
                item.DeserializeData(throwException);
            }
        }

        public static Connection[] DeserializeData(IEnumerable<DatabaseConnectionInformation> connections)
        {
            using (DebugStopwatch ds = DebugStopwatchManager.Create(nameof(DeserializeData), true, ProfilerLevel.DataSource))
            {
                if (connections == null) return null;
                connections = connections.ToList();

                var conns = new List<Connection>();
                try
                {
                    bool loadAll = true;

                    foreach (DatabaseConnectionInformation i in connections)
                    {
                        // One record's Data can yield several Connections. A single failure clears
                        // ok and ends the fast pass for the whole batch.
                        var c = SerializationManager.LoadObjectFromString<Connection>(new[] { i.Data }, out bool ok, true);
                        if (ok == false)
                        {
                            loadAll = false;
                            break;
                        }

                        // Every Connection parsed from this record takes the record's repository
                        // id.
                        if (i.RepositoryID != null)
                        {
                            foreach (var t in c)
                            {
                                t.RepositoryID = i.RepositoryID;
                            }
                        }

                        conns.AddRange(c);
                    }

                    if (loadAll)
                    {
                        var ss = new Dictionary<Guid, Connection>();

                        try
                        {
                            // ToDictionary throws ArgumentException when two parsed Connections
                            // share an ID.
                            ss = conns.ToDictionary(i => i.ID, i => i);
                        }
                        catch (ArgumentException)
                        {
                            var ok = conns.ToLookup(i => i.ID, i => i);
                            // Lists each duplicated ID once, joined by newlines. For example,
                            // parsed IDs A, A, B give just "A". At least one group exceeds one
                            // item here, so Aggregate has input.
                            var error = ok.Where(i => i.Count() > 1).Select(i => i.First().ID.ToString()).Aggregate((i, i1) => i + Environment.NewLine + i1);
                            LogManager.LogDebug($@"Connection Guid with more than one entry in the datasource:{Environment.NewLine}{error}");
                            // The first Connection seen for a duplicated ID wins the lookup.
                            ss = ok.ToDictionary(i => i.Key, i => i.First());
                        }

                        // Each record gets the Connection whose ID equals its ConnectionID, or
                        // null. The returned array still holds every parsed Connection, duplicates
                        // included.
                        connections.ForEach(i => { i.Connection = ss.ContainsKey(i.ConnectionID) ? ss[i.ConnectionID] : null; });

                        ds.Count = conns.Count;
                        LogMissingConnections(connections, conns);
                        return conns.ToArray();
                    }
                }
                catch (Exception ex)
                {
                    LogManager.LogSilentError(ex);
                }

                // Reached when some record failed to parse or the fast pass threw.
                LogManager.LogDebug($@"Loading mode switch to single thread");
                if (!Kernel.OptionService.DisableMultiThreadLoading)
                {
                    // The parallel pass is followed by a serial retry of every record still
                    // lacking a Connection.
                    System.Threading.Tasks.Parallel.ForEach(connections, i => DeserializeData(i, false));

                    connections
                        .Where(i => i.Connection == null)
                        .ForEach(i => DeserializeData(i, false));
                }
                else
                {
                    connections.ForEach(i => i.DeserializeData(false));
                }

                // Keeps only records that got a Connection and stamps RepositoryID on it, even
                // when that id is null.
                conns = connections
                    .Where(i => i.Connection != null)
                    .Select(i => { i.Connection.RepositoryID = i.RepositoryID; return i; })
                    .Select(i => i.Connection)
                    .ToList();

                ds.Count = conns.Count;
                LogMissingConnections(connections, conns);
                return conns.ToArray();
            }
        }

        /// <summary>
        /// Decrypts with the data source's own engine. In private vault mode, if the result is null
        /// or equal to Value and the provider does not treat Value as already decrypted, it retries
        /// once with the parent data source.
        /// </summary>
        public void DecryptData(BaseConnectionDataSource dataSource, bool allowFail = false)
        {
            try
            {
                var sp = dataSource.Engine;
                this.Data = sp.SecurityProvider.Decrypt(dataSource, this.ConnectionID, Value);

                if (!dataSource.PrivateVaultMode)
                    return;

                if (Data != null && Data != Value)
                    return;

                if (sp.SecurityProvider.IsDecrypted(Value))
                    return;

                dataSource = dataSource.PrivateVaultParentDataSource;

                this.Data = dataSource.Engine.SecurityProvider.Decrypt(dataSource, this.ConnectionID, Value);
            }
            catch
            {
                // The message box appears only at Error debug level. The exception is rethrown
                // only when allowFail is set; otherwise Data keeps whatever the last successful
                // step left.
                if (Kernel.OptionService.IsDebugLevel(DebugLevel.Error)) 
                    MessageBoxHelper.ShowErrorMessage(MsgResources.UnableToReadTheConnectionData, null, null);
                
                if (allowFail) 
                    throw;
            }
        }

        public void DeserializeData(bool throwException = false)
        {
            // With no decrypted text, Connection is left untouched.
            if (string.IsNullOrEmpty(this.Data)) return;

            try
            {
                try
                {
                    this.Connection = Managers.SerializationManager.LoadObjectFromString<Connection>(this.Data);
                }
                catch
                {
                    // The retry strips a byte order mark, which can make the first parse fail.
                    this.Connection = Managers.SerializationManager.LoadObjectFromString<Connection>(StringUtils.RemoveBOM(this.Data));
                }
            }
            catch (Exception ex)
            {
                // The log records the first 74 characters and the full length, so a failing
                // payload can be recognised without logging all of it.
                LogManager.LogDebugErrorWithoutErrorHandling(new Exception($@"ConnectionID:{this.ConnectionID} ---> {StringUtils.SubString(this.Data, 0, 74)}[...] Length: {this.Data.Length}", ex));
                if (throwException) throw;
                
                // Logged silently only when not at Error debug level and a data source is active.
                if (!Kernel.OptionService.IsDebugLevel(DebugLevel.Error))
                {
                    if (Kernel.ConnectionService.DataSource != null)
                    {
                        LogManager.LogSilentError(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Clears both payload strings. Setting Connection to null skips the counter copy.
        /// </summary>
        public void Dispose()
        {
            this.Data = string.Empty;
            this.Connection = null;
            this.Value = string.Empty;
        }

        private static void LogMissingConnections(IEnumerable<DatabaseConnectionInformation> connections, List<Connection> loadedConnections)
        {
            // Only runs while the IntelligentCache profiler is active.
            if (!ProfilerManager.IsActive(ProfilerLevel.IntelligentCache)) return;

            var list = connections.ToList();
            if (ArrayUtils.IsNullOrEmpty(list)) return;

            // This compares loaded Connections against records. A record that yields several
            // Connections can make the counts equal or unequal without any record being missing.
            if (loadedConnections.Count == list.Count) return;

            // A single record with an empty ID is not reported.
            if (list.Count() == 1 && list.First().ConnectionID == Guid.Empty) return;

            // Only records with IntelligentCacheAction None are reported, and only when no loaded
            // Connection carries their ConnectionID.
            var missing = list
                .Where(i => i.IntelligentCacheAction == IntelligentCacheAction.None && loadedConnections.All(c => c.ID != i.ConnectionID))
                .ToArray();

            missing.ForEach(i => ProfilerManager.Log(string.Format("Connection not loaded: {0}", i.ConnectionID), ProfilerLevel.IntelligentCache, true));
        }

        /// <summary>
        /// Selects records whose Data is null, empty, or contains any character XmlConvert rejects,
        /// and decrypts them again one at a time.
        /// </summary>
        private static void DecryptInvalidData(BaseConnectionDataSource dataSource, IEnumerable<DatabaseConnectionInformation> connections)
        {
            connections
                .Where(i => string.IsNullOrEmpty(i.Data) || i.Data.Any(c => !System.Xml.XmlConvert.IsXmlChar(c)))
                .ForEach(i => i.DecryptData(dataSource, false));
        }
    }
}

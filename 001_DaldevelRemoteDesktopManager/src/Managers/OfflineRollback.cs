using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Holds the offline engine's cache state as it stood when this object was built, so that state
    /// can be put back if an operation is rolled back.
    /// </summary>
    public class OfflineRollback : IDisposable
    {
        private readonly List<Connection> _changes = new List<Connection>();
        private readonly List<OfflineChange> _syncedChanges = new List<OfflineChange>();
        private ConnectionEngine _engine;
        private BaseOfflineEngine _offlineEngine;

        private string _privateConnections;
        private string _privateVaultCacheID;
        private string _privateVaultCacheIDOriginal;
        private string _userOverrides;
        private string _userOverridesHash;
        private string _userOverridesHashOriginal;
        private byte[] _version;

        public OfflineRollback(BaseOfflineEngine offlineEngine)
        {
            // This is assigned before the null check, so a rollback built from null still reports
            // which engine it belongs to.
            this.OfflineEngine = offlineEngine;

            // With no engine there is nothing to capture, and every captured property stays null.
            if (offlineEngine == null)
            {
                return;
            }

            this.Engine = offlineEngine.ConnectionEngine;
            this.Version = offlineEngine.Version;
            this.PrivateConnections = offlineEngine.PrivateConnections;
            this.PrivateVaultCacheID = offlineEngine.PrivateConnectionCacheID;
            // Both the current and the original values are kept, so a restore can bring back the
            // pair together.
            this.PrivateVaultCacheIDOriginal = offlineEngine.PrivateConnectionCacheIDOriginal;
            this.UserOverrides = offlineEngine.UserOverrides;
            this.UserOverridesHash = offlineEngine.UserOverridesHash;
            this.UserOverridesHashOriginal = offlineEngine.UserOverridesHashOriginal;
        }

        public ConnectionEngine Engine
        {
            get { return _engine; }
            // Set by the constructor, or by the sync when the change list gave no engine.
            set { _engine = value; }
        }

        public BaseConnectionDataSource DataSource => this.OfflineEngine?.DataSource;

        public string ConnectionString => this.OfflineEngine?.ConnectionString;

        /// <summary>
        /// Whether the rollback is for a meta engine, whose password is saved with the meta file.
        /// </summary>
        public bool IsSharePointOnline => this.OfflineEngine?.IsMeta ?? false;

        public bool AllowOfflineCaching => this.DataSource?.AllowOfflineCaching ?? false;

        /// <summary>
        /// The entries as they were before each change the sync made, which undo it.
        /// </summary>
        public IReadOnlyList<Connection> Changes => _changes;

        /// <summary>
        /// The changes that could not be synced and were kept offline by Restore.
        /// </summary>
        public List<OfflineChange> RestoredChanges { get; } = new List<OfflineChange>();

        public void AddChange(Connection connection)
        {
            _changes.Add(connection);
        }

        /// <summary>
        /// The changes that failed stay pending in the offline file, to be synced again; the
        /// others are the synced ones that Commit clears from it.
        /// </summary>
        public void Restore(List<OfflineChange> changes)
        {
            foreach (var change in changes)
            {
                if (change.Offline.OfflineAction == OfflineAction.Error)
                {
                    this.OfflineEngine.AddOrUpdate(change.Offline, OfflineAction.Error, change.OriginalXml);
                    this.RestoredChanges.Add(change);
                }
                else
                {
                    _syncedChanges.Add(change);
                }
            }
        }

        /// <summary>
        /// The synced changes are no longer pending: a deleted entry leaves the offline file, the
        /// others stay in it as the server now holds them.
        /// </summary>
        public void Commit()
        {
            foreach (var change in _syncedChanges)
            {
                if (change.Offline.OfflineAction == OfflineAction.Delete)
                {
                    this.OfflineEngine.RemoveConnection(change.Offline);
                }
                else
                {
                    this.OfflineEngine.AddOrUpdate(change.Offline, OfflineAction.None, null);
                }
            }

            _syncedChanges.Clear();
        }

        public void Dispose()
        {
            _changes.Clear();
            _syncedChanges.Clear();
        }

        public BaseOfflineEngine OfflineEngine
        {
            get { return _offlineEngine; }
            private set { _offlineEngine = value; }
        }

        public string PrivateConnections
        {
            get { return _privateConnections; }
            private set { _privateConnections = value; }
        }

        public string PrivateVaultCacheID
        {
            get { return _privateVaultCacheID; }
            private set { _privateVaultCacheID = value; }
        }

        public string PrivateVaultCacheIDOriginal
        {
            get { return _privateVaultCacheIDOriginal; }
            private set { _privateVaultCacheIDOriginal = value; }
        }

        public string UserOverrides
        {
            get { return _userOverrides; }
            private set { _userOverrides = value; }
        }

        public string UserOverridesHash
        {
            get { return _userOverridesHash; }
            private set { _userOverridesHash = value; }
        }

        public string UserOverridesHashOriginal
        {
            get { return _userOverridesHashOriginal; }
            private set { _userOverridesHashOriginal = value; }
        }

        public byte[] Version
        {
            get { return _version; }
            private set { _version = value; }
        }
    }
}

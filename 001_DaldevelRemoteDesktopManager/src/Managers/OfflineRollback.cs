using System;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Holds the offline engine's cache state as it stood when this object was built, so that state
    /// can be put back if an operation is rolled back.
    /// </summary>
    public class OfflineRollback
    {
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

            this.Engine = offlineEngine.bm_.Engine;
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
            // The setters are private, so the captured values cannot change after the constructor
            // runs.
            private set { _engine = value; }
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

/*
 * Base offline sub data source: going offline, going online and preparing connections do nothing
 * here, ClearOfflineOnLoad defaults to true, and IsLocked is a plain stored flag.
 */
using System;
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class OfflineSubDataSource : SubDataSource
    {
        public virtual Boolean ClearOfflineOnLoad => true;

        private Boolean _isLocked = false;

        public Boolean IsLocked
        {
            get => _isLocked;
            set
            {
                _isLocked = value;
            }
        }

        public virtual void GoOffline() { }

        public virtual void GoOnline() { }

        public virtual void PrepareConnections(List<Connection> connections) { }
    }
}

/*
 * Base MRU sub data source whose members are inert defaults: adding and clearing do nothing,
 * GetMRUs returns a new empty list, and IsRemote is false.
 */
using System;
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class MRUSubDataSource : SubDataSource
    {
        public virtual Boolean IsRemote => false;

        public virtual void AddMRU(Connection connection) { }

        public virtual List<MRUConnection> GetMRUs()
        {
            return new List<MRUConnection>();
        }

        public virtual void ClearMRUs() { }
    }
}

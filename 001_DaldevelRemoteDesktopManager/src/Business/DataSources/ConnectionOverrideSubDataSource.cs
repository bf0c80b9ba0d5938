/*
 * Base connection-override sub data source whose virtual members default to no support: adding and
 * removing do nothing, and both capability flags are false.
 */
using System;
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class ConnectionOverrideSubDataSource : SubDataSource
    {
        public virtual Boolean AreSavedIndividually => false;
        public virtual Boolean IsImportSupported => false;

        public virtual void AddConnectionOverride(BaseConnectionOverride connectionOverride)
        {
        }

        public virtual List<BaseConnectionOverride> GetConnectionOverrides()
        {
            // A new empty list is returned on each call, so callers may change it without
            // affecting anything stored.
            return new List<BaseConnectionOverride>();
        }

        public virtual void RemoveConnectionOverride(BaseConnectionOverride connectionOverride)
        {
        }
    }
}

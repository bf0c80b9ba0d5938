/*
 * Holds one optional filter on whether IP is enabled. The nullable bool gives three cases: true,
 * false, or null, the default, which is neither.
 */
using System;

using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class RemoteNetworkAdapterQueryFilter
    {
        public RemoteNetworkAdapterQueryFilter()
        {
            IPEnabled = null;
        }

        [DefaultValue(null)]
        public Boolean? IPEnabled { get; set; }
    }
}

using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// The data sources the program holds, and whether it is changing from one to another.
    /// </summary>
    public static class DataSourceRegistry
    {
        /// <summary>True while ConnectionManager swaps the current data source.</summary>
        public static bool IsSwitchingDataSource { get; internal set; }

        public static IEnumerable<BaseConnectionDataSource> LiveDataSources => DataSourceManager.DataSources;
    }
}

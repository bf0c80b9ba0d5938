// Stand-in for the data source events of the maker's analytics client library (no registry serves
// it): the event records the callers build, holding what they are given. Nothing is sent anywhere.
namespace Daldevel.Analytics.EventInfos.DataSource
{
    /// <summary>Details that only SQL Server data sources report.</summary>
    public class SQLServerEventInfo
    {
        public SQLServerEventInfo(string loginMode, bool isAzure, int numberOfRepositories)
        {
            LoginMode = loginMode;
            IsAzure = isAzure;
            NumberOfRepositories = numberOfRepositories;
        }

        public string LoginMode { get; }

        public bool IsAzure { get; }

        public int NumberOfRepositories { get; }
    }

    /// <summary>Details that only DPS data sources report.</summary>
    public class DPSEventInfo
    {
        public DPSEventInfo(int numberOfRepositories)
        {
            NumberOfRepositories = numberOfRepositories;
        }

        public int NumberOfRepositories { get; }
    }

    /// <summary>One use of a data source: its kind and how many entries it holds.</summary>
    public class DataSourceEventInfo
    {
        public DataSourceEventInfo(string type, int numberOfConnections)
        {
            Type = type;
            NumberOfConnections = numberOfConnections;
        }

        public DataSourceEventInfo(string type, int numberOfConnections, SQLServerEventInfo sqlServer) : this(type, numberOfConnections)
        {
            SQLServer = sqlServer;
        }

        public DataSourceEventInfo(string type, int numberOfConnections, DPSEventInfo dps) : this(type, numberOfConnections)
        {
            DPS = dps;
        }

        public string Type { get; }

        public int NumberOfConnections { get; }

        public SQLServerEventInfo SQLServer { get; }

        public DPSEventInfo DPS { get; }
    }
}

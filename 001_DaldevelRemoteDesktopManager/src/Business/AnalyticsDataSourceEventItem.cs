/*
 * Copies the fields of an analytics data source event into a serializable object, turning missing
 * values into empty strings, false or zero.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class AnalyticsDataSourceEventItem
    {
        /// <summary>
        /// Parameterless constructor for serializers that create the object before filling its
        /// properties.
        /// </summary>
        public AnalyticsDataSourceEventItem()
        {
        }

        /// <summary>
        /// Keeps the event until it is sent: its kind, its entry count, and the details that SQL
        /// Server and DPS data sources report.
        /// </summary>
        public AnalyticsDataSourceEventItem(Daldevel.Analytics.EventInfos.DataSource.DataSourceEventInfo dataSourceEvent)
        {
            // A null dataSourceEvent throws here.
            Type = dataSourceEvent.Type ?? string.Empty;
            NumberOfConnections = dataSourceEvent.NumberOfConnections;
            LoginMode = dataSourceEvent.SQLServer?.LoginMode ?? string.Empty;
            IsAzure = dataSourceEvent.SQLServer?.IsAzure ?? false;
            // SQL Server count first, then DPS, then 0. For example, with no SQLServer part and
            // DPS reporting 3, the result is 3.
            NumberOfRepositories = dataSourceEvent.SQLServer?.NumberOfRepositories ?? dataSourceEvent.DPS?.NumberOfRepositories ?? 0;
        }

        [System.ComponentModel.DefaultValue(false)]
        public bool IsAzure { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string LoginMode { get; set; } = string.Empty;

        [System.ComponentModel.DefaultValue(0)]
        public int NumberOfConnections { get; set; }

        [System.ComponentModel.DefaultValue(0)]
        public int NumberOfRepositories { get; set; }

        /// <summary>
        /// Not set by the constructor, so it stays false unless assigned.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool UseOffice365Authentication { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string Type { get; set; } = string.Empty;
    }
}

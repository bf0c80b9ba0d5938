using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class AnalyticsDataSourceEventItem
    {
        [System.ComponentModel.DefaultValue(false)]
        public bool IsAzure { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string LoginMode { get; set; } = string.Empty;

        [System.ComponentModel.DefaultValue(0)]
        public int NumberOfConnections { get; set; }

        [System.ComponentModel.DefaultValue(0)]
        public int NumberOfRepositories { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool UseOffice365Authentication { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string Type { get; set; } = string.Empty;
    }
}

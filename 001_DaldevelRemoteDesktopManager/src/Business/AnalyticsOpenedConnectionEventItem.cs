/*
 * Holds the connection type, subtype and open mode of an opened-connection analytics event as
 * serializable strings that are never null.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class AnalyticsOpenedConnectionEventItem
    {
        [System.ComponentModel.DefaultValue("")]
        public string ConnectionSubType { get; set; } = string.Empty;

        [System.ComponentModel.DefaultValue("")]
        public string ConnectionType { get; set; } = string.Empty;

        [System.ComponentModel.DefaultValue("")]
        public string OpenMode { get; set; } = string.Empty;

        public AnalyticsOpenedConnectionEventItem(string connectionType, string connectionSubType, string openMode)
        {
            // Each null argument becomes an empty string, so every property matches its
            // DefaultValue("") when nothing was given.
            ConnectionType = connectionType ?? string.Empty;
            ConnectionSubType = connectionSubType ?? string.Empty;
            OpenMode = openMode ?? string.Empty;
        }

        /// <summary>
        /// Parameterless constructor for serializers that fill properties after creation.
        /// </summary>
        public AnalyticsOpenedConnectionEventItem()
        {
        }
    }
}

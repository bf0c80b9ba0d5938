using System;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Helpers;
using System.ComponentModel;
using Daldevel.RemoteDesktopManager.Business.Merger;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    /// <summary>
    /// Settings that can be of type GlobalSetting or User Settings.  This is an entity
    /// it contains no identifier because it is directly linked to the logged user or the administrator.
    /// </summary>
    public class DataSourceSettingsEntity
    {
        /// <summary>
        /// Base constructor for serialization
        /// </summary>
        public DataSourceSettingsEntity()
        {
            // OfflineModeExpiration defaults to 7 days. Per the summary, -1 means the offline mode
            // never expires.
            this.ConnectionCacheID = string.Empty;
            this.IntelligentCacheID = string.Empty;
            this.AllowOfflineMode = true;
            this.OfflineModeExpiration = 7;
            // This goes through the RepositoryID setter, so it cannot stay null.
            this.RepositoryID = ConnectionDefinitionManager.DefaultRepositoryID.ToString();
        }

        /// <summary>
        /// Allow the user to go in the Offline mode
        /// </summary>
        public bool AllowOfflineMode { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string ConnectionCacheID { get; set; }

        /// <summary>
        /// Array of connections.
        /// </summary>
        public ConnectionInfoEntity[] Connections { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool IncludeConnections { get; set; }
        [System.ComponentModel.DefaultValue("")]
        public string IntelligentCacheID { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool IsConnectionCached { get; set; }

        /// <summary>
        /// 3 = 3 Days 7 = 7 Days 15 = 15 Days -1 = Indefinitely
        /// </summary>
        public int OfflineModeExpiration { get; set; }

        public int OfflineModeExpirationNotification { get; set; }

        /// <summary>
        /// Backing field, so the setter can replace null with the repository service's default ID.
        /// </summary>
        private string repositoryID;
        /// <summary>
        /// The attribute's all-zero GUID text must match the default ID string for XmlSerializer's
        /// omit-default logic to round-trip correctly.
        /// </summary>
        [System.ComponentModel.DefaultValue("00000000-0000-0000-0000-000000000000")]

        public string RepositoryID
        {
            get { return repositoryID; }
            // Assigning null, including from deserialization, stores the default repository ID
            // string, so the getter returns null only if the field was never assigned. The
            // constructor always assigns it.
            set { repositoryID = value ?? BusinessManager.RepositoryService.DefaultRepositoryIDString; }
        }
        [System.ComponentModel.DefaultValue("")]

        public string Settings { get; set; }

        /// <summary>
        /// The vault the server opened, when it names one.
        /// </summary>
        public RepositoryEntity Repository { get; set; }
        /// <summary>
        /// Raw byte array, used here as a row-version marker. XmlSerializer writes it as base64.
        /// </summary>
        public byte[] Version { get; set; }
    }
}

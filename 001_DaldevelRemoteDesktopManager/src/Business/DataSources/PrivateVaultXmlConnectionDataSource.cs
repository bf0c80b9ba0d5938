/*
 * Keeps the signed-in user's private connections as XML, encrypted with a key and salt taken from
 * the user's ID, and loads and saves them through PrivateConnectionManager. Caching, session
 * caching and offline settings are read from PrivateVaultParentDataSource. HasSessionChanged
 * fetches the current cache ID and keeps it in _prefetchedConnectionContent. The next LoadData
 * reuses that ID instead of fetching again, stores it as ConnectionCacheID and then clears the
 * kept value. When SecurityManager.UserInfoID has no value, loads, saves and decryption return an
 * empty result, null or false instead of touching stored content.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Security.Cryptography;
using Daldevel.RemoteDesktopManager;
using System.Linq;

using RemoteDesktopManager.Business.Shared.Managers;
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    using System;
    using System.Xml.Serialization;
    using Daldevel.RemoteDesktopManager.DataSourceSecurity;
    using Daldevel.RemoteDesktopManager.Managers;
    using Daldevel.RemoteDesktopManager.Properties;

    public class PrivateVaultXmlConnectionDataSource : XmlConnectionDataSource
    {
        public override bool CachingEnabled => this.PrivateVaultParentDataSource.CachingEnabled;

        public override bool IsCustomOffline => false;

        public override bool IsReadOnly
        {
            get
            {
                // The source counts as read-only when the base flag is set or when OfflineManager
                // reports that it is neither online nor writable offline.
                if (base.IsReadOnly || OfflineManager.IsOnlineOrWritableOffline == false)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set => base.IsReadOnly = value;
        }

        [XmlIgnore]
        public override SessionCachingType SessionCachingType => this.PrivateVaultParentDataSource.SessionCachingType;

        public override bool SupportOfflineMode => this.PrivateVaultParentDataSource.SupportOfflineMode;

        protected override OfflineMode OfflineModeOverride => this.PrivateVaultParentDataSource.OfflineMode;

        /// <summary>
        /// Holds a cache ID fetched by HasSessionChanged. LoadData uses it once and then sets it to
        /// empty, so a later load fetches a fresh ID.
        /// </summary>
        private string _prefetchedConnectionContent {get;set;} = null;

        public override Connection[] GetConnections()
        {
            return this.LoadData();
        }

        /// <summary>
        /// Reads from the given data source's Security instead of PrivateConnectionManager, then
        /// decrypts the result. Returns null when nothing is stored or when decryption yields an
        /// empty string.
        /// </summary>
        public Connection[] GetConnectionsNoCache(BaseConnectionDataSource dataSource)
        {
            string xmlData = dataSource.Security.GetPrivateConnections();
            if (string.IsNullOrEmpty(xmlData))
                return null;

            xmlData = ReadInternal(xmlData);

            if (string.IsNullOrEmpty(xmlData))
                return null;

            return ReadXml(xmlData);
        }

        public string GetContent(IEnumerable<Connection> list)
        {
            string xml = this.WriteXml(list.ToArray());

            if (string.IsNullOrEmpty(xml))
                return null;

            if (SecurityManager.UserInfoID.HasValue == false)
                return null;

            var userInfoID = SecurityManager.UserInfoID.Value;

            // The lowercase user ID string is passed as both key and salt. ReadInternal tries this
            // lowercase form first.
            xml = UnsafeEncryptionManager.EncryptWithSalt(xml, userInfoID.ToString().ToLowerInvariant(), userInfoID.ToString().ToLowerInvariant());

            return xml;
        }

        public override bool HasSessionChanged()
        {
            if (SecurityManager.UserInfoID.HasValue == false)
                return false;

            // Without session caching, a change is always reported, so every check leads to a
            // reload.
            if (this.SessionCachingType == SessionCachingType.None)
                return true;
            else
            {
                // The fetched ID is kept so that the following LoadData does not need a second
                // fetch.
                this._prefetchedConnectionContent = PrivateConnectionManager.GetPrivateConnectionCacheID();
                return this._prefetchedConnectionContent != this.ConnectionCacheID;
            }
        }

        public override IEnumerable<Connection> LoadConnectionsFromCustomOfflineFile()
        {
            return this.LoadData();
        }

        public override bool? SaveConnection(Connection connection)
        {
            // Connections marked for offline deletion are routed to DeleteConnection instead of
            // being saved.
            if (connection.OfflineAction == OfflineAction.Delete)
            {
                return this.DeleteConnection(connection);
            }
            else
            {
                return base.SaveConnection(connection);
            }
        }

        public override bool ShouldSerializeOfflineMode()
        {
            return false;
        }

        protected override Connection[] LoadData()
        {
            if (SecurityManager.UserInfoID.HasValue == false)
                return new Connection[0];

            // A null or empty prefetched ID means nothing was kept by HasSessionChanged, so the
            // current ID is fetched here.
            string cacheId = this._prefetchedConnectionContent;

            if (string.IsNullOrEmpty(cacheId))
            {
                cacheId = PrivateConnectionManager.GetPrivateConnectionCacheID();
            }

            string data = PrivateConnectionManager.LoadConnectionContent(cacheId);
            data = ReadInternal(data);
            var result = this.ReadXml(data);

            // Recording the ID used for this load gives HasSessionChanged a value to compare
            // against later.
            this.ConnectionCacheID = cacheId;
            this._prefetchedConnectionContent = string.Empty;
            return result;
        }

        protected override bool SaveData(List<Connection> list)
        {
            // Inside a batch, nothing is written and success is reported.
            if (this.IsInBatch)
                return true;

            if (SecurityManager.UserInfoID.HasValue == false)
            {
                LogManager.LogDebug(Constants.SavingConnectionFailedBecauseNotLoggedIn);
                return false;
            }

            string xml = GetContent(list);

            if (string.IsNullOrEmpty(xml))
                return false;

            // The encrypted XML is saved first, and the manager is refreshed afterwards.
            PrivateConnectionManager.SaveConnectionContent(xml);

            PrivateConnectionManager.Refresh();

            return true;
        }

        private static string ReadInternal(string data)
        {
            if (SecurityManager.UserInfoID.HasValue == false)
                return string.Empty;

            var userInfoID = SecurityManager.UserInfoID.Value;
  
            try
            {
                // The first attempt uses the lowercase user ID, matching the form GetContent
                // encrypts with.
                return UnsafeEncryptionManager.DecryptWithSalt(data, userInfoID.ToString().ToLowerInvariant(), userInfoID.ToString().ToLowerInvariant());
            }
            catch (CryptographicException ex)
            {
                try
                {
                    // If lowercase decryption fails, the uppercase form of the ID is tried as both
                    // key and salt.
                    return UnsafeEncryptionManager.DecryptWithSalt(data, userInfoID.ToString().ToUpperInvariant(), userInfoID.ToString().ToUpperInvariant());
                }
                catch
                {
                    // Only the exception from the first attempt is logged. Returning empty makes
                    // GetConnectionsNoCache return null.
                    LogManager.LogDebug(ex);
                    return string.Empty;
                }
            }
        }
    }
}

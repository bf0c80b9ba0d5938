/*
 * Converts connections and data-source settings into storage entities: each connection's data is
 * encrypted through the given security provider, and settings are serialized to a string alongside
 * a few copied fields.
 */
using System.Linq;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public static class RDMSBusinessHelper
    {
        public static ConnectionInfoEntity ToConnectionInfoEntity(BaseConnectionDataSource dataSource, Connection connection, ISecurityProvider securityProvider)
        {
            // A null connection maps to null rather than throwing, so callers mapping arrays can
            // get null entries back.
            if (connection == null)
            {
                return null;
            }

            // The provider receives both the data source and the connection; its string output
            // becomes the entity's Data.
            string data = securityProvider.Encrypt(dataSource, connection);

            return new ConnectionInfoEntity
            {
                ID = connection.ID,
                ConnectionType = connection.ConnectionType,
                Data = data,
                IsPrivate = connection.IsPrivate,
                GroupMain = connection.GroupMain,
                MetaData = connection.ToMetaData().ToConnectionMetaDataEntity(),
                SecurityGroup = connection.SecurityGroup,
                RepositoryID = connection.RepositoryID.ToGuidNullable()
            };
        }

        public static ConnectionInfoEntity[] ToConnectionInfos(BaseConnectionDataSource dataSource, Connection[] connections, ISecurityProvider securityProvider)
        {
            // The output has one element per input, in order, with null in place of each null
            // connection; a null array makes Select throw.
            return connections.Select(c => ToConnectionInfoEntity(dataSource, c, securityProvider)).ToArray();
        }

        public static DataSourceSettingsEntity ToDataSourceSettingsEntity( DataSourceSettings dataSourceSettings)
        {
            var entity = new DataSourceSettingsEntity();

            // Unlike the connection mapping, null settings yield a default entity, never null.
            if (dataSourceSettings == null)
            {
                return entity;
            }

            entity.AllowOfflineMode = dataSourceSettings.AllowOfflineMode;
            // The entire settings object is serialized here, while the individual fields are also
            // copied into their own columns.
            entity.Settings = Managers.SerializationManager.SaveObjectToString(dataSourceSettings);
            entity.IntelligentCacheID = dataSourceSettings.IntelligentCacheID;
            entity.ConnectionCacheID = dataSourceSettings.ConnectionCacheID;
            entity.OfflineModeExpiration = dataSourceSettings.OfflineModeExpiration;
            entity.OfflineModeExpirationNotification = dataSourceSettings.OfflineModeExpirationNotification;

            return entity;
        }
    }
}

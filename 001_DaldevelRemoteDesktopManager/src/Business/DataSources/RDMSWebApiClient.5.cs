using System;
using System.IO;
using System.IO.Compression;
using System.Threading;
using System.Net.Http;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Server.ApiWrapper.Models;
using Daldevel.RemoteDesktopManager.Helpers;
using Daldevel.RemoteDesktopManager.Business.Connections;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Exceptions;
using Daldevel.RemoteDesktopManager.Helpers.Encryption;
using Daldevel.RemoteDesktopManager.Helpers.Streams;
using Daldevel.RemoteDesktopManager.Business.Results;
using Daldevel.RemoteDesktopManager.Cloud;

using System.Net.Http.Headers;
using Daldevel.Server.ApiWrapper;
using Daldevel.Server.ApiWrapper.Interface;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public sealed partial class RDMSWebApiClient
    {
        #region Methods
        public BackupLogEntity[] GetDatabaseBackupLogs(string backupLogId)
        {
            // Each call is wrapped in a DebugStopwatch scope so the elapsed time is recorded under
            // its own message when the using block exits, including when Post throws.
            using (DebugStopwatch.Create(Messages.GetDatabaseBackupLogsInfoTracking, true))
            {
                const string url = "DataSources/{0}/BackupLogs/{1}";

                // The backup log id is inserted into the path as given; a null id yields an empty
                // segment, "DataSources/{id}/BackupLogs/".
                return Post<InfoMultipleDataEntity<BackupLogEntity>>(DataSource, string.Format(url, DataSource.DataSourceID.ToString(), backupLogId)).Data;
            }
        }

        public DataSourceInfoEntity GetDataSourceInfo()
        {
            using (DebugStopwatch.Create(Messages.GetDataSourceInfoTracking, true))
            {
                // Despite its name, this reads server info; the CheckVersion route returns the
                // data source info payload.
                var result = Post<InfoDataEntity<DataSourceInfoEntity>>(DataSource, "DataSources/" + DataSource.DataSourceID.ToString() + "/CheckVersion");

                return result.Data;
            }
        }

        public DataSourcePermissionModel GetDataSourcePermissions()
        {
            using (DebugStopwatch.Create(Messages.SecurityPermissionsTracking, true))
            {
                var resultPermissions = Post<InfoDataEntity<DataSourcePermissionModel>>(DataSource, "DataSources/" + DataSource.DataSourceID + "/Permissions");

                return resultPermissions.Data;
            }
        }

        public DataSourceSettingHistoryEntity[] GetDataSourceSettingHistories()
        {
            using (DebugStopwatch.Create(Messages.GetDataSourceSettingHistoriesTracking, true))
            {
                const string url = "DataSources/{0}/DataSourceSettingHistories";

                return Post<InfoMultipleDataEntity<DataSourceSettingHistoryEntity>>(DataSource, string.Format(url, DataSource.DataSourceID.ToString())).Data;
            }
        }

        public string GetDataSourceSettingHistoryData(int historyData)
        {
            using (DebugStopwatch.Create(Messages.GetDataSourceSettingHistoryDataTracking, true))
            {
                const string url = "DataSources/{0}/DataSourceSettingHistories/{1}";

                // The history id is formatted with ToString() using the current culture; for an
                // int such as 42 this yields "42".
                return Post<InfoDataEntity<string>>(DataSource, string.Format(url, DataSource.DataSourceID.ToString(), historyData.ToString())).Data;
            }
        }

        public Daldevel.Server.ApiWrapper.Models.Gateway.Gateway[] GetDaldevelGateways()
        {
            using (DebugStopwatch.Create(Messages.GetDaldevelGatewaysTracking, true))
            {
                return Post<InfoMultipleDataEntity<Daldevel.Server.ApiWrapper.Models.Gateway.Gateway>>(DataSource, "DataSources/" + DataSource.DataSourceID.ToString() + "/Gateways").Data;
            }
        }

        public DuoDevice[] GetDuoDevices(string username)
        {
            using (DebugStopwatch.Create(Messages.GetDuoDevicesTracking, true))
            {
                // The V2 devices route is tried first; any exception, of any kind, falls back to
                // the older Devices route with the same username, so a failure on the fallback is
                // the one the caller sees.
                try
                {
                    return Post<InfoMultipleDataEntity<DuoDevice>>(DataSource, "DuoMethods/" + DataSource.DataSourceID.ToString() + "/DevicesV2/" + username).Data;
                }
                catch
                {
                    // This second call is not guarded, so an error here propagates even though the
                    // first error was swallowed.
                    return Post<InfoMultipleDataEntity<DuoDevice>>(DataSource, "DuoMethods/" + DataSource.DataSourceID.ToString() + "/Devices/" + username).Data;
                }
            }
        }

        public DataSourceSettings GetEditDataSourceSettings()
        {
            using (DebugStopwatch.Create(Messages.GetEditDataSourceSettingsTracking, true))
            {
                return Post<InfoDataEntity<DataSourceSettings>>(DataSource, "DataSources/" + DataSource.DataSourceID.ToString() + "/DataSourceSettings").Data;
            }
        }

        public string GetEmbeddedAttachment(string connectionID, PrivateAttachmentType privateAttachmentType, bool officeCacheSync)
        {
            using (DebugStopwatch.Create(Messages.GetEmbeddedAttachmentTracking, true))
            {
                // The enum is rendered by its name and the bool as "True" or "False" inside the
                // path, so the server route must accept those exact spellings.
                return this.Post<InfoDataEntity<string>>(this.DataSource, $"Attachment/{connectionID}/Content/{privateAttachmentType}/{officeCacheSync}").Data;
            }
        }

        public bool GetForcePublicIPValidation()
        {
            using (DebugStopwatch.Create(Messages.GettingForcePublicIP, true))
            {
                const string url = "DataSources/{0}/ForcePublicIPValidation";

                return Post<InfoDataEntity<bool>>(DataSource, string.Format(url, DataSource.DataSourceID.ToString())).Data;
            }
        }

        public Daldevel.Server.ApiWrapper.Models.Gateway.Gateway GetGateway(Guid gatewayId)
        {
            using (DebugStopwatch.Create(Messages.GetGatewayTracking, true))
            {
                // This asks for the Sessions sub-resource of the gateway but returns a single
                // Gateway, so the server's reply to that route must fit that shape.
                return Post<InfoDataEntity<Daldevel.Server.ApiWrapper.Models.Gateway.Gateway>>(DataSource, "DataSources/" + DataSource.DataSourceID.ToString() + "/Gateways/" + gatewayId.ToString() + "/Sessions").Data;
            }
        }

        public GroupInfoHistoryEntity[] GetGroupInfoHistories(Guid groupInfoID)
        {
            using (DebugStopwatch.Create(Messages.GetGroupInfoHistoriesTracking, true))
            {
                // Only the history list is returned here; each entry's content is read separately
                // through GetGroupInfoHistoryData.
                return Post<InfoMultipleDataEntity<GroupInfoHistoryEntity>>(DataSource, "DataSources/" + DataSource.DataSourceID.ToString() + "/GroupInfoHistories/" + groupInfoID.ToString()).Data;
            }
        }

        public string GetGroupInfoHistoryData(int historyID)
        {
            using (DebugStopwatch.Create(Messages.GetGroupInfoHistoryDataTracking, true))
            {
                // The history id is an int here while GetGroupInfoHistories takes a Guid for the
                // group, so the two ids are not interchangeable.
                return Post<InfoDataEntity<string>>(DataSource, "DataSources/" + DataSource.DataSourceID.ToString() + "/GroupInfoHistories/" + historyID.ToString() + "/Data").Data;
            }
        }

        public GroupInfoEntity[] GetGroupInfos()
        {
            using (DebugStopwatch.Create(Messages.GetGroupInfosTracking, true))
            {
                return Post<InfoMultipleDataEntity<GroupInfoEntity>>(DataSource, "DataSources/" + DataSource.DataSourceID.ToString() + "/GroupInfo").Data;
            }
        }

        public GroupInfoEntity[] GetGroupInfosByUserInfoId(Guid userInfoId)
        {
            using (DebugStopwatch.Create(Messages.GetGroupInfosByUserInfoIdTracking, true))
            {
                const string url = "DataSources/{0}/GroupInfo/{1}";

                // Same GroupInfo route as GetGroupInfos with the user's id appended as an extra
                // path segment to narrow the result.
                return Post<InfoMultipleDataEntity<GroupInfoEntity>>(DataSource, string.Format(url, DataSource.DataSourceID.ToString(), userInfoId.ToString())).Data;
            }
        }

        public string[] GetGroupNames()
        {
            using (DebugStopwatch.Create(Messages.GetGroupNamesTracking, true))
            {
                return Post<InfoMultipleDataEntity<string>>(DataSource, "DataSources/" + DataSource.DataSourceID.ToString() + "/Groups").Data;
            }
        }

        public ConnectionHandbookPage[] GetHandbookPagesWithDataFilter(string filter)
        {
            using (DebugStopwatch.Create(Messages.GetHandbookPagesWithDataFilterTracking, true))
            {
                // The server's advertised capability picks the route: servers flagged
                // SupportsSearchHandbookPagesAPI use the WebSearchCriteria path, others the older
                // DataSources filter path. ServerInfo must be populated before this call or the
                // property access fails.
                if (DataSource.ServerInfo.SupportsSearchHandbookPagesAPI)
                {
                    // The filter is placed into the URL path without escaping, so characters such
                    // as '/' or '?' change which route is hit.
                    return Post<InfoMultipleDataEntity<ConnectionHandbookPage>>(DataSource, $"WebSearchCriteria/{DataSource.DataSourceID}/ConnectionHandbookPages/{filter}").Data;
                }
                else
                {
                    return Post<InfoMultipleDataEntity<ConnectionHandbookPage>>(DataSource, $"DataSources/{DataSource.DataSourceID}/ConnectionHandbookPage/Filter/{filter}").Data;
                }
            }
        }

        public ConnectionHistoryEntity[] GetHistory(Guid connectionID)
        {
            using (DebugStopwatch.Create(Messages.GetHistoryTracking, true))
            {
                const string url = "DataSources/{0}/Connection/{1}/History";

                return Post<InfoMultipleDataEntity<ConnectionHistoryEntity>>(DataSource, string.Format(url, DataSource.DataSourceID.ToString(), connectionID.ToString())).Data;
            }
        }

        public ConnectionHistoryEntity[] GetHistoryDeleted(Guid repositoryID)
        {
            using (DebugStopwatch.Create(Messages.GetHistoryDeletedTracking, true))
            {
                const string url = "DataSources/{0}/Connection/{1}/HistoryDeleted";

                // The id given here fills the Connection segment of the path even though it names
                // a repository.
                return Post<InfoMultipleDataEntity<ConnectionHistoryEntity>>(DataSource, string.Format(url, DataSource.DataSourceID.ToString(), repositoryID.ToString())).Data;
            }
        }

        public ConnectionStateInformationDetail GetLockEdit(Guid connectionID)
        {
            using (DebugStopwatch.Create(Messages.GetLockEditTracking, true))
            {
                const string pattern = "DataSources/{0}/Connections/{1}/Lock";

                // The lock state is only read here; this call does not itself take or release the
                // edit lock.
                return Post<InfoDataEntity<ConnectionStateInformationDetail>>(DataSource, string.Format(pattern, DataSource.DataSourceID.ToString(), connectionID.ToString())).Data;
            }
        }
        #endregion
    }
}

/*
 * Reads data source, group, gateway, Duo device, handbook, history and edit-lock information from
 * the server. Every method opens a DebugStopwatchManager scope with its own message, then passes a
 * lambda over a WebClient call to a shared helper. Array results go through
 * UpdateInfoMultipleData, single values through UpdateInfoData, and the info and permission reads
 * go through Update and return its Data property. Each lambda is built on every call and captures
 * that call's arguments, so the helper decides when the WebClient request runs. Apart from
 * WebClient, only the handbook search reads shared state: the data source's ServerInfo.
 */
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
        /// <summary>
        /// Returns the backup log entries for the given backupLogId as an array; the id goes to the
        /// WebClient call as given.
        /// </summary>
        public BackupLogEntity[] GetDatabaseBackupLogs(string backupLogId)
        {
            // Each call is wrapped in a DebugStopwatch scope so the elapsed time is recorded under
            // its own message when the using block exits, including when the call throws.
            using (DebugStopwatchManager.Create("GetDatabaseBackupLogsInfoTracking", true))
            {

                return UpdateInfoMultipleData(() => WebClient.GetDatabaseBackupLogs(backupLogId));
            }
        }

        public DataSourceInfoEntity GetDataSourceInfo()
        {
            using (DebugStopwatchManager.Create("GetDataSourceInfoTracking", true))
            {
                // Unlike the array and single-value reads, Update returns a wrapper, and only its
                // Data is handed back, so anything else the wrapper carries is dropped here.
                var result = Update(() => WebClient.GetDataSourceInfo());

                return result.Data;
            }
        }

        public DataSourcePermissionModel GetDataSourcePermissions()
        {
            using (DebugStopwatchManager.Create("SecurityPermissionsTracking", true))
            {
                // Same pattern as GetDataSourceInfo: the permission model is the Data of the
                // Update result.
                var resultPermissions = Update(() => WebClient.GetDataSourcePermissions());

                return resultPermissions.Data;
            }
        }

        public DataSourceSettingHistoryEntity[] GetDataSourceSettingHistories()
        {
            using (DebugStopwatchManager.Create("GetDataSourceSettingHistoriesTracking", true))
            {

                // Lists the setting history entries; the content of a single entry is fetched
                // separately with GetDataSourceSettingHistoryData.
                return UpdateInfoMultipleData(() => WebClient.GetDataSourceSettingHistories());
            }
        }

        public string GetDataSourceSettingHistoryData(int historyData)
        {
            using (DebugStopwatchManager.Create("GetDataSourceSettingHistoryDataTracking", true))
            {

                // historyData is passed straight through as an int, and the entry's content comes
                // back as a string.
                return UpdateInfoData(() => WebClient.GetDataSourceSettingHistoryData(historyData));
            }
        }

        public Daldevel.Server.ApiWrapper.Models.Gateway.Gateway[] GetDaldevelGateways()
        {
            using (DebugStopwatchManager.Create("GetDaldevelGatewaysTracking", true))
            {
                // Uses the fully qualified Gateway type, as GetGateway does below, where a single
                // gateway is read by its Guid.
                return UpdateInfoMultipleData(() => WebClient.GetDaldevelGateways());
            }
        }

        /// <summary>
        /// Devices are looked up by user name, and that same name goes to both of the routes below.
        /// </summary>
        public DuoDevice[] GetDuoDevices(string username)
        {
            using (DebugStopwatchManager.Create("GetDuoDevicesTracking", true))
            {
                // The route that takes the user name in the body is tried first; any exception, of
                // any kind, falls back to the older route with the name in the path, so a failure
                // on the fallback is the one the caller sees.
                try
                {
                    return UpdateInfoMultipleData(() => WebClient.GetDuoDevicesFromBody(username));
                }
                catch
                {
                    return UpdateInfoMultipleData(() => WebClient.GetDuoDevices(username));
                }
            }
        }

        public DataSourceSettings GetEditDataSourceSettings()
        {
            using (DebugStopwatchManager.Create("GetEditDataSourceSettingsTracking", true))
            {
                // true is the only argument passed to GetDataSourceSettings here, and the result
                // is a DataSourceSettings object rather than an info entity.
                return UpdateInfoData(() => WebClient.GetDataSourceSettings(true));
            }
        }

        /// <summary>
        /// connectionID is a string here, while the other connection reads in this file take a
        /// Guid; officeCacheSync is forwarded unchanged.
        /// </summary>
        public string GetEmbeddedAttachment(string connectionID, PrivateAttachmentType privateAttachmentType, bool officeCacheSync)
        {
            using (DebugStopwatchManager.Create("GetEmbeddedAttachmentTracking", true))
            {
                // The attachment type is sent by its name.
                return this.UpdateInfoData(() => WebClient.GetEmbeddedAttachment(connectionID, privateAttachmentType.ToString(), officeCacheSync));
            }
        }

        public bool GetForcePublicIPValidation()
        {
            using (DebugStopwatchManager.Create("GettingForcePublicIP", true))
            {

                // The server's flag comes back as a bool through the single-value helper.
                return UpdateInfoData(() => WebClient.GetForcePublicIPValidation());
            }
        }

        public Daldevel.Server.ApiWrapper.Models.Gateway.Gateway GetGateway(Guid gatewayId)
        {
            using (DebugStopwatchManager.Create("GetGatewayTracking", true))
            {
                return UpdateInfoData(() => WebClient.GetGateway(gatewayId));
            }
        }

        public GroupInfoHistoryEntity[] GetGroupInfoHistories(Guid groupInfoID)
        {
            using (DebugStopwatchManager.Create("GetGroupInfoHistoriesTracking", true))
            {
                // History entries of one group; pass an entry's id to GetGroupInfoHistoryData to
                // read that entry's content as a string.
                return UpdateInfoMultipleData(() => WebClient.GetGroupInfoHistories(groupInfoID));
            }
        }

        public string GetGroupInfoHistoryData(int historyID)
        {
            using (DebugStopwatchManager.Create("GetGroupInfoHistoryDataTracking", true))
            {
                return UpdateInfoData(() => WebClient.GetGroupInfoHistoryData(historyID));
            }
        }

        public GroupInfoEntity[] GetGroupInfos()
        {
            using (DebugStopwatchManager.Create("GetGroupInfosTracking", true))
            {
                // All groups, with no user argument; compare GetGroupInfosByUserInfoId below.
                return UpdateInfoMultipleData(() => WebClient.GetGroupInfos());
            }
        }

        public GroupInfoEntity[] GetGroupInfosByUserInfoId(Guid userInfoId)
        {
            using (DebugStopwatchManager.Create("GetGroupInfosByUserInfoIdTracking", true))
            {

                // Same call as GetGroupInfos, narrowed to the groups of one user.
                return UpdateInfoMultipleData(() => WebClient.GetGroupInfos(userInfoId));
            }
        }

        public string[] GetGroupNames()
        {
            using (DebugStopwatchManager.Create("GetGroupNamesTracking", true))
            {
                // Names only, as strings, without the full group entities.
                return UpdateInfoMultipleData(() => WebClient.GetGroupNames());
            }
        }

        public ConnectionHandbookPage[] GetHandbookPagesWithDataFilter(string filter)
        {
            using (DebugStopwatchManager.Create("GetHandbookPagesWithDataFilterTracking", true))
            {
                // The server's advertised capability picks the call: servers flagged
                // SupportsSearchHandbookPagesAPI get the search, others the older filter. ServerInfo
                // must be populated before this call or the property access fails.
                if (DataSource.ServerInfo.SupportsSearchHandbookPagesAPI)
                {
                    return UpdateInfoMultipleData(() => WebClient.SearchHandbookPages(filter));
                }
                else
                {
                    return UpdateInfoMultipleData(() => WebClient.GetHandbookPagesWithDataFilter(filter));
                }
            }
        }

        /// <summary>
        /// History entries of one connection, keyed by its Guid.
        /// </summary>
        public ConnectionHistoryEntity[] GetHistory(Guid connectionID)
        {
            using (DebugStopwatchManager.Create("GetHistoryTracking", true))
            {

                return UpdateInfoMultipleData(() => WebClient.GetHistory(connectionID));
            }
        }

        public ConnectionHistoryEntity[] GetHistoryDeleted(Guid repositoryID)
        {
            using (DebugStopwatchManager.Create("GetHistoryDeletedTracking", true))
            {

                // Deleted entries are looked up by repository id rather than by a connection id.
                return UpdateInfoMultipleData(() => WebClient.GetHistoryDeleted(repositoryID));
            }
        }

        public ConnectionStateInformationDetail GetLockEdit(Guid connectionID)
        {
            using (DebugStopwatchManager.Create("GetLockEditTracking", true))
            {

                // Returns the edit-lock state of one connection as a single detail object.
                return UpdateInfoData(() => WebClient.GetLockEdit(connectionID));
            }
        }
        #endregion
    }
}

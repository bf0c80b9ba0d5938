/*
 * Exposes the backup and account calls of the static RDMOManager through IRDMOService: login
 * state, login and logout, backup, history and restore, messaging and error display. Every member
 * forwards its arguments unchanged and keeps no state. CreateCloudClient is the only member that
 * builds an object here.
 */
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.RDMOProxy;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class RDMOService : IRDMOService
    {
		public bool IsLogged => RDMOManager.IsLogged;

        public string LoggedUserName => RDMOManager.LoggedUserName;

        public string ServiceName => nameof(RDMOService);

        /// <summary>
        /// WebProxy returns the client RDMOManager holds, whereas CreateCloudClient below makes a
        /// new one on each call.
        /// </summary>
        public IRDMOClient WebProxy => RDMOManager.WebProxy;

        public bool DisableGoOfflineFromLucidLogin
        {
            get => RDMOManager.DisableGoOfflineFromLucidLogin;
            set => RDMOManager.DisableGoOfflineFromLucidLogin = value;
        }

        /// <summary>
        /// entryCount and itemCount are passed as given; nothing here checks them against the
        /// connections text.
        /// </summary>
        public RDMOSaveBackupResult Backup(BaseConnectionDataSource dataSource, string connections, int entryCount, int itemCount, bool manualBackup)
        {
            return RDMOManager.Backup(dataSource, connections, entryCount, itemCount, manualBackup);
        }

        public IRDMOClient CreateCloudClient()
        {
            // Each call wraps a fresh RDMOManager.CloudManagerWrapper in a fresh RDMOWebApiClient;
            // the caller owns the result and nothing here reuses it.
            return new RDMOWebApiClient(new RDMOManager.CloudManagerWrapper());
        }

        public RDMOBackupHistory[] GetBackupHistory(string dataSourceName)
        {
            return RDMOManager.GetBackupHistory(dataSourceName);
        }

        public bool Login(bool forcePromptLucid, bool isFirstLogin)
        {
            return RDMOManager.Login(forcePromptLucid, isFirstLogin);
        }

        public void Logout(bool reset)
        {
            RDMOManager.Logout(reset);
        }

        public void ProcessMessages(RDMOLoginEntity rdmoLoginInfo)
        {
            RDMOManager.ProcessMessages(rdmoLoginInfo);
        }

        public Connection[] Restore(string dataSourceName, int historyId)
        {
            return RDMOManager.Restore(dataSourceName, historyId);
        }

        public bool SendSchemaMessage(string xml, string body = null)
        {
            return RDMOManager.SendSchemaMessage(xml, body);
        }

        public void ShowSaveResultError(SaveResult result, string details)
        {
			RDMOManager.ShowSaveResultError(result,details);
        }

        public RDMOSubscriptionType ToRDMOSubscriptionType(SubscriptionProductType subscriptionType)
        {
            return RDMOManager.ToRDMOSubscriptionType(subscriptionType);
        }
    }
}

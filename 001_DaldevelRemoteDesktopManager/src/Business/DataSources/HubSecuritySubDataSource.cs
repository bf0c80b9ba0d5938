/*
 * Supplies the security features of a hub-backed data source: fixed capability flags, vault and
 * user queries, vault saving, remote connection transfer and links to the hub's web management
 * pages. Most calls go through DaldevelHubDataSourceManager, keyed by the parent data source's ID,
 * after first checking whether the parent is signed in or offline. An ApiException from those
 * calls is passed to the parent through HandleApiException and then turned into a failure value
 * (null or SaveDataRowResult.Error) instead of being rethrown. The group queries always return
 * empty arrays, which matches IsSecurityGroupSupported being false.
 */
using System;
using Daldevel.Cryptography;
using Daldevel.Hub.Clients;
using Daldevel.Hub.Clients.Resources;
using Daldevel.RemoteDesktopManager.Business.WebAuthentication;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Business.Entities;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class HubSecuritySubDataSource : SecuritySubDataSource
	{
		public override bool IsConnectionUserOverrideSupported => true;

		public override bool IsCustomRoleSupported => true;

		public override bool IsLicensesSupported => true;

		/// <summary>
		/// Unlike the other flags, this one asks whether the server's version is recent enough, so
		/// the answer can differ between hubs.
		/// </summary>
		public override bool IsMultiVaultImportSupported => DaldevelHubDataSourceManager.IsSupportedByServerSince(Parent.ID, new Version(2020, 1, 10));

        public override bool IsPrivateVaultDatabaseSupported => true;

        public override bool IsPrivateVaultSupported => true;

        public override bool IsRepositoryAccessServerSide => true;

		public override bool IsRepositorySupported => true;

		public override bool IsRepositorySwitchSupported => true;

        public override bool IsSecurityGroupSupported => false;

		public override bool IsSupported => true;

        public override bool IsTransferRepositoryRemote => true;

		public override bool IsTransferRepositorySupported => true;

		public override bool IsUserSupported => true;

		public override string GetConnectionOverrides()
		{
			return ConnectionOverrideSaver.ToStringEncrypted(Parent.ConnectionOverride.GetConnectionOverrides().ToList());
		}

		public override string GetConnectionOverridesHash()
		{
			// A new random GUID is made on every call, so no two calls ever return the same hash.
			return Guid.NewGuid().ToString();
		}

		public override GroupInfoEntity[] GetGroupInfos()
		{
			return new GroupInfoEntity[0];
		}

		public override GroupInfoEntity[] GetGroupInfos(Guid userInfoId)
		{
			return new GroupInfoEntity[0];
		}

		public override RepositoryEntity[] GetRepositories(bool includeDefault = false)
		{
            // When not signed in, vaults come from the offline engine instead of the server.
            if (!Parent.IsLogged)
                return Parent.OfflineEngine.GetOfflineRepositories();

            try
            {
                return DaldevelHubDataSourceManager.GetActiveSharedVaults(Parent.ID);
            }
			catch (ApiException e)
			{
                HandleApiException(e);
                // Callers must handle null here: it means the server call failed, not that the
                // vault list is empty.
                return null;
			}
		}

		public override UserEntity GetUser()
		{
            //Make sure we are able to connect
            if (Parent.IsOffline)
                return null;

            // Unlike GetUsers, this signs in first when needed; offline mode has already returned
            // null above.
            if (!Parent.IsLogged)
                Parent.Login();

            try
            {
                return DaldevelHubDataSourceManager.GetCurrentUser(Parent.ID);
            }
			catch (ApiException e)
			{
                HandleApiException(e);
                return null;
			}
		}

		public override Guid[] GetUserGroupInfos(Guid userInfoID)
		{
			return new Guid[0];
		}

		public override Guid[] GetUserGroupInfos()
		{
			return new Guid[0];
		}

		public override UserEntity[] GetUsers()
		{
            // No sign-in is attempted here, so a signed-out parent simply yields null.
            if (!Parent.IsLogged)
                return null;

            try
            {
                return DaldevelHubDataSourceManager.GetUsers(Parent.ID).ToArray();
            }
            catch (ApiException e)
            {
                HandleApiException(e);
                return null;
            }
        }

		public override SaveDataRowResult SaveRepository(RepositoryEntity vault, Connection template = null)
		{
            // Saving needs a live, signed-in session and has no offline write path, so the error
            // is returned without contacting the server.
            if (!Parent.IsLogged || Parent.IsOffline)
				return SaveDataRowResult.Error;

            ProfilerManager.AddNewProfilerLog("HubSecuritySubDataSource.WriteVault " + vault.Name, ProfilerLevel.Reflection);

			try
            {
				// A false return from the manager and an ApiException both end as
				// SaveDataRowResult.Error.
				return DaldevelHubDataSourceManager.SaveRepository(Parent.ID, vault) ? SaveDataRowResult.Success : SaveDataRowResult.Error;
			}
            catch (ApiException e)
            {
                HandleApiException(e);
                return SaveDataRowResult.Error;
			}
		}

		public override void TransferConnectionsRemotely(Connection[] connectionsToTransfer, Guid sourceRepositoryID, Guid destinationRepositoryID)
		{
			if (Parent.IsOffline)
				return;

			try
			{
				DaldevelHubDataSourceManager.TransferConnectionsRemotely(Parent.ID, connectionsToTransfer, sourceRepositoryID, destinationRepositoryID);
			}
			catch (ApiException e)
			{
                // The exception is not rethrown, so callers get no signal that the transfer
                // failed.
                HandleApiException(e);
			}
		}

		protected override string GetWebUIUrl(SecurityManagementOpenMode mode)
		{
			// Only a HubConnectionDataSource parent has a hub host, so any other parent yields no
			// URL.
			var urlHub = Parent as HubConnectionDataSource;

			if (urlHub == null)
				return null;

            var hubUrl = urlHub.HubHost;

            // Adds a separator only when missing, so "host" and "host/" both give
            // "host/#/daldevel/...".
            hubUrl += !urlHub.HubHost.EndsWith("/") ? "/" : string.Empty;

            hubUrl += "#/daldevel/";

			// For example, mode Licenses with host "host" gives "host/#/daldevel/licenses";
			// UserPermissions, Favorites and any unlisted mode give null.
			switch (mode)
			{
				case SecurityManagementOpenMode.Users:
                    return hubUrl + "users";
				case SecurityManagementOpenMode.Vaults:
                    return hubUrl + "vaults";
				case SecurityManagementOpenMode.Groups:
                    return hubUrl + "groups";
				case SecurityManagementOpenMode.UserPermissions:
                    return null;
				case SecurityManagementOpenMode.Licenses:
                    return hubUrl + "licenses";
                case SecurityManagementOpenMode.Favorites:
                    return null;
			}

			return null;
		}

        /// <summary>
        /// If the parent does not implement IHubApiExceptionHandler, the exception is dropped with
        /// no handling.
        /// </summary>
        private void HandleApiException(Daldevel.Hub.Clients.ApiException e)
        {
            if (Parent is IHubApiExceptionHandler hubApiExceptionHandler)
                hubApiExceptionHandler.HandleApiException(e);
        }
    }
}

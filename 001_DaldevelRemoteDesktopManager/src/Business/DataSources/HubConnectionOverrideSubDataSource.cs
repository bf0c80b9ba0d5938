/*
 * Keeps a user's connection overrides on the hub instead of locally, calling
 * DaldevelHubDataSourceManager for each add, list and remove. Each method first checks
 * Parent.IsOffline. When offline, add and remove do nothing and the list falls back to the base
 * implementation. A failed hub call raises ApiException, which goes to the parent when it
 * implements IHubApiExceptionHandler; after that the list again falls back to the base result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel;
using Daldevel.Hub.Clients;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class HubConnectionOverrideSubDataSource : ConnectionOverrideSubDataSource
    {
        public override bool AreSavedIndividually => true;

        public override bool IsImportSupported => false;

        public override void AddConnectionOverride(BaseConnectionOverride connectionOverride)
        {
            if (Parent.IsOffline)
            {
                return;
            }

            var hubDataSourceId = Parent.ID;

            // The current repository's ID is used as the hub user ID. Guid.Parse runs before the
            // try, so a value that is not a GUID throws FormatException to the caller instead of
            // being handled here.
            var hubUserId = Guid.Parse(Managers.RepositoryManager.CurrentRepository.RepositoryID);

            try
            {
                Managers.DaldevelHubDataSourceManager.AddUserConnectionOverride(hubDataSourceId, hubUserId, connectionOverride);
            }
            catch (ApiException ex)
            {
                HandleApiException(ex);
            }
        }

        public override List<BaseConnectionOverride> GetConnectionOverrides()
        {
            if (Parent.IsOffline)
            {
                return base.GetConnectionOverrides();
            }

            var repositoryId = Parent.ID;

            try
            {
                // Unlike add and remove, no user ID is passed here; the query is keyed by the data
                // source ID alone.
                return Managers.DaldevelHubDataSourceManager.GetUserConnectionOverrides(repositoryId).ToList();
            }
            catch (ApiException ex)
            {
                HandleApiException(ex);
                return base.GetConnectionOverrides();
            }
        }

        public override void RemoveConnectionOverride(BaseConnectionOverride connectionOverride)
        {
            if (Parent.IsOffline)
            {
                return;
            }

            var hubDataSourceId = Parent.ID;

            var hubUserId = Guid.Parse(Managers.RepositoryManager.CurrentRepository.RepositoryID);

            try
            {
                // Removal is keyed by the override's ConnectionID, so only that property of the
                // argument is used.
                Managers.DaldevelHubDataSourceManager.DeleteUserConnectionOverride(hubDataSourceId, hubUserId, connectionOverride.ConnectionID);
            }
            catch (ApiException ex)
            {
                HandleApiException(ex);
            }
        }

        private void HandleApiException(ApiException e)
        {
            if (Parent is IHubApiExceptionHandler exceptionHandler)
            {
                exceptionHandler.HandleApiException(e);
            }
        }
    }
}

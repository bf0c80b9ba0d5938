/*
 * Returns the hub user for a private vault data source with IsAdministrator set to true. A failed
 * call is passed to the parent's IHubApiExceptionHandler and returns null.
 */
using System;
using Daldevel.Hub.Clients;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class HubPrivateSecuritySubDataSource : HubSecuritySubDataSource
    {
        public override UserEntity GetUser()
        {
            try
            {
                var hubUserId = Parent.ID;

                // With no ID set yet, the parent is cast to HubPrivateConnectionDataSource, which
                // throws InvalidCastException for any other type. Its vault ID is then written
                // back to Parent.ID so later calls skip this step.
                if (hubUserId == Guid.Empty)
                {
                    var parent = (HubPrivateConnectionDataSource)Parent;

                    hubUserId = parent.UserVaultId;

                    Parent.ID = hubUserId;
                }

                var userEntity = DaldevelHubDataSourceManager.GetCurrentUser(hubUserId);
                userEntity.UserSecurity.IsAdministrator = true;

                return userEntity;
            }
            catch (ApiException ex)
            {
                HandleApiException(ex);
                return null;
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

/*
 * Represents the Vasco SOAP second factor, which has no local setup step. Configure always returns
 * true. Server-mode initialization stores the user name as the account and allows configuration to
 * be deferred.
 */
using System;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class VascoSoapTwoFactorDescriptor : BaseTwoFactorDescriptor
    {
        public VascoSoapTwoFactorDescriptor()
        {
            this.Name = Properties.BusinessResources.TwoFactorAuthenticationType_VascoSoap;
            this.AuthenticationType = TwoFactorAuthenticationType.VascoSoap;
        }

        public override bool Configure(TwoFactorInfo info, ISecurityManager manager, Guid userID)
        {
            return true;
        }

        public override void InitializeServerMode(string userName, TwoFactorInfo info, ISecurityManager manager)
        {
            // A null or empty user name returns early, leaving info and CanConfigureLater as they
            // were.
            if (string.IsNullOrEmpty(userName))
            {
                return;
            }

            this.CanConfigureLater = true;

            info.AuthenticationType = TwoFactorAuthenticationType.VascoSoap;
            info.AccountName = userName;
        }
    }
}

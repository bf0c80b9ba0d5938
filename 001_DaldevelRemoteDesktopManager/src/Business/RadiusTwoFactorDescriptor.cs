/*
 * Represents the RADIUS second factor, which has no local setup step. Configure always reports
 * success. Server-mode initialization records the user name as the account and allows
 * configuration to be deferred.
 */
using System;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class RadiusTwoFactorDescriptor : BaseTwoFactorDescriptor
    {
        public RadiusTwoFactorDescriptor() : base()
        {
            this.Name = BusinessResources.TwoFactorAuthenticationType_Radius;
            this.AuthenticationType = TwoFactorAuthenticationType.Radius;
        }

        public override bool Configure(TwoFactorInfo info, ISecurityManager manager, Guid userID)
        {
            return true;
        }

        public override void InitializeServerMode(string userName, TwoFactorInfo info, ISecurityManager manager)
        {
            // A null or empty user name returns early, leaving info and CanConfigureLater
            // unchanged.
            if (string.IsNullOrEmpty(userName))
            {
                return;
            }

            this.CanConfigureLater = true;

            info.AuthenticationType = TwoFactorAuthenticationType.Radius;
            info.AccountName = userName;
        }
    }
}

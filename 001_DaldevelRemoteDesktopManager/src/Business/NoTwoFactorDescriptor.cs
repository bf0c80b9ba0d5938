/*
 * Represents the choice of no second factor. It offers no configuration step and can be used in
 * data source mode. Configuring it resets the given TwoFactorInfo and marks it as None.
 */
using System;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class NoTwoFactorDescriptor : BaseTwoFactorDescriptor
    {
        public NoTwoFactorDescriptor()
            : base()
        {
            this.Name = BusinessResources.TwoFactorAuthenticationType_None   ;
            this.AuthenticationType = TwoFactorAuthenticationType.None;
        }

        public override bool IsConfigurable
        {
            get { return false; }
        }

        public override bool SupportDataSourceMode
        {
            get { return true; }
        }

        public override bool Configure(TwoFactorInfo info, ISecurityManager manager, Guid userID)
        {
            // A null info returns false so the caller knows nothing was applied. Otherwise Reset
            // runs first and None is assigned after it, so the final type is None whatever Reset
            // leaves behind.
            if(info != null)
            {
                info.Reset();
                info.AuthenticationType = TwoFactorAuthenticationType.None;
                return true;
            }
            return false;
        }
    }
}

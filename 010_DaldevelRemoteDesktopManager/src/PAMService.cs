/*
 * Exposes credential selection as a service by passing the data source and mode flag straight to
 * PAMManager and returning its application id and password list pair unchanged.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Services.Controls;
using Daldevel.Localization;

namespace Daldevel.RemoteDesktopManager
{
    public class PAMService : IPAMService, IService
    {
        public string ServiceName
        {
            get { return string.Empty; }
        }

        #region Public Methods
        public (string appId, string passwordList) SelectPAMCredentialFromPrompt(RDMSConnectionDataSource dataSource, bool isBRAROVANCredentialMode)
        {
            return PAMManager.SelectPAMCredentialFromPrompt(dataSource, isBRAROVANCredentialMode);
        }
        #endregion
    }
}

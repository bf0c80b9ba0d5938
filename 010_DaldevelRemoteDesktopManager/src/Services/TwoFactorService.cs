using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Checks a user's second-factor setup against the registered two-factor methods
    /// (PolyTwoFactorAuthentication).
    /// </summary>
    public class TwoFactorService : ITwoFactorService
    {
        /// <summary>
        /// A configured method is checked against the data source; one not yet set up is accepted.
        /// </summary>
        public bool ValidateDataSourceMode(TwoFactorInfo twoFactorInfo, BaseConnectionDataSource dataSource)
        {
            return PolyTwoFactorAuthentication.ValidateTwoFactorInfo(twoFactorInfo, dataSource);
        }

        /// <summary>
        /// The server checks the code itself; here the method must be known and set up.
        /// </summary>
        public bool ValidateServerMode(TwoFactorInfo twoFactorInfo)
        {
            return PolyTwoFactorAuthentication.ValidateSessionRequirements(twoFactorInfo);
        }
    }
}

/*
 * Builds the cloud sign-in pieces: authentication contexts with or without a window, login
 * parameters, and a web client bound to a cloud data source and user name.
 */
using Daldevel.IdentityModel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.RDMOProxy;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Cloud service, as the callers reach it through Kernel.
    /// </summary>
    public interface ICloudService : IService
    {
        /// <summary>
        /// When parameters is omitted, null is passed; the windowless variant below takes the same
        /// optional argument.
        /// </summary>
        DaldevelAuthenticationContext CreateAuthenticationContext(DaldevelLoginAuthenticationParameters parameters = null);
        DaldevelAuthenticationContext CreateAuthenticationContextWindowless(DaldevelLoginAuthenticationParameters parameters = null);
        IRDMOClient CreateWebClient(ICloudDataSource dataSource, string userName);
        DaldevelLoginAuthenticationParameters GetLoginParameters();
        /// <summary>
        /// An overload of the parameterless GetLoginParameters that lets the caller choose through
        /// forProduction.
        /// </summary>
        DaldevelLoginAuthenticationParameters GetLoginParameters(bool forProduction);
    }
}

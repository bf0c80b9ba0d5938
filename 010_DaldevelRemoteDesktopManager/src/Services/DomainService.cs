/*
 * Wraps the domain and user name helpers of DomainManager as a service. Each DomainService method
 * forwards its arguments unchanged and returns the manager's result, keeping no state.
 * ServiceInitializer registers one instance under IDomainService.
 */
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    using Business;
    using Daldevel.RemoteDesktopManager.Business.DataSources;

    public interface IDomainService : IService
    {
        bool ContainsDomain(string username);

        string EnsureDomain(string userName, string domain);

        string GetDomain(string userName);

        string GetUserFullName(string domain, string username);

        bool SplitDomainAndUserName(string fullUserName, out string userName, out string domain);

        string TrimDomain(string userName);
    }

    public class DomainService : IDomainService
    {
        #region IService Members

        public string ServiceName => "DomainService";

        public bool ContainsDomain(string username)
        {
            return DomainManager.ContainsDomain(username);
        }

        public string EnsureDomain(string userName, string domain)
        {
            return DomainManager.EnsureDomain(userName, domain);
        }

        public string GetDomain(string userName)
        {
            return DomainManager.GetDomain(userName);
        }

        /// <summary>
        /// Unlike EnsureDomain, this takes the domain first and the user name second, the same
        /// order the manager call uses.
        /// </summary>
        public string GetUserFullName(string domain, string username)
        {
            return DomainManager.GetUserFullName(domain, username);
        }

        /// <summary>
        /// The out parameters are passed straight through, so userName and domain receive exactly
        /// what DomainManager assigns, alongside its boolean result.
        /// </summary>
        public bool SplitDomainAndUserName(string fullUserName, out string userName, out string domain)
        {
            return DomainManager.SplitDomainAndUserName(fullUserName, out userName, out domain);
        }

        public string TrimDomain(string userName)
        {
            return DomainManager.TrimDomain(userName);
        }

        #endregion
    }
}

using System;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.Server.ApiWrapper
{
    /// <summary>
    /// Body of the server's multi-vault requests: the vaults to look in and, optionally, the search
    /// filter.
    /// </summary>
    public class SearchMultiVaultInfo
    {
        public Guid[] RepositoryIDs { get; set; }

        public MultiVaultSearchItemParameters SearchParameters { get; set; }
    }
}

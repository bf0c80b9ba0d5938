using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Registered at start as IAdvancedSearchService: gives the search filter of each item type, out
    /// of the descriptors of the tree, the way MultiVaultAdvancedSearchManager does for its own;
    /// null for a type that none of them handles.
    /// </summary>
    public class AdvancedSearchService : IAdvancedSearchService
    {
        private static readonly SearchDescriptor[] descriptors =
        {
            new SearchNameDescriptor(), new SearchHostDescriptor(), new SearchDomainDescriptor(), new SearchUsernameDescriptor(),
            new SearchGroupDescriptor(), new SearchDescriptionDescriptor(), new SearchContactReferenceDescriptor(), new SearchOSDescriptor(),
            new SearchStatusDescriptor(), new SearchSecurityGroupDescriptor(), new SearchPasswordStrengthDescriptor(), new SearchConnectionTypeDescriptor(),
            new SearchIsFavoriteDescriptor(), new SearchKeywordDescriptor(), new SearchCustomFieldDescriptor(), new SearchCreationDateDescriptor(),
            new SearchLastUpdateDateDescriptor()
        };

        public string ServiceName => "AdvancedSearchService";

        public SearchDescriptor GetDescriptor(SearchItemType itemType) => descriptors.FirstOrDefault(d => d.SearchItemType == itemType);
    }
}

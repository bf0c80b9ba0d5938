using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Registered at start as IAdvancedSearchService.
    /// </summary>
    public class AdvancedSearchService : IAdvancedSearchService
    {
        public string ServiceName => "AdvancedSearchService";

        public SearchDescriptor GetDescriptor(SearchItemType itemType) => default;
    }
}

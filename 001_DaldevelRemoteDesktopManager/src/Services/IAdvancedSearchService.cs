using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the AdvancedSearch service, as the callers reach it through Kernel.
    /// </summary>
    public interface IAdvancedSearchService : IService
    {
        SearchDescriptor GetDescriptor(SearchItemType itemType);
    }
}

using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Static facade over Kernel.AdvancedSearchService, kept so callers do not reach into Kernel
    /// directly.
    /// </summary>
    internal static class AdvancedSearchManager
    {
        /// <summary>
        /// Get the descriptor to get back the editor
        /// </summary>
        /// <param name="itemType"></param>
        /// <returns></returns>
        internal static SearchDescriptor GetDescriptor(SearchItemType itemType)
        {
            // The descriptor comes straight from the service; no caching or null check is added
            // here.
            return Kernel.AdvancedSearchService.GetDescriptor(itemType);
        }
    }
}

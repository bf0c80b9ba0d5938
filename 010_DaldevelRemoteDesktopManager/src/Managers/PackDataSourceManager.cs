/*
 * Opens the pack data source view by forwarding the request to the shared UI service.
 */
using Daldevel.Kernel.SharedBusiness;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class PackDataSourceManager
    {
        public static void ShowPackDataSource()
        {
            UIService.ShowPackDataSource();
        }
    }
}

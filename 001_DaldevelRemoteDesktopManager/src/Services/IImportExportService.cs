using System.Collections.Generic;
using System.Security;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the ImportExport service, as the callers reach it through Kernel.
    /// </summary>
    public interface IImportExportService : IService
    {
        bool ImportFromRDPBytes(Connection connection, byte[] bytes);
    }
}

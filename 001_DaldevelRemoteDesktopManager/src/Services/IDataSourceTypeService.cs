using System;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the DataSourceType service, as the callers reach it through Kernel.
    /// </summary>
    public interface IDataSourceTypeService : IService
    {
    }
}

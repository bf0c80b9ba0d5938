using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using Core.Presentation.Eventing;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the GroupConnection service, as the callers reach it through Kernel.
    /// </summary>
    public interface IGroupConnectionService : IService
    {
    }
}

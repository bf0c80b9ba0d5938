using System;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the RDP service, as the callers reach it through Kernel.
    /// </summary>
    public interface IRDPService : IService
    {
    }
}

using System.Net;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Cookies service, as the callers reach it through Kernel.
    /// </summary>
    public interface ICookiesService : IService
    {
    }
}

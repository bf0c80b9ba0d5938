using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Services.Controls;
using Daldevel.Localization;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the PAM service, as the callers reach it through Kernel.
    /// </summary>
    public interface IPAMService : IService
    {
    }
}

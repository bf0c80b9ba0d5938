using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Security;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Services;
using RemoteDesktopManager.AddOn;


namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Inherits all behaviour from the base runner; it adds no override of its own.
    /// </summary>
    public class SSHCommandLineSessionToolRunner : BaseSessionToolRunner
    {
    }
}

using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Security;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Services;
using RemoteDesktopManager.AddOn;


namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Runs as the command-line runner does; it adds no override of its own.
    /// </summary>
    public class SSHCommandLineSessionToolRunner : CommandLineSessionToolRunner
    {
    }
}

/*
 * Tells whether a given connection supports remote commands.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    public interface IRemoteCommandService : IService
    {
		bool SupportsRemoteCommands(Connection connection);
    }
}

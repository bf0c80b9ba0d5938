/*
 * Builds a URI string that opens the given connection.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    public interface IProtocolHandlerService : IService
    {
		string GenerateOpenUri(Connection connection);
	}
}

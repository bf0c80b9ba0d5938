/*
 * Returns an IDaldevelTerminal that is open in embedded mode for a given Connection.
 */
using Daldevel.Protocols;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
	public interface ITerminalScriptService : IService
	{
		IDaldevelTerminal GetOpenedEmbeddedTerminal(Connection connection);
	}
}

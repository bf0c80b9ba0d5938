/*
 * Tool checks on a Connection; PrepareCredentials takes an optional nullable ToolCredentialSource
 * that defaults to null and returns a bool.
 */
using Daldevel.RemoteDesktopManager.Business;
namespace Daldevel.RemoteDesktopManager.Services
{
	public interface ISessionToolService : IService
	{
		bool IsMacroOrScriptOnly(Connection connection);
		bool IsMacroScriptTool(Connection connection);
		bool PrepareCredentials(Connection connection, ToolCredentialSource? source = null);
	}
}

/*
 * Holds the root connection, which can be read and written, flags about what the root allows, and
 * Save and Clear operations.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    public interface IRootConnectionService : IService
    {
		bool CanAddInRoot { get; }
		bool CanEditRoot { get; }
		bool HasCredentialRoot { get; }
		bool HasRootConnection { get; }
		Connection RootConnection { get; set; }
		void Clear();
		void Save(Connection connection);
	}
}

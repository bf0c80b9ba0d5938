/*
 * Forwards private-key work for a connection to PrivateKeyManager: ApplyPrivateKey returns
 * nothing, and ResolvePrivateKey returns the manager's DataPrivateKey as is.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class PrivateKeyService : IPrivateKeyService
    {
        public string ServiceName => nameof(PrivateKeyService);

        public void ApplyPrivateKey(Connection connection)
        {
            PrivateKeyManager.ApplyPrivateKey(connection);
        }

        public DataPrivateKey ResolvePrivateKey(Connection connection)
        {
            return PrivateKeyManager.ResolvePrivateKey(connection);
        }
    }
}

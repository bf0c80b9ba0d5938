/*
 * Wraps a hub vault for display and shows the vault's name, or an empty string when no vault is
 * set.
 */
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Controls
{
    [DesignTimeVisible(false)]
    public class HubVaultItem
    {
        public Daldevel.Hub.Clients.Vault HubVault { get; set; }

        public override string ToString()
        {
            return HubVault != null ? HubVault.Name : string.Empty;
        }
    }
}

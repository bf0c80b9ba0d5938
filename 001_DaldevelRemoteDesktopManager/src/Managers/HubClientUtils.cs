/*
 * Turns hub vault entries into Connection objects, and wraps vault lookups so that failures come
 * back as values. Entry reads fetch the vault's entries from the client. ToConnection then
 * decrypts each entry's Data with the caller's hub key, parses it as JSON, and stamps the entry
 * id, the vault id and a display name on the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.Hub.Clients;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Reads vaults and entries through a signed-in hub client: each entry's data is decrypted with
    /// the hub key into a connection.
    /// </summary>
    public static class HubClientUtils
    {
        public static Connection GetBasicConnectionFromHubVault(HubClient client, byte[] hubKey, Guid vaultId, Guid entryId)
        {
            // Fetches the vault's whole entry list and keeps the first entry whose id matches; if
            // none matches, the method returns null.
            var entry = client.GetEntries(vaultId, null, null, null).FirstOrDefault(e => e.Id == entryId);

            return entry == null ? null : ToConnection(entry, hubKey, vaultId);
        }

        public static List<Connection> GetBasicConnectionsFromHubVault(HubClient client, byte[] hubKey, Guid vaultId)
        {
            // Entries with null or empty Data are dropped before decryption, so the list can hold
            // fewer items than the vault.
            return client.GetEntries(vaultId, null, null, null).Where(e => !string.IsNullOrEmpty(e.Data)).Select(e => ToConnection(e, hubKey, vaultId)).ToList();
        }

        public static (Vault, Exception) GetVault(HubClient client, Guid vaultId)
        {
            // Any exception from the client is caught and returned as the second tuple item
            // alongside a null vault, instead of being thrown.
            try
            {
                return (client.GetVault(vaultId), null);
            }
            catch (Exception e)
            {
                return (null, e);
            }
        }

        public static (Vault[], Exception) GetVaults(HubClient client)
        {
            try
            {
                return (client.GetVaults().ToArray(), null);
            }
            catch (Exception e)
            {
                return (null, e);
            }
        }

        private static Connection ToConnection(Entry entry, byte[] hubKey, Guid vaultId)
        {
            var connection = JsonManager.LoadObjectFromString<Connection>(Cryptography.Managed.DecryptWithKeyAsUtf8String(entry.Data, hubKey));
            connection.ID = entry.Id;
            connection.RepositoryID = vaultId.ToString();
            // When the metadata name is missing or empty, the name falls back to the
            // ConnectionType value as text.
            connection.Name = !string.IsNullOrEmpty(entry.Metadata?.Name) ? entry.Metadata.Name : connection.ConnectionType.ToString();

            return connection;
        }
    }
}

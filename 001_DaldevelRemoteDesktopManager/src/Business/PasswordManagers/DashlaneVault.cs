/*
 * Rebuilds a Dashlane account list from a fetched JSON blob. The compressed vault is decrypted
 * into accounts, then the blob's change records are replayed in order to add, replace or delete
 * accounts, and the remaining accounts are sorted by Id. Open fetches the blob with a web client
 * and builds the vault from it.
 */
using Newtonsoft.Json.Linq;

using System;
using System.Collections.Generic;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Business.PasswordManagers
{
	public class DashlaneVault
	{
		public DashlaneAccount[] Accounts { get; private set; }

		public DashlaneVault(JObject blob, String password)
		{
			var accountsById = new Dictionary<string, DashlaneAccount>();

			var vault = blob.JsonValue("vault");
			if (!String.IsNullOrWhiteSpace(vault))
			{
				var rawvault = DashlaneRemoteConnector.Decompress(vault);

				var encrypted = DashlaneParser.ExtractEncryptedAccounts(rawvault, password);
				foreach (var account in encrypted)
				{
					// Dictionary.Add throws on a repeated Id within the base vault, unlike the
					// AddOrUpdate used when applying changes.
					accountsById.Add(account.Id, account);
				}
			}

			foreach (var element in blob.SelectToken("changes"))
			{
				// Only changes whose action is add are replayed, including deletedCredential
				// records, and a later record overrides earlier ones for the same Id.
				if (element.JsonValue("action") != "add")
					continue;

				var type = element.JsonValue("type");

				if (type == "authentifiant")
				{
					// credentials
					var content = element.JsonValue("content");
					if (String.IsNullOrWhiteSpace(content))
						continue;

					var account = DashlaneParser.ExtractEncryptedAccounts(DashlaneRemoteConnector.Decompress(content), password);
					foreach (var current in account)
					{
						accountsById.AddOrUpdate(current.Id, current);
					}
				}
				else if (type == "deletedCredential")
				{
					// deleted credentials
					var id = element.JsonValue("id");
					if (id != null)
						accountsById.Remove(id);
				}
			}

			Accounts = accountsById.Values.OrderBy(x => x.Id).ToArray();
		}

		public static DashlaneVault Open(String username, String password, String uki)
		{
			// This overload owns the client and disposes it once the fetch and build finish.
			using (var webClient = new DashlaneWebClient())
			{
				return Open(username, password, uki, webClient);
			}
		}

		public static DashlaneVault Open(String username, String password, String uki, IDashlaneWebClient webClient)
		{
			var blob = DashlaneRemoteConnector.Fetch(username, uki, webClient);

			return new DashlaneVault(blob, password);
		}
	}
}

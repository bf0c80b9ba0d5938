/*
 * Caches Secret Server login credentials for the session in a static dictionary shared by all
 * callers, keyed by server URL, organization, domain and username. GetCredential returns a cached
 * login when the key matches, and otherwise prompts the user and stores the answer under a key
 * rebuilt after any username change. AddDatabase and RemoveDatabase add or drop entries directly.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security;
using Daldevel.RemoteDesktopManager.Business.PasswordManagers.SecretServer;

namespace Daldevel.RemoteDesktopManager.Business
{
	public static class PasswordSecretServerResolver
	{
		private static readonly System.Collections.Generic.Dictionary<string, SecretServerCredential> Credentials = new System.Collections.Generic.Dictionary<string, SecretServerCredential>();

		private static string MakeStringNonNull(string str)
		{
			if (string.IsNullOrEmpty(str))
				return string.Empty;

			return str;
		}

		/// <summary>
		/// Builds the key by joining the upper-cased URL, organization, domain and username with no
		/// separator, e.g. URL "srv", organization "org", domain "corp" and user "bob" give
		/// "SRVORGCORPBOB". As a side effect, null fields on the connection are replaced with empty
		/// strings; a null connection gives an empty key.
		/// </summary>
		private static string CreateDatabaseKey(CredentialsConnection credentialsConnection)
		{
			if (credentialsConnection == null)
				return string.Empty;

			credentialsConnection.SecretServerWebUrl = MakeStringNonNull(credentialsConnection.SecretServerWebUrl);
			credentialsConnection.SecretServerOrganization = MakeStringNonNull(credentialsConnection.SecretServerOrganization);
			credentialsConnection.SecretServerUsername = MakeStringNonNull(credentialsConnection.SecretServerUsername);
			credentialsConnection.SecretServerDomain = MakeStringNonNull(credentialsConnection.SecretServerDomain);

			return credentialsConnection.SecretServerWebUrl.ToUpper() + credentialsConnection.SecretServerOrganization.ToUpper() + credentialsConnection.SecretServerDomain.ToUpper() + credentialsConnection.SecretServerUsername.ToUpper();
		}

		public static void AddDatabase(CredentialsConnection credentialsConnection, SecretServerCredential secretServerCredential)
		{
			// Dictionary.Add throws ArgumentException if the key is already present, so a second
			// add for the same server and user fails instead of replacing the entry.
			Credentials.Add(CreateDatabaseKey(credentialsConnection), secretServerCredential);
		}

		public static SecretServerCredential GetCredential(CredentialsConnection credentialsConnection)
		{
			if (credentialsConnection == null)
				return null;

			// With UseMyAccountSettings, the username from the user settings overwrites the
			// connection's username before the key is built.
			if (credentialsConnection.UseMyAccountSettings)
				credentialsConnection.SecretServerUsername = Kernel.DataSourceService.UserSettings.SecretServerUsername;

			SecretServerCredential credential;
			if (Credentials.TryGetValue(CreateDatabaseKey(credentialsConnection), out credential)) // Password found
				return credential;
			
			SecretServerCredential res = Kernel.UIService.ShowSecretServerPasswordView(credentialsConnection.SecretServerOrganization, credentialsConnection.SecretServerDomain, credentialsConnection.SecretServerUsername, credentialsConnection.SecretServerUseRadiusPassword);

			// A cancelled prompt returns null and caches nothing.
			if (res == null)
				return null;

			// If the user entered a different username, it is saved to the user settings and to
			// the connection, so the key built next uses the new name.
			if (credentialsConnection.UseMyAccountSettings && Kernel.DataSourceService.UserSettings.SecretServerUsername != res.UserName)
			{
				Kernel.DataSourceService.UserSettings.SecretServerUsername = res.UserName;
				credentialsConnection.SecretServerUsername = res.UserName;
				Kernel.DataSourceService.SaveUserSettings();
			}

			// Username has changed, Need to update the key value to add the new username
			Credentials[CreateDatabaseKey(credentialsConnection)] = res;

			return res;
		}

		public static void RemoveDatabase(CredentialsConnection credentialsConnection)
		{
			if (credentialsConnection == null)
				return;

			// The key is rebuilt for both the check and the removal; a key that is not cached
			// leaves the dictionary unchanged.
			if (Credentials.ContainsKey(CreateDatabaseKey(credentialsConnection)))
			{
				Credentials.Remove(CreateDatabaseKey(credentialsConnection));
			}
		}
	}
}

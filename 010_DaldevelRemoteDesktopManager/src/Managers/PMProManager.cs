/*
 * Talks to a password-manager web service over REST to list resources and accounts, read account
 * details and fetch passwords, and manages the auth tokens those calls send. Each network method
 * builds a RestRequest with one of the Get...Request builders and executes it against the host. It
 * deserializes the JSON reply with Newtonsoft and returns data only when the operation status
 * equals ApplicationHelpers.PMProStatusSuccess. Transport errors and exceptions are logged
 * silently, while a non-success status is logged and also shown to the user. Token lookups read
 * the user settings' token array and a local token file. ResolveLocalToken chains those lookups
 * and falls back to AskForNewAuthToken, which opens an editor and saves the entered token into
 * user settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.PasswordManagers;
using static Daldevel.RemoteDesktopManager.Kernel;
using Newtonsoft.Json;
using RestSharp;
using Uri = System.Uri;

using Debug = System.Diagnostics.Debug;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public class PMProManager
	{
		/// <summary>
		/// Copies the user settings' PMProTokenArray into a new array on every get, so each caller
		/// receives its own array rather than the settings' instance.
		/// </summary>
		private static PMProToken[] LegacyPMProTokens
		{
			get
			{
				List<PMProToken> legacyPMProTokenList = new List<PMProToken>();

				foreach (PMProToken token in DataSourceService.UserSettings.PMProTokenArray)
				{
					legacyPMProTokenList.Add(token);
				}

				return legacyPMProTokenList.ToArray();
			}
		}

		/// <summary>
		/// Prefills the editor with the user name saved for the given token (empty if none), the
		/// machine name and an empty token. Returns null when the editor returns null; otherwise it
		/// appends the edited token to the settings' PMProTokenList, persists the settings and
		/// returns the entered token string.
		/// </summary>
		static public string AskForNewAuthToken(string authToken)
		{
			PMProToken resultToken = new PMProToken();
			resultToken.UserName = GetSavedUsernameForToken(authToken);
			resultToken.Workstation = Environment.MachineName;
			resultToken.Token = string.Empty;

			resultToken = UIService.ShowPMProAccountEditor(null, resultToken, false, true);

			if (resultToken == null) return null;

			// The settings are saved immediately after the add, so the new entry is persisted
			// before the token is handed back to the caller.
			DataSourceService.UserSettings.PMProTokenList.Add(resultToken);
			DataSourceService.SaveUserSettings();

			return resultToken.Token;
		}

		/// <summary>
		/// Returns the account details, or null on every failure path: a transport error, a null
		/// Operation, a non-success status, or any exception thrown while deserializing or reading
		/// the reply, which lands in the catch below.
		/// </summary>
		static public PMProResourceAccountDetail GetAccountDetails(string host, int port, string resourceID, string accountID, string authToken)
		{
			PMProResourceAccountDetail result = null;
			try
			{
				RestClient restClient = new RestClient(host.AddPortToHost(port));
				RestRequest restRequest = GetResourceAccountDetailsRequest(resourceID, accountID, authToken);
				IRestResponse response = restClient.Execute(restRequest);
				if (response.ErrorException == null)
				{
					PMProResourceAccountDetailsResponse responseContent = JsonConvert.DeserializeObject<PMProResourceAccountDetailsResponse>(response.Content);
					// A reply without an Operation is neither logged nor shown; the method just
					// returns null.
					if (responseContent.Operation != null)
					{
						if (responseContent.Operation.Result.Status == ApplicationHelpers.PMProStatusSuccess)
						{
							result = responseContent.Operation.Details;
						}
						else
						{
							LogManager.LogSilentError(responseContent.Operation.Result.Message);
							UIService.ShowErrorMessage(responseContent.Operation.Result.Message, false);
						}
					}
				}
				else
				{
					// A transport failure is only logged, not shown to the user, unlike a
					// non-success status from the server.
					bool dummy = LogManager.LogSilentError(response.ErrorException);
				}
			}
			catch (Exception ex)
			{
				LogManager.LogSilentError(ex);
			}

			return result;
		}

		/// <summary>
		/// Lists the accounts of the connection's resource and returns the name of the first
		/// account whose AccountID equals connection.PMProAccountID (exact string comparison). An
		/// empty string means either no match or a failure, and callers cannot tell these apart.
		/// </summary>
		static public string GetAccountName(CredentialsConnection connection)
		{
			try
			{
				RestClient restClient = new RestClient(connection.PMProWebUrl.AddPortToHost(connection.PMProPort));
				RestRequest restRequest = GetResourceAccountListRequest(connection.PMProResourceID, connection.PMProAuthToken);
				IRestResponse response = restClient.Execute(restRequest);
				if (response.ErrorException == null)
				{
					PMProResourceAccountListResponse responseContent = JsonConvert.DeserializeObject<PMProResourceAccountListResponse>(response.Content);
					if (responseContent.Operation != null)
					{
						if (responseContent.Operation.Result.Status == ApplicationHelpers.PMProStatusSuccess)
						{
							if (responseContent.Operation.Details != null)
							{
								foreach (PMProAccount aaccount in responseContent.Operation.Details.Accounts)
								{
									if (connection.PMProAccountID == aaccount.AccountID)
									{
										return aaccount.AccountName;
									}
								}
							}
						}
						else
						{
							LogManager.LogSilentError(responseContent.Operation.Result.Message);
							UIService.ShowErrorMessage(responseContent.Operation.Result.Message, false);
						}
					}
				}
				else
				{
					bool dummy = LogManager.LogSilentError(response.ErrorException);
				}
			}
			catch (Exception ex)
			{
				LogManager.LogSilentError(ex);
			}

			return string.Empty;
		}

		/// <summary>
		/// A null connection yields null, whereas the string overload returns an empty array on
		/// failure. The port is appended to the URL here; the other overload uses its host argument
		/// as given, so direct callers must include the port themselves.
		/// </summary>
		static public KeyValuePair<string, string>[] GetAccounts(CredentialsConnection connection)
		{
			if (connection == null) return null;

			return GetAccounts(connection.PMProWebUrl.AddPortToHost(connection.PMProPort), connection.PMProResourceID, connection.PMProAuthToken);
		}

		/// <summary>
		/// Returns (AccountID, AccountName) pairs in the order the server lists them. If an
		/// exception is thrown partway through the loop, the pairs already added are still
		/// returned, because ret is converted after the catch.
		/// </summary>
		static public KeyValuePair<string, string>[] GetAccounts(string host, string resourceID, string authToken)
		{
			List<KeyValuePair<string, string>> ret = new List<KeyValuePair<string, string>>();
			try
			{
				RestClient restClient = new RestClient(host);
				RestRequest restRequest = GetResourceAccountListRequest(resourceID, authToken);
				IRestResponse response = restClient.Execute(restRequest);
				if (response.ErrorException == null)
				{
					PMProResourceAccountListResponse responseContent = JsonConvert.DeserializeObject<PMProResourceAccountListResponse>(response.Content);
					if (responseContent.Operation != null)
					{
						if (responseContent.Operation.Result.Status == ApplicationHelpers.PMProStatusSuccess)
						{
							if (responseContent.Operation.Details != null)
							{
								foreach (PMProAccount item in responseContent.Operation.Details.Accounts)
								{
									ret.Add(new KeyValuePair<string, string>(item.AccountID, item.AccountName));
								}
							}
						}
						else
						{
							LogManager.LogSilentError(responseContent.Operation.Result.Message);
							UIService.ShowErrorMessage(responseContent.Operation.Result.Message, false);
						}
					}
				}
				else
				{
					bool dummy = LogManager.LogSilentError(response.ErrorException);
				}
			}
			catch (Exception ex)
			{
				LogManager.LogSilentError(ex);
			}

			return ret.ToArray();
		}

		/// <summary>
		/// Starts from the settings' token array, then appends one token per well-formed line of
		/// the local token file. No de-duplication is done, so the same token can appear twice.
		/// </summary>
		static public PMProToken[] GetAllLocalTokens()
		{
			PMProToken token = null;
			List<PMProToken> currentUserAuthToken = new List<PMProToken>();

			currentUserAuthToken.AddRange(DataSourceManager.UserSettings.PMProTokenArray);
			
			try
			{
				if (File.Exists(ApplicationHelpers.PMProLocalTokenFilePath))
				{
					string[] fileLines = File.ReadAllLines(ApplicationHelpers.PMProLocalTokenFilePath);
					for (int i = 0; i < fileLines.Length; i++)
					{
						string fileLine = fileLines[i];
						if (!string.IsNullOrEmpty(fileLine))
						{
							// StringSplitOptions.None keeps empty fields, so field positions stay
							// fixed even when a field is blank.
							string[] split = fileLine.Split(ApplicationHelpers.PMProLocalTokenSeparator, StringSplitOptions.None);
							// Only lines that split into exactly four fields are used, and the
							// fourth field is not read. For example, a line that splits into three
							// or five parts is skipped without any log entry.
							if (split.Length == 4)
							{
								token = new PMProToken();
								token.UserName = split[0];
								token.Token = split[1];
								token.Workstation = split[2];

								currentUserAuthToken.Add(token);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Failures reading the file are logged at debug level only. The settings tokens
				// and any lines parsed before the failure are still returned.
				LogManager.LogDebug(ex);
			}
			return currentUserAuthToken.ToArray();
		}

		/// <summary>
		/// Returns the account password, or null on any failure. If Details is null on a success
		/// reply, the resulting exception is caught and also yields null.
		/// </summary>
		static public string GetPassword(CredentialsConnection connection)
		{
			try
			{
				RestClient restClient = new RestClient(connection.PMProWebUrl.AddPortToHost(connection.PMProPort));
				RestRequest restRequest = GetPasswordRequest(connection.PMProResourceID, connection.PMProAccountID, connection.PMProAuthToken);
				IRestResponse response = restClient.Execute(restRequest);
				if (response.ErrorException == null)
				{
					PMProPasswordResponse responseContent = JsonConvert.DeserializeObject<PMProPasswordResponse>(response.Content);
					if (responseContent.Operation != null)
					{
						if (responseContent.Operation.Result.Status == ApplicationHelpers.PMProStatusSuccess)
						{
							return responseContent.Operation.Details.Password;
						}
						else
						{
							LogManager.LogSilentError(responseContent.Operation.Result.Message);
							UIService.ShowErrorMessage(responseContent.Operation.Result.Message, false);
						}
					}
				}
				else
				{
					bool dummy = LogManager.LogSilentError(response.ErrorException);
				}
			}
			catch (Exception ex)
			{
				LogManager.LogSilentError(ex);
			}

			return null;
		}

		/// <summary>
		/// The request builders share an index convention for PMProParameterNames: 0 is the
		/// resource ID, 1 the account ID and 2 the auth token. Only this builder also sends index
		/// 3, the application name. With RestSharp, GetOrPost parameters on a GET request are sent
		/// as query-string values.
		/// </summary>
		static public RestRequest GetPasswordRequest(string resourceID, string accountID, string authToken)
		{
			RestRequest restRequest = new RestRequest(Method.GET) { Resource = ApplicationHelpers.PMProPasswordResource };
			restRequest.AddParameter(ApplicationHelpers.PMProParameterNames[0], resourceID, ParameterType.GetOrPost);
			restRequest.AddParameter(ApplicationHelpers.PMProParameterNames[1], accountID, ParameterType.GetOrPost);
			restRequest.AddParameter(ApplicationHelpers.PMProParameterNames[2], authToken, ParameterType.GetOrPost);
			restRequest.AddParameter(ApplicationHelpers.PMProParameterNames[3], ApplicationService.ApplicationName, ParameterType.GetOrPost);

			return restRequest;
		}

		/// <summary>
		/// Builds a list with at most one token per UserName, where the first entry for a name
		/// wins. The settings token whose Token exactly matches savedToken goes first, then legacy
		/// tokens, then settings tokens. For example, if savedToken belongs to user "a", every
		/// other token for "a" is dropped.
		/// </summary>
		static public PMProToken[] GetPMProTokenComboArray(string savedToken)
		{
			List<PMProToken> ret = new List<PMProToken>();

			PMProToken[] allTokens = DataSourceService.UserSettings.PMProTokenArray;
			
			foreach (PMProToken token in allTokens)
			{
				if (token.Token == savedToken)
				{
					ret.Add(token);
					break;
				}
			}

			AddTokens(ret, LegacyPMProTokens);

			// User setting adresses
			AddTokens(ret, DataSourceService.UserSettings.PMProTokenArray);

			return ret.ToArray();
		}

		/// <summary>
		/// Sends resource ID, account ID and auth token (indexes 0 to 2) but, unlike
		/// GetPasswordRequest, no application name.
		/// </summary>
		static public RestRequest GetResourceAccountDetailsRequest(string resourceID, string accountID, string authToken)
		{
			RestRequest restRequest = new RestRequest(Method.GET) { Resource = ApplicationHelpers.PMProAccountDetailsResource };
			restRequest.AddParameter(ApplicationHelpers.PMProParameterNames[0], resourceID, ParameterType.GetOrPost);
			restRequest.AddParameter(ApplicationHelpers.PMProParameterNames[1], accountID, ParameterType.GetOrPost);
			restRequest.AddParameter(ApplicationHelpers.PMProParameterNames[2], authToken, ParameterType.GetOrPost);

			return restRequest;
		}

		/// <summary>
		/// Skips index 1 because an account list is requested per resource, not per account.
		/// </summary>
		static public RestRequest GetResourceAccountListRequest(string resourceID, string authToken)
		{
			RestRequest restRequest = new RestRequest(Method.GET) { Resource = ApplicationHelpers.PMProAccountListResource };
			restRequest.AddParameter(ApplicationHelpers.PMProParameterNames[0], resourceID, ParameterType.GetOrPost);
			restRequest.AddParameter(ApplicationHelpers.PMProParameterNames[2], authToken, ParameterType.GetOrPost);

			return restRequest;
		}

		/// <summary>
		/// Downloads the whole resource list and formats the entry whose ResourceID matches the
		/// connection's, in the same way as GetResources. Returns an empty string when nothing
		/// matches or a call fails.
		/// </summary>
		static public string GetResourceName(CredentialsConnection connection)
		{
			try
			{
				RestClient restClient = new RestClient(connection.PMProWebUrl.AddPortToHost(connection.PMProPort));
				RestRequest restRequest = GetResourcesRequest(connection.PMProAuthToken);
				IRestResponse response = restClient.Execute(restRequest);
				if (response.ErrorException == null)
				{
					PMProResourcesResponse responseContent = JsonConvert.DeserializeObject<PMProResourcesResponse>(response.Content);
					if (responseContent.Operation != null)
					{
						if (responseContent.Operation.Result.Status == ApplicationHelpers.PMProStatusSuccess)
						{
							if (responseContent.Operation.Details != null)
							{
								foreach (PMProResourcesDetail item in responseContent.Operation.Details)
								{
									if (connection.PMProResourceID == item.ResourceID)
									{
										return string.IsNullOrEmpty(item.ResourceDescription) ? item.ResourceName : item.ResourceName + ApplicationHelpers.PMProDescriptionPrefix + item.ResourceDescription + ApplicationHelpers.PMProDescriptionSuffix;
									}
								}
							}
						}
						else
						{
							LogManager.LogSilentError(responseContent.Operation.Result.Message);
							UIService.ShowErrorMessage(responseContent.Operation.Result.Message, false);
						}
					}
				}
				else
				{
					bool dummy = LogManager.LogSilentError(response.ErrorException);
				}
			}
			catch (Exception ex)
			{
				LogManager.LogSilentError(ex);
			}

			return string.Empty;
		}

		static public KeyValuePair<string, string>[] GetResources(string host, string authToken)
		{
			List<KeyValuePair<string, string>> ret = new List<KeyValuePair<string, string>>();
			try
			{
				RestClient restClient = new RestClient(host);
				RestRequest restRequest = GetResourcesRequest(authToken);
				IRestResponse response = restClient.Execute(restRequest);
				if (response.ErrorException == null)
				{
					PMProResourcesResponse responseContent = JsonConvert.DeserializeObject<PMProResourcesResponse>(response.Content);
					if (responseContent.Operation != null)
					{
						if (responseContent.Operation.Result.Status == ApplicationHelpers.PMProStatusSuccess)
						{
							if (responseContent.Operation.Details != null)
							{
								foreach (PMProResourcesDetail item in responseContent.Operation.Details)
								{
									// Example: ResourceName "srv" with ResourceDescription "db"
									// becomes "srv" + PMProDescriptionPrefix + "db" +
									// PMProDescriptionSuffix. A null or empty description leaves
									// just "srv".
									string resourceName = string.IsNullOrEmpty(item.ResourceDescription) ? item.ResourceName : item.ResourceName + ApplicationHelpers.PMProDescriptionPrefix + item.ResourceDescription + ApplicationHelpers.PMProDescriptionSuffix;
									ret.Add(new KeyValuePair<string, string>(item.ResourceID, resourceName));
								}
							}
						}
						else
						{
							LogManager.LogSilentError(responseContent.Operation.Result.Message);
							UIService.ShowErrorMessage(responseContent.Operation.Result.Message, false);
						}
					}
				}
				else
				{
					bool dummy = LogManager.LogSilentError(response.ErrorException);
				}
			}
			catch (Exception ex)
			{
				LogManager.LogSilentError(ex);
			}

			return ret.ToArray();
		}

		/// <summary>
		/// Only the auth token (index 2) is sent, so the reply covers every resource available to
		/// that token.
		/// </summary>
		static public RestRequest GetResourcesRequest(string authToken)
		{
			RestRequest restRequest = new RestRequest(Method.GET) { Resource = ApplicationHelpers.PMProResourcesResource };
			restRequest.AddParameter(ApplicationHelpers.PMProParameterNames[2], authToken, ParameterType.GetOrPost);

			return restRequest;
		}

		/// <summary>
		/// Compares tokens case-insensitively via ToUpper and returns the first matching user name,
		/// or an empty string if none matches. Neither the argument nor any stored Token may be
		/// null, since ToUpper is called on both without a check.
		/// </summary>
		public static string GetSavedUsernameForToken(string token)
		{
			PMProToken[] tokens = DataSourceService.UserSettings.PMProTokenArray;
			foreach (PMProToken pMProToken in tokens)
			{
				if (pMProToken.Token.ToUpper() == token.ToUpper())
				{
					return pMProToken.UserName;
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// Uses the same case-insensitive match as GetSavedUsernameForToken but only reports
		/// whether any match exists.
		/// </summary>
		public static bool IsAuthTokenAlreadyInSettings(string token)
		{
			PMProToken[] tokens = DataSourceService.UserSettings.PMProTokenArray;
			foreach (PMProToken t in tokens)
			{
				if (t.Token.ToUpper() == token.ToUpper())
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Resolution order: an empty input gives null. A stored token that matches a legacy token
		/// case-insensitively is returned unchanged. Otherwise its user name is looked up among all
		/// local tokens (settings plus file). If no user name is found, an error message is shown
		/// and null is returned. If found, the first legacy token for that user name is returned
		/// instead, and only when none exists is the user asked for a new token.
		/// </summary>
		static public string ResolveLocalToken(string storedToken)
		{
			if (string.IsNullOrEmpty(storedToken))
				return null;

			PMProToken[] backupTokens = LegacyPMProTokens;

			for (int i = 0; i < backupTokens.Length; i++)
			{
				if (backupTokens[i].Token.ToUpper() == storedToken.ToUpper())
					return storedToken;
			}

			string userName = string.Empty;
			PMProToken[] tokens = GetAllLocalTokens();
			foreach (var pMProToken in tokens)
			{
				if (pMProToken.Token.ToUpper() == storedToken.ToUpper())
				{
					userName = pMProToken.UserName;
					break;
				}
			}

			if (string.IsNullOrEmpty(userName))
			{
				UIService.ShowErrorMessage(ApplicationHelpers.PMProTokenNotFoundMessage, false);
				return null;
			}

			backupTokens = LegacyPMProTokens;

			for (int i = 0; i < backupTokens.Length; i++)
			{
				// User names are compared case-insensitively here, so a token stored under "Admin"
				// is replaced by a legacy token saved under "admin".
				if (backupTokens[i].UserName.ToUpper() == userName.ToUpper())
					return backupTokens[i].Token;
			}

			// The result of the editor, either the new token or null, becomes this method's
			// result.
			return AskForNewAuthToken(storedToken);
		}

		/// <summary>
		/// Appends each new token whose UserName is not yet in allTokens, using an exact,
		/// case-sensitive comparison unlike the token matching above. The flag is set when a
		/// matching name is found, and the token is added only while it stays false. Tokens added
		/// earlier in the same call are checked too, so duplicate names inside newTokens collapse
		/// to the first.
		/// </summary>
		private static void AddTokens(ICollection<PMProToken> allTokens, IEnumerable<PMProToken> newTokens)
		{
			foreach (var newToken in newTokens)
			{
				bool isNotAlreadyStored = false;
				foreach (var token in allTokens)
				{
					if (token.UserName == newToken.UserName)
					{
						isNotAlreadyStored = true;
						break;
					}
				}

				if (!isNotAlreadyStored)
					allTokens.Add(newToken);
			}
		}
	}
}

/*
 * Fetches password lists, passwords, one-time passwords and API key types from a Passwordstate web
 * server for one stored connection. Each public query picks a URL template by the connection's API
 * mode and by whether the API key travels in a header or the query string, then hands it to
 * GetFromPasswordstate. That method fills the template, attaches a header or Windows credentials,
 * issues a GET and deserializes the body into the requested type. Request failures are stored in
 * LastError, and an empty array or default object is returned instead.
 */
using Daldevel.RemoteDesktopManager.Business.Extensions;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class PasswordstateReader : IDisposable
	{
		#region Constants

		public const string NAME_FORMAT = "{0} ({1})";

		/// <summary>
		/// Templates are filled by string.Format with {0} API key, {1} format, {2} password list ID
		/// and {3} password ID; placeholders a template does not use are ignored.
		/// </summary>
		private const string REQUEST_ALL_PASSWORDS_WITH_APIKEY = "api/remotedesktopmanager/{2}?apikey={0}&format={1}";
		private const string REQUEST_ALL_PASSWORDS_WITH_WINAPI = "winapi/remotedesktopmanager/{2}?format={1}";
		private const string REQUEST_ALL_PASSWORDS_WITHOUT_APIKEY = "api/remotedesktopmanager/{2}?format={1}";

		private const string REQUEST_ALL_PASSWORDLIST_WITH_APIKEY = "api/remotedesktopmanager/?apikey={0}&format={1}";
		private const string REQUEST_ALL_PASSWORDLIST_WITH_WINAPI = "winapi/remotedesktopmanager/?format={1}";
		private const string REQUEST_ALL_PASSWORDLIST_WITHOUT_APIKEY = "api/remotedesktopmanager/?format={1}";

		private const string REQUEST_PASSWORD_WITH_APIKEY = "api/passwords/{3}?apikey={0}&format={1}";
		private const string REQUEST_PASSWORD_WITH_WINAPI = "winapi/passwords/{3}?format={1}";
		private const string REQUEST_PASSWORD_WITHOUT_APIKEY = "api/passwords/{3}?format={1}";

		/// <summary>
		/// Key type queries have no winapi variant, so GetRDMAPIKeyType, IsSystemApiKey and
		/// Validate use the api path whatever the API mode.
		/// </summary>
		private const string REQUEST_RDMLISTPASSWORDID_WITH_APIKEY = "api/remotedesktopmanager/?apikey={0}&ReturnKeyType&format={1}";
		private const string REQUEST_RDMLISTPASSWORDID_WITHOUT_APIKEY = "api/remotedesktopmanager/?ReturnKeyType&format={1}";

		private const string REQUEST_RDMONETIMEPASSWORD_WITH_APIKEY = "api/onetimepassword/{3}?apikey={0}&format={1}";
		private const string REQUEST_RDMONETIMEPASSWORD_WITH_WINAPI = "winapi/onetimepassword/{3}?format={1}";
		private const string REQUEST_RDMONETIMEPASSWORD_WITHOUT_APIKEY = "api/onetimepassword/{3}?format={1}";
		#endregion Constants

		#region Constructors

		public PasswordstateReader(CredentialsConnection credential)
		{
			this.Credential = credential;
		}

		#endregion Constructors

		#region Variables

		private readonly CredentialsConnection Credential;
		private Exception commException;

		#endregion Variables

		#region Properties

		public Exception LastError
		{
			get { return this.commException; }
			private set { this.commException = value; }
		}

		public bool PromptForPassword
		{
			get { return this.Credential.PasswordstatePasswordID == -1; }
		}

		public bool PromptForPasswordList
		{
			get { return this.Credential.PasswordstatePasswordListID == -1; }
		}

		#endregion Properties

		#region OTP

		/// <summary>
		/// Errors from building the request, such as a malformed web URL, are thrown outside
		/// GetFromPasswordstate's try, so this catch turns them into null.
		/// </summary>
		public Otp GetOTP()
		{
			try
			{
				switch (this.Credential.PasswordstateAPIMode)
				{
					case PasswordStateApiMode.Standard:
						return (Otp)this.GetFromPasswordstate(typeof(Otp), this.Credential.PasswordStateSendAPIKeyThroughHeader ? REQUEST_RDMONETIMEPASSWORD_WITHOUT_APIKEY : REQUEST_RDMONETIMEPASSWORD_WITH_APIKEY);
					default:
						return (Otp)this.GetFromPasswordstate(typeof(Otp), REQUEST_RDMONETIMEPASSWORD_WITH_WINAPI);
				}
			}
			catch
			{
				return null;
			}
		}

		#endregion

		#region Passwords

		/// <summary>
		/// Downloads every password in the connection's list ({2}) and filters locally; returns
		/// null when no ID matches or the fetch failed.
		/// </summary>
		public RDMPassword GetPassword(int passwordID)
		{
			return this.GetPasswords().FirstOrDefault(e => e.PasswordID == passwordID);
		}

		/// <summary>
		/// There is no catch here, so a malformed web URL throws to the caller, while a failed
		/// request returns an empty array.
		/// </summary>
		public RDMPassword[] GetPasswords()
		{
			switch (this.Credential.PasswordstateAPIMode)
			{
				case PasswordStateApiMode.Standard:
					return (RDMPassword[])this.GetFromPasswordstate(typeof(RDMPassword[]), this.Credential.PasswordStateSendAPIKeyThroughHeader ? REQUEST_ALL_PASSWORDS_WITHOUT_APIKEY : REQUEST_ALL_PASSWORDS_WITH_APIKEY);
				default:
					return (RDMPassword[])this.GetFromPasswordstate(typeof(RDMPassword[]), REQUEST_ALL_PASSWORDS_WITH_WINAPI);
			}
		}

		/// <summary>
		/// Fetches the password named by the connection's PasswordstatePasswordID ({3}), not by a
		/// parameter; an empty or failed response gives null.
		/// </summary>
		public Password GetPassword()
		{
			try
			{
				switch (this.Credential.PasswordstateAPIMode)
				{
					case PasswordStateApiMode.Standard:
						return ((Password[])this.GetFromPasswordstate(typeof(Password[]), this.Credential.PasswordStateSendAPIKeyThroughHeader ? REQUEST_PASSWORD_WITHOUT_APIKEY : REQUEST_PASSWORD_WITH_APIKEY)).FirstOrDefault();
					default:
						return ((Password[])this.GetFromPasswordstate(typeof(Password[]), REQUEST_PASSWORD_WITH_WINAPI)).FirstOrDefault();
				}
			}
			catch
			{
				return null;
			}
		}

		#endregion Passwords

		#region PasswordLists

		public RDMPasswordList GetPasswordList(int passwordListID)
		{
			return this.GetPasswordLists().FirstOrDefault(e => e.PasswordListID == passwordListID);
		}

		public RDMPasswordList[] GetPasswordLists()
		{
			switch (this.Credential.PasswordstateAPIMode)
			{
				case PasswordStateApiMode.Standard:
					return (RDMPasswordList[])this.GetFromPasswordstate(typeof(RDMPasswordList[]), this.Credential.PasswordStateSendAPIKeyThroughHeader ? REQUEST_ALL_PASSWORDLIST_WITHOUT_APIKEY : REQUEST_ALL_PASSWORDLIST_WITH_APIKEY);
				default:
					return (RDMPasswordList[])this.GetFromPasswordstate(typeof(RDMPasswordList[]), REQUEST_ALL_PASSWORDLIST_WITH_WINAPI);
			}
		}

		#endregion PasswordLists

		#region RDM

		public RDMAPIKeyType GetRDMAPIKeyType()
		{
			return (RDMAPIKeyType)this.GetFromPasswordstate(typeof(RDMAPIKeyType), this.Credential.PasswordStateSendAPIKeyThroughHeader ? REQUEST_RDMLISTPASSWORDID_WITHOUT_APIKEY : REQUEST_RDMLISTPASSWORDID_WITH_APIKEY);
		}

		public string GetUserName(string passwordId)
		{
			return null;
		}

		public bool IsSystemApiKey()
		{
			// Issues a fresh key type request on every call; a failed request yields an
			// RDMAPIKeyType whose APIKeyType is null, so the result is false.
			return (!this.Credential.PasswordStateSendAPIKeyThroughHeader ? (RDMAPIKeyType)this.GetFromPasswordstate(typeof(RDMAPIKeyType), REQUEST_RDMLISTPASSWORDID_WITH_APIKEY) : (RDMAPIKeyType)this.GetFromPasswordstate(typeof(RDMAPIKeyType), REQUEST_RDMLISTPASSWORDID_WITHOUT_APIKEY)).IsSystemApiKey;
		}

		public bool Validate()
		{
			var type = !this.Credential.PasswordStateSendAPIKeyThroughHeader ? (RDMAPIKeyType)this.GetFromPasswordstate(typeof(RDMAPIKeyType), REQUEST_RDMLISTPASSWORDID_WITH_APIKEY) : (RDMAPIKeyType)this.GetFromPasswordstate(typeof(RDMAPIKeyType), REQUEST_RDMLISTPASSWORDID_WITHOUT_APIKEY);

			// A failed request produces an empty RDMAPIKeyType, which does not match the invalid
			// key text, so no message is shown and the method falls through to return false.
			if (type.IsInvalidKey)
			{
				UIService.ShowErrorMessage(MsgResources.PasswordstateApiKeyIsInvalid);

				return false;
			}

			// Password list keys are rejected; only a key reported as System Settings passes.
			return type.IsPasswordListKey ? false : type.IsSystemApiKey;
		}

		/// <summary>
		/// Each response and stream is disposed inside GetFromPasswordstate and the reader holds no
		/// handles, so there is nothing to release.
		/// </summary>
		public void Dispose()
		{
		}

		#endregion RDM

		#region Private functions

		private object GetFromPasswordstate(Type type, string request)
		{
			this.LastError = null;

			// The configured port always overrides any port in the web URL.
			UriBuilder uriBuilder = new UriBuilder(this.Credential.PasswordstateWebUrl);
			uriBuilder.Port = this.Credential.PasswordstatePort;

			// Example: REQUEST_PASSWORD_WITH_APIKEY with key abc and password ID 42 becomes
			// api/passwords/42?apikey=abc&format=json; the WITHOUT templates carry no apikey
			// parameter at all.
			request = string.Format(request, this.Credential.PasswordStateSendAPIKeyThroughHeader ? string.Empty : this.Credential.PasswordstateAPIKey, "json", this.Credential.PasswordstatePasswordListID, this.Credential.PasswordstatePasswordID);

			// Splitting at '?' lets the path and query be set separately on the builder; with no
			// '?' the query is left untouched.
			var parts = request.Split(new[] { '?' }, StringSplitOptions.None);

			if (parts.Length > 0)
			{
				uriBuilder.Path = parts[0];

				if (parts.Length > 1)
				{
					uriBuilder.Query = parts[1];
				}
			}

			var httpWebRequest = (HttpWebRequest)WebRequest.Create(uriBuilder.Uri);
			httpWebRequest.Timeout = 5000;

			if (this.Credential.PasswordStateSendAPIKeyThroughHeader)
			{
				httpWebRequest.Headers.Add("APIKey", this.Credential.PasswordstateAPIKey);
			}

			// Credentials are attached only in Windows integrated mode; standard mode relies on
			// the API key alone.
			if (this.Credential.PasswordstateAPIMode == PasswordStateApiMode.WindowsIntegrated)
			{
				if (!this.Credential.PasswordStateUseDefaultCredentials)
				{
					NetworkCredential networkCredential = new NetworkCredential();

					// The credential source comes from the user's global settings; a mode outside
					// the three cases leaves the request without credentials.
					if (this.Credential.PasswordstateUseMyAccountSettings)
					{
						var userSettings = DataSourceService.UserSettings;

						switch (userSettings.PasswordstateCredentialMode)
						{
							case CredentialMode.Default:
								{
									httpWebRequest.Credentials = CredentialCache.DefaultNetworkCredentials;
									break;
								}
							case CredentialMode.CustomCredentials:
								{
									networkCredential.UserName = userSettings.PasswordstateUsername;
									networkCredential.Domain = userSettings.PasswordstateDomain;
									httpWebRequest.Credentials = networkCredential;
									networkCredential.Password = userSettings.PasswordstatePassword;
									break;
								}
							// Looks up a stored connection by ID and reuses its host user name,
							// domain and password.
							case CredentialMode.CredentialRepository:
								{
									var credential = EngineCurrencyManager.DataSourceEngine.FindConnection(userSettings.PasswordstateCredentialID);

									if (credential != null)
									{
										networkCredential.UserName = credential.HostUserName;
										networkCredential.Domain = credential.HostDomain;
										networkCredential.Password = credential.HostPassword;
									}
									else
									{
										// A missing repository entry still sends a credential,
										// with every field empty.
										networkCredential.UserName = string.Empty;
										networkCredential.Domain = string.Empty;
										networkCredential.Password = string.Empty;
									}

									httpWebRequest.Credentials = networkCredential;
									break;
								}
						}
					}
					else
					{
						networkCredential.UserName = this.Credential.PasswordstateUsername;
						networkCredential.Password = this.Credential.PasswordstatePassword;
						networkCredential.Domain = this.Credential.PasswordstateDomain;
						httpWebRequest.Credentials = networkCredential;
					}
				}
				else
				{
					httpWebRequest.Credentials = CredentialCache.DefaultNetworkCredentials;
				}
			}

			try
			{
				using (var response = (HttpWebResponse)httpWebRequest.GetResponse())
				{
					if (response.StatusCode == HttpStatusCode.OK)
					{
						using (var responseStream = response.GetResponseStream())
						{
							if (responseStream != null)
							{
								using (var streamReader = new StreamReader(responseStream, Encoding.UTF8))
								{
									// Before deserializing, the body is rewritten: the LastUpdated
									// Date attribute becomes element text, every closing \" />
									// becomes </LastUpdated>, and the SystemApiKey attribute
									// opener becomes a self-closing end. Order matters: the \" />
									// produced by the third replacement survives because the
									// second has already run.
									return SerializationManager.LoadObjectFromString(streamReader.ReadToEnd().Replace("<LastUpdated Date=\"", "<LastUpdated>").Replace("\" />", "</LastUpdated>").Replace("\" SystemApiKey=\"", "\" />"), type, false, "\" />");
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure here, including a timeout or an HTTP error status thrown by
				// GetResponse, is stored instead of rethrown.
				this.LastError = ex;
			}

			// Reached on failure, a non-OK status or a null stream; array types get a zero-length
			// array and other types a new instance.
			return type.IsArray ? Activator.CreateInstance(type, 0) : Activator.CreateInstance(type);
		}

		#endregion Private functions
	}

	/// <summary>
	/// Represents the type of a Passwordstate API key
	/// </summary>
	[Serializable]
	public class RDMAPIKeyType
	{
		#region Constantes

		/// <summary>
		/// Compared exactly and case-sensitively with the server's APIKeyType text; null or any
		/// other value makes all three flags false.
		/// </summary>
		private const string INVALID_KEY = "Invalid Key";
		private const string PASSWORD_LIST = "Password List";
		private const string SYSTEM_SETTINGS = "System Settings";

		#endregion

		#region Proprietees

		public string APIKeyType { get; set; }

		public bool IsInvalidKey { get { return APIKeyType == INVALID_KEY; } }

		public bool IsPasswordListKey { get { return APIKeyType == PASSWORD_LIST; } }

		public bool IsSystemApiKey { get { return APIKeyType == SYSTEM_SETTINGS; } }

		#endregion
	}
}

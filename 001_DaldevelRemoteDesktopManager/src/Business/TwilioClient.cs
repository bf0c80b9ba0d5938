/*
 * Base for Twilio REST clients. The constructor builds one RestClient with basic authentication, a
 * user agent and a timeout. Execute sends each request through that client after adding the
 * account segment, the date format and an error hook.
 */
using System;
using System.Reflection;
using System.Text;
using RestSharp;
using RestSharp.Extensions;

namespace Daldevel.RemoteDesktopManager.Business
{
	public abstract class TwilioClient
	{
		public string ApiVersion { get; private set; }

		public string BaseUrl { get; private set; }

		protected string AccountResourceSid { get; set; }

		protected string AccountSid { get; set; }

		protected string AuthToken { get; set; }

		protected string DateFormat { get; set; }

		protected TwilioClient(string accountSid, string authToken, string accountResourceSid, string apiVersion, string baseUrl)
		{
			this.ApiVersion = apiVersion;
			this.BaseUrl = baseUrl;
			// A base URL given as "host/" with version "v1" becomes "host/v1/"; trimming first
			// keeps the slash from doubling.
			this.client = new RestClient(baseUrl.TrimEnd('/') + "/" + apiVersion + "/");
			this.AccountSid = accountSid;
			this.DateFormat = "ddd, dd MMM yyyy HH:mm:ss +0000";
			this.AuthToken = authToken;
			this.AccountResourceSid = accountResourceSid;
			this.client.Authenticator = new RestSharp.Authenticators.HttpBasicAuthenticator(accountSid, authToken);
			Version clientVersion = new AssemblyName(Assembly.GetExecutingAssembly().FullName).Version;
			this.client.UserAgent = string.Concat(new object[]
			{
				"twilio-csharp/",
				(clientVersion != null) ? clientVersion.ToString() : null,
				" (",
				Environment.Version,
				")"
			});
			// Milliseconds, so each request gets 60 seconds.
			this.client.Timeout = 60000;
		}

		public virtual T Execute<T>(IRestRequest request) where T : new()
		{
			request.OnBeforeDeserialization = TwilioClient.PrepareErrorResponse;
			request.DateFormat = this.DateFormat;
			// Fills every {AccountSid} placeholder in subclass resources with the resource account
			// rather than the authenticating account.
			request.AddUrlSegment("AccountSid", this.AccountResourceSid);
			return this.client.Execute<T>(request).Data;
		}

		/// <summary>
		/// For status codes of 400 and above, clears Content and rebuilds RawBytes from the body's
		/// UTF-8 text before deserialization runs.
		/// </summary>
		private static void PrepareErrorResponse(IRestResponse response)
		{
			if ((int)response.StatusCode >= 400)
			{
				string content = Encoding.UTF8.GetString(response.RawBytes);
				string wrapped = string.Format("{0}", content);
				response.Content = null;
				response.RawBytes = Encoding.UTF8.GetBytes(wrapped);
			}
		}

		private readonly RestClient client;
	}
}

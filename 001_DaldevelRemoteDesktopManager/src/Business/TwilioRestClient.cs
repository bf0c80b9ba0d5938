/*
 * Sends Twilio API calls for messages, SMS short codes and accounts. Each public method builds a
 * RestRequest with a resource template and only the parameters that have values. It then passes
 * the request to the inherited Execute, which fills the account placeholder and returns the
 * deserialized model. The SendMessage overloads all funnel into the seven-argument form, and the
 * constructors fix the API version and base URL unless both are given.
 */
using RestSharp.Extensions;
using RestSharp.Validation;
using Daldevel.RemoteDesktopManager.Business.Twilio.Model;
using RestSharp;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class TwilioRestClient : TwilioClient
	{
		/// <summary>
		/// The shorter overloads pass no media URLs and empty strings, and through the six-argument
		/// form an mmsOnly of false, so from them MmsOnly=false is always sent.
		/// </summary>
		public virtual Message SendMessage(string from, string to, string body)
		{
			return this.SendMessage(from, to, body, new string[0], string.Empty);
		}

		public virtual Message SendMessage(string from, string to, string body, string statusCallback)
		{
			return this.SendMessage(from, to, body, new string[0], statusCallback);
		}

		public virtual Message SendMessage(string from, string to, string body, string[] mediaUrls)
		{
			return this.SendMessage(from, to, body, mediaUrls, string.Empty);
		}

		public virtual Message SendMessage(string from, string to, string body, string[] mediaUrls, string statusCallback)
		{
			return this.SendMessage(from, to, body, mediaUrls, statusCallback, string.Empty);
		}

		public virtual Message SendMessage(string from, string to, string body, string[] mediaUrls, string statusCallback, string applicationSid)
		{
			return this.SendMessage(from, to, body, mediaUrls, statusCallback, applicationSid, false);
		}

		/// <summary>
		/// Throws for a null From or To before building anything. Body, StatusCallback and
		/// ApplicationSid are left out when null or empty, and MmsOnly is sent only when mmsOnly is
		/// not null.
		/// </summary>
		public virtual Message SendMessage(string from, string to, string body, string[] mediaUrls, string statusCallback, string applicationSid, bool? mmsOnly)
		{
			Require.Argument("From", from);
			Require.Argument("To", to);
			RestRequest request = new RestRequest(Method.POST);
			request.AddParameter("To", to);
			request.Resource = "Accounts/{AccountSid}/Messages";
			request.AddParameter("From", from);
			if (body.HasValue())
			{
				request.AddParameter("Body", body);
			}
			// Adds one MediaUrl parameter per URL, so two URLs give two MediaUrl entries in the
			// form.
			foreach (string url in mediaUrls)
			{
				request.AddParameter("MediaUrl", url);
			}
			if (statusCallback.HasValue())
			{
				request.AddParameter("StatusCallback", statusCallback);
			}
			if (applicationSid.HasValue())
			{
				request.AddParameter("ApplicationSid", applicationSid);
			}
			if (mmsOnly.HasValue)
			{
				request.AddParameter("MmsOnly", mmsOnly.Value);
			}
			return this.Execute<Message>(request);
		}

		public virtual SMSShortCode GetShortCode(string shortCodeSid)
		{
			Require.Argument("ShortCodeSid", shortCodeSid);
			RestRequest request = new RestRequest();
			// No method is set, so this is a GET on the short code named by the segment.
			request.AddUrlSegment("ShortCodeSid", shortCodeSid);
			request.Resource = "Accounts/{AccountSid}/SMS/ShortCodes/{ShortCodeSid}";
			return this.Execute<SMSShortCode>(request);
		}

		/// <summary>
		/// Either filter may be null or empty and is then not sent; with both empty the request
		/// carries no filter at all.
		/// </summary>
		public virtual SmsShortCodeResult ListShortCodes(string shortCode, string friendlyName)
		{
			RestRequest request = new RestRequest();
			request.Resource = "Accounts/{AccountSid}/SMS/ShortCodes";
			if (shortCode.HasValue())
			{
				request.AddParameter("ShortCode", shortCode);
			}
			if (friendlyName.HasValue())
			{
				request.AddParameter("FriendlyName", friendlyName);
			}
			return this.Execute<SmsShortCodeResult>(request);
		}

		/// <summary>
		/// Only non-empty fields are posted, so any field passed as null or empty is left out of
		/// the request.
		/// </summary>
		public virtual SMSShortCode UpdateShortCode(string shortCodeSid, string friendlyName, string apiVersion, string smsUrl, string smsMethod, string smsFallbackUrl, string smsFallbackMethod)
		{
			Require.Argument("ShortCodeSid", shortCodeSid);
			RestRequest request = new RestRequest(Method.POST);
			request.AddUrlSegment("ShortCodeSid", shortCodeSid);
			request.Resource = "Accounts/{AccountSid}/SMS/ShortCodes/{ShortCodeSid}";
			if (friendlyName.HasValue())
			{
				request.AddParameter("FriendlyName", friendlyName);
			}
			if (apiVersion.HasValue())
			{
				request.AddParameter("ApiVersion", apiVersion);
			}
			if (smsUrl.HasValue())
			{
				request.AddParameter("SmsUrl", smsUrl);
			}
			if (smsMethod.HasValue())
			{
				request.AddParameter("SmsMethod", smsMethod);
			}
			if (smsFallbackUrl.HasValue())
			{
				request.AddParameter("SmsFallbackUrl", smsFallbackUrl);
			}
			if (smsFallbackMethod.HasValue())
			{
				request.AddParameter("SmsFallbackMethod", smsFallbackMethod);
			}
			return this.Execute<SMSShortCode>(request);
		}

		/// <summary>
		/// Uses the authenticating account as the resource account too.
		/// </summary>
		public TwilioRestClient(string accountSid, string authToken) : this(accountSid, authToken, accountSid)
		{
		}

		/// <summary>
		/// Uses the fixed API version and the public Twilio host.
		/// </summary>
		public TwilioRestClient(string accountSid, string authToken, string accountResourceSid) : base(accountSid, authToken, accountResourceSid, "2010-04-01", "https://api.twilio.com")
		{
		}

		public TwilioRestClient(string accountSid, string authToken, string accountResourceSid, string apiVersion, string baseUrl) : base(accountSid, authToken, accountResourceSid, apiVersion, baseUrl)
		{
		}

		/// <summary>
		/// Reads the resource account given to the constructor, since Execute fills {AccountSid}
		/// with it.
		/// </summary>
		public virtual Account GetAccount()
		{
			IRestRequest request = new RestRequest();
			request.Resource = "Accounts/{AccountSid}";
			return this.Execute<Account>(request);
		}

		public virtual Account GetAccount(string accountSid)
		{
			IRestRequest request = new RestRequest();
			request.AddUrlSegment("AccountSid", accountSid);
			request.Resource = "Accounts/{AccountSid}";
			return this.Execute<Account>(request);
		}
	}
}

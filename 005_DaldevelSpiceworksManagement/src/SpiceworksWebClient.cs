/*
 * Signs in to a Spiceworks web server with a form login and then fetches device and group lists as
 * XML, turning each into a result object. Login must run first: it sets the base address, creates
 * the cookie container and posts the credentials. After that, every request built by the
 * GetWebRequest override shares that container, and each response is scanned for the session
 * cookie. GetDevices and GetGroups resolve relative paths against BaseAddress. A response that is
 * not XML becomes a result that carries the raw text. Exceptions are logged and returned as
 * results rather than thrown.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Serialization;
using Daldevel.SpiceworksManagement.Business;


namespace Daldevel.SpiceworksManagement
{
	public class SpiceworksWebClient : WebClient
	{
		private CookieContainer _cookies;
		private string _password;
		private string _username;

		public string Password
		{
			get
			{
				return _password;
			}

			set
			{
				_password = value;
			}
		}

		public string Username
		{
			get
			{
				return _username;
			}

			set
			{
				_username = value;
			}
		}

		public SpiceworksDevicesResult GetDevices()
		{
			string data = string.Empty;

			try
			{
				data = DownloadString("stories/devices Core::Stories::Devices.xml");
				// Only a body that starts with an XML declaration is deserialized. Anything else,
				// such as an HTML login page, is passed back as raw text.
				if (data.StartsWith("<?xml"))
				{
					if (data.Contains("<timeout></timeout"))
					{
						return new SpiceworksDevicesResult(SpiceworksManager.GetMessageResource("TimeoutGatheringDevicesMesg"));
					}

					// Folds variant element names into one name each so that the serializer can
					// map them, for example os_windows, os_mac and os_linux all become os. The
					// replacements apply to the whole text, not only to tags.
					data = data.Replace("values", "value").Replace("os_windows", "os").Replace("os_mac", "os").Replace("os_linux", "os").Replace("os_printer", "os").Replace("group_management", "group").Replace("group_network", "group").Replace("group_computer", "group");

					XmlSerializer serializer = new XmlSerializer(typeof(Business.SpiceworksDevices));
					StringReader reader = new StringReader(data);
					SpiceworksDevices result = serializer.Deserialize(reader) as SpiceworksDevices;
					return new SpiceworksDevicesResult(result);
				}
				else
				{
					return new SpiceworksDevicesResult(data);
				}
			}
			catch (Exception ex)
			{
				SpiceworksManager.LogSilent(ex);
				// The result includes the downloaded text, which is still empty if the download
				// itself failed.
				return new SpiceworksDevicesResult(ex.Message, data);
			}
		}

		public SpiceworksGroupsResult GetGroups()
		{
			string data = string.Empty;

			try
			{
				data = DownloadString("devices/filter_options Core::Views::Devices");
				if (data.StartsWith("<?xml"))
				{

					XmlSerializer serializer = new XmlSerializer(typeof(Business.SpiceworksGroups));
					StringReader reader = new StringReader(data);
					SpiceworksGroups result = serializer.Deserialize(reader) as SpiceworksGroups;
					return new SpiceworksGroupsResult(result);
				}
				else
				{
					return new SpiceworksGroupsResult(data);
				}
			}
			catch (Exception ex)
			{
				SpiceworksManager.LogSilent(ex);
				return new SpiceworksGroupsResult(ex.Message, data);
			}
		}

		public bool Login()
		{
			string authenticityToken;
			string formKey;
			NameValueCollection loginData;

			// Login needs all three settings. If any is missing, it fails without making a
			// request.
			if (string.IsNullOrEmpty(BaseAddress) || string.IsNullOrEmpty(Username) || string.IsNullOrEmpty(Password))
				return false;

			// A fresh container per login drops cookies from any earlier session.
			_cookies = new CookieContainer();

			if (!BaseAddress.EndsWith("/"))
				BaseAddress += "/";

			string bytes;
			Uri uri = new Uri(string.Format("{0}spiceworks_reports.sw", BaseAddress));
			try
			{
				bytes = Encoding.UTF8.GetString(DownloadData(uri));
			}
			catch (Exception)
			{
				return false;
			}
			authenticityToken = ExtractInnerData(bytes, "", "");
			formKey = ExtractInnerData(bytes, "", "");
			loginData = new NameValueCollection
						{
                            { "", formKey },
                            { "", authenticityToken },
                            { "user[user_name]", Username },
                            { "user[password]", Password },
                            { "username", Username },
                            { "password", Password },
                            { "submit", "Log+In" }
						};

			bytes = Encoding.UTF8.GetString(UploadValues(uri, "POST", loginData));
			// Success is judged by the text "_reports" appearing anywhere in the response,
			// ignoring case.
			return bytes.ToLower().Contains("_reports");
		}

		protected override WebRequest GetWebRequest(Uri address)
		{
			WebRequest request = base.GetWebRequest(address);

			// The headers and the shared cookie container are set only on HTTP requests.
			if (request is HttpWebRequest)
			{
                (request as HttpWebRequest).UserAgent = "Spiceworks";
                (request as HttpWebRequest).Accept = "*/*";
				(request as HttpWebRequest).Headers.Add(HttpRequestHeader.Referer, "Core::Views::Authentication");
				(request as HttpWebRequest).Headers.Add(HttpRequestHeader.Cookie, "#downloadedCurrentReportRunTime=undefined");
				(request as HttpWebRequest).AllowAutoRedirect = true;
				(request as HttpWebRequest).CookieContainer = _cookies;
			}

			return request;
		}

		/// <summary>
		/// Both the synchronous and the asynchronous paths capture the session cookie.
		/// </summary>
		protected override WebResponse GetWebResponse(WebRequest request, IAsyncResult result)
		{
			WebResponse response = base.GetWebResponse(request, result);
			SetSessionCookie(response, request as HttpWebRequest);
			return response;
		}

		protected override WebResponse GetWebResponse(WebRequest request)
		{
			WebResponse response = base.GetWebResponse(request);
			SetSessionCookie(response, request as HttpWebRequest);
			return response;
		}

		private string ExtractInnerData(string content, string startDelimiter, string endDelimiter)
		{
			// When the start delimiter is not found, IndexOf returns -1, so index equals length
			// minus 1 and the check below returns empty. For a start of "user_session=" (13
			// characters) found at 5, index is 18. If the end delimiter is absent, Substring
			// receives -1 and throws.
			int index = content.IndexOf(startDelimiter) + startDelimiter.Length;
			if (index < startDelimiter.Length)
			{
				return string.Empty;
			}

			string innerData = content.Substring(index);
			int indexEnd = innerData.IndexOf(endDelimiter);
			return innerData.Substring(0, indexEnd);
		}

		private void SetSessionCookie(WebResponse response, HttpWebRequest request)
		{
			HttpWebResponse webResponse = response as HttpWebResponse;

			if (webResponse == null)
				return;

			for (int i = 0; i < response.Headers.Count; i++)
			{
				if (response.Headers.GetKey(i) != "Set-Cookie")
					continue;

				string value = response.Headers.Get(i);
				string encoded = ExtractInnerData(value, "user_session=", ";");

				if (!string.IsNullOrEmpty(encoded))
				{
					// Copies the user_session value into a cookie named reports_session. The
					// domain is the host with any port removed, so "host:port" becomes "host".
					_cookies.Add(new Cookie("reports_session", encoded, "/", request.Host.Split(':')[0]));
				}
			}
		}
	}
}

/*
 * Logs in to a host and passes API errors, message lookups and silent logging to handlers that the
 * host program attaches to static events. Each raising method returns early when no handler is
 * attached, so calling it without subscribers does nothing. With no handler, GetMessageResource
 * returns the resource name itself.
 */
using System;
using Daldevel.SpiceworksManagement.Business;

namespace Daldevel.SpiceworksManagement
{
	public static class SpiceworksManager
	{
		public delegate void ApiEventHandler(object sender, ApiEventArgs e);

		public delegate void ResourceEventHandler(object sender, ResourceEventArgs e);

		public delegate void LogEventHandler(object sender, LogEventArgs e);

		public static event ApiEventHandler OnApiError;

		public static event ResourceEventHandler OnGetMessageResource;

		public static event LogEventHandler OnLogSilent;

		public static void ApiError(string apiResult)
		{
			if (OnApiError == null)
				return;
			OnApiError(null, new ApiEventArgs(apiResult));
		}

		public static string[] GetDeviceGroups(SpiceworksDevice device)
		{
			// The two tags are joined with a comma, so "a,b" and "c" give "a,b,c"; a null tag
			// throws.
			var groupTag = device.usertag.ToLower() + "," + device.AutoTag.ToLower();
			// Empty pieces are dropped, so an empty usertag yields only the auto tags.
			return groupTag.Split(new string[] {","}, StringSplitOptions.RemoveEmptyEntries);
		}

		public static string GetMessageResource(string resourceName)
		{
			if (OnGetMessageResource == null)
				return resourceName;
			var resourceEventArgs = new ResourceEventArgs(resourceName);
			// Handlers must set Value on the shared args, because the method returns Value; if
			// none does, the result is null, not the name.
			OnGetMessageResource(null, resourceEventArgs);
			return resourceEventArgs.Value;
		}

		public static SpiceworksLoginResult Login(string spiceworksHost, string username, string password)
		{
			var webClient = new SpiceworksWebClient();
			try
			{
				webClient.BaseAddress = spiceworksHost;
				webClient.Username = username;
				webClient.Password = password;
				return new SpiceworksLoginResult(webClient);
			}
			catch (Exception)
			{
				// If setup or Login throws, this builds a second result from the same client,
				// which calls Login again. An exception there propagates.
				return new SpiceworksLoginResult(webClient);
			}
		}

		public static void LogSilent(Exception ex)
		{
			if (OnLogSilent == null)
				return;
			// The exception itself is passed as the sender.
			OnLogSilent(ex, new LogEventArgs(ex));
		}

		public class ApiEventArgs : EventArgs
		{
			public ApiEventArgs(string xml)
			{
				this.Xml = xml;
			}

			public string Xml { get; set; }
		}

		public class ResourceEventArgs : EventArgs
		{
			public ResourceEventArgs(string resource)
			{
				Resource = resource;
			}

			public string Resource { get; set; }

			public string Value { get; set; }
		}

		public class LogEventArgs : EventArgs
		{
			public LogEventArgs(Exception ex)
			{
				this.Exception = ex;
				this.Message = ex.ToString();
			}

			public Exception Exception { get; set; }

			public string Message { get; set; }
		}
	}
}

/*
 * Carries the values a client sends to log in: credentials, data source and repository IDs,
 * two-factor fields, flags for Windows or Azure AD sign-in, and client details.
 * LoadClientApplicationInfo copies the version onto a ClientApplicationInfo. It also turns the
 * Client and Platform strings into enum values, falling back to each enum's default when a string
 * is empty or unknown.
 */
using System;
using System.ComponentModel;
using Daldevel.ModelGenerator.Attributes;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.Server.ApiWrapper.Models
{
	[Serializable]
	[Daldevel.ModelGenerator.Attributes.AngularModelGenerator(Excludes = new int[] { 3, 2 })]
	public class LoginParameters : ICloneable
	{
		// Sets nine of the strings to empty. LocalMachineName, LocalUserName, Platform,
		// PublicIPAddress and TwoFactorID are not assigned here and stay null.
		public LoginParameters()
		{
			this.Client = string.Empty;
			this.Version = string.Empty;
			this.SafePassword = string.Empty;
			this.Twofactor = string.Empty;
			this.UserName = string.Empty;
			this.Password = string.Empty;
			this.DataSourceID = string.Empty;
			this.SafeSessionKey = string.Empty;
			this.RepositoryID = string.Empty;
		}

		// Does not chain to the parameterless constructor, so every property other than these five
		// keeps its type default: strings are null and flags are false.
		public LoginParameters(string userName, string password, string dataSourceID, string localMachineName, string localUserName)
		{
			this.DataSourceID = dataSourceID;
			this.Password = password;
			this.UserName = userName;
			this.LocalMachineName = localMachineName;
			this.LocalUserName = localUserName;
		}

		[DefaultValue("")]
		public string Client { get; set; }

		[DefaultValue("")]
		public string DataSourceID { get; set; }

		[DefaultValue("")]
		public string LocalMachineName { get; set; }

		[DefaultValue("")]
		public string LocalUserName { get; set; }

		public Guid? LoginSessionCode { get; set; }

		[DefaultValue("")]
		public string Password { get; set; }

		[DefaultValue("")]
		public string Platform { get; set; }

		[DefaultValue("")]
		public string PublicIPAddress { get; set; }

		[DefaultValue("")]
		public string RepositoryID { get; set; }

		[DefaultValue("")]
		public string SafePassword { get; set; }

		[DefaultValue("")]
		public string SafeSessionKey { get; set; }

		[DefaultValue("")]
		public string Twofactor { get; set; }

		[DefaultValue("")]
		public string TwoFactorID { get; set; }

		[DefaultValue(false)]
		public bool UseAzureADAuthentication { get; set; }

		[DefaultValue("")]
		public string UserName { get; set; }

		[DefaultValue(false)]
		public bool UseWindowsAuthentication { get; set; }

		[DefaultValue("")]
		public string Version { get; set; }

		// MemberwiseClone gives a shallow copy; every member is a string, bool or Guid?, so the
		// copy shares no mutable state.
		public object Clone()
		{
			return this.MemberwiseClone();
		}

		public void LoadClientApplicationInfo(ClientApplicationInfo clientApplicationInfo)
		{
			// A null target is ignored rather than raising an exception.
			if (clientApplicationInfo == null)
			{
				return;
			}

			clientApplicationInfo.Version = this.Version;
			clientApplicationInfo.ApplicationSource = ToApplicationSource(this.Client);
			clientApplicationInfo.ApplicationPlatform = ToApplicationPlatform(this.Platform);
		}

		private static ApplicationPlatform ToApplicationPlatform(string platform)
		{
			if (string.IsNullOrEmpty(platform))
			{
				return default(ApplicationPlatform);
			}

			try
			{
				// Enum.Parse is case-sensitive here and also accepts numeric strings, so "7"
				// yields value 7 even if no member has it. A name not in the enum throws and falls
				// to the catch.
				return (ApplicationPlatform)Enum.Parse(typeof(ApplicationPlatform), platform);
			}
			catch
			{
				return default(ApplicationPlatform);
			}
		}

		private static ApplicationSource ToApplicationSource(string client)
		{
			if (string.IsNullOrEmpty(client))
			{
				return default(ApplicationSource);
			}

			try
			{
				return (ApplicationSource)Enum.Parse(typeof(ApplicationSource), client);
			}
			catch
			{
				return default(ApplicationSource);
			}
		}
	}
}

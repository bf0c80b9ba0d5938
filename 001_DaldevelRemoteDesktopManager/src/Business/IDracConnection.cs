/*
 * Holds the settings for a web login to an iDRAC page, built on WebConnection. It supplies the
 * page control IDs for the user name, password and submit button; UseLegacyControlIDs picks
 * between two sets of user-name and password IDs. It also provides the hooks through which the
 * owner sets or clears credentials for the IDrac connection type.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
	using System;
	using System.Runtime;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using Daldevel.RemoteDesktopManager.Managers;

	[System.Serializable()]
	public class IDracConnection : WebConnection
	{
		/// <summary>
		/// The constructor sets AutoFillTimer to 1000, which matches its DefaultValue, so a new
		/// instance serializes no timer value.
		/// </summary>
		public IDracConnection()
		{
			this.Password = "";
			this.UserName = "";
			this.AutoFillLogin = true;
			this.AutoSubmit = true;
			this.Url = "";
			this.AutoFillTimer = 1000;
		}

		public override string SubmitControlId
		{
			get { return "loginButton"; }
		}

        [DefaultValue(1000)]
		public int AutoFillTimer { get; set; }
		
		/// <summary>
		/// When UseLegacyControlIDs is true this returns "loginPassword"; otherwise it returns
		/// "pwField1". UserNameControlId switches on the same flag, so both IDs always come from
		/// the same set.
		/// </summary>
		public override string PasswordControlId
		{
			get
			{
				if (this.UseLegacyControlIDs)
				{
					return "loginPassword";
				}
				else
				{
					return "pwField1";
				}
			}
		}

		[DefaultValue("")]
		public string Url { get; set; }

        [DefaultValue(false)]
        public bool UseAutoFillTimer { get; set; }

		[DefaultValue(false)]
		public bool UseLegacyControlIDs { get; set; }

		public override string UserNameControlId
		{
			get
			{
				if (UseLegacyControlIDs)
				{
					return "user";
				}
				else
				{
					return "userInput";
				}
			}
		}

		[DefaultValue(WebBrowserApplication.Default)]
		public WebBrowserApplication WebBrowserApplication { get; set; }
		public override void ClearCredential()
		{
			base.ClearCredential();

			this.UserName = string.Empty;
			this.Domain = string.Empty;
		}

		public override void ClearPassword()
		{
			base.ClearPassword();
			this.Password = string.Empty;
		}

		public IDracConnection Clone()
		{
			return MemberwiseClone() as IDracConnection;
		}

		/// <summary>
		/// Assigns the password only when the target type is IDrac and the value is not null. An
		/// empty string is accepted and returns true. Any other case returns false without changing
		/// anything.
		/// </summary>
		internal protected override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
		{
			if (connectionTypeValue != ConnectionType.IDrac)
				return false;

			if (password == null)
				return false;

			this.Password = password;
			return true;
		}

		internal protected override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
		{
			if (connectionTypeValue != ConnectionType.IDrac)
				return false;

			if (userName == null)
				return false;

			this.UserName = userName;
			return true;
		}

		/// <summary>
		/// Always answers false to this base-class hook. The control IDs this class exposes are
		/// computed from its own settings rather than stored.
		/// </summary>
		protected override bool SerializeControlID()
		{
			return false;
		}
	}
}

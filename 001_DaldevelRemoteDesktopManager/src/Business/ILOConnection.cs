/*
 * Holds the settings for a web login to an iLO page, built on WebConnection. The user-name,
 * password and submit control IDs are all chosen by a switch on Version, so changing Version alone
 * changes which page fields are filled. The class also forces UseLegacyClick to False and keeps it
 * out of serialization. It supplies the owner's hooks for setting and clearing credentials for the
 * Ilo connection type.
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
	public class ILOConnection : WebConnection
	{
		public ILOConnection()
		{
			this.Password = "";
			this.UserName = "";
			this.AutoFillLogin = true;
			this.Url = "";
			this.Version = ILOVersion.Default;
		}

		public override string PasswordControlId
		{
			get
			{
				// Version2 maps to "loginPassword", while Version4 and Default both map to
				// "password". Any other Version value falls through to the return after the
				// switch.
				switch (Version)
				{
					case ILOVersion.Version2:
						return "loginPassword";
					case ILOVersion.Version4:
						return "password";
					case ILOVersion.Default:
						return "password";
				}

				// This is reached only for a Version value that matches none of the cases above.
				return "user";
			}
		}

		/// <summary>
		/// The mapping follows the same pattern: Version2 uses "loginDialogId.action.submit", and
		/// Version4 and Default use "login". Any unmatched version falls back to the Version2 ID.
		/// </summary>
		public override string SubmitControlId
		{
			get
			{
				switch (Version)
				{
					case ILOVersion.Version2:
						return "loginDialogId.action.submit";
					case ILOVersion.Version4:
						return "login";
					case ILOVersion.Default:
						return "login";
				}
				return "loginDialogId.action.submit";
			}
		}

		[DefaultValue("")]
		public string Url { get; set; }

		/// <summary>
		/// The override pins this setting to False, so nothing stored on the connection can change
		/// it.
		/// </summary>
		public override DefaultBoolean UseLegacyClick { get { return DefaultBoolean.False; } }

		/// <summary>
		/// Version2 uses "loginUsername", and Version4 and Default use "user". An unmatched version
		/// returns "user_login".
		/// </summary>
		public override string UserNameControlId
		{
			get
			{
				switch (Version)
				{
					case ILOVersion.Version2:
						return "loginUsername";
					case ILOVersion.Version4:
						return "user";
					case ILOVersion.Default:
						return "user";
				}

				return "user_login";
			}
		}

		[DefaultValue(ILOVersion.Default)]
		public ILOVersion Version { get; set; }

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

		public ILOConnection Clone()
		{
			return MemberwiseClone() as ILOConnection;
		}

		/// <summary>
		/// Returning false follows the ShouldSerialize naming pattern, which keeps the fixed
		/// UseLegacyClick value out of serialized output.
		/// </summary>
		public override bool ShouldSerializeUseLegacyClick() {
			return false;
		}

		/// <summary>
		/// Accepts the password only for the Ilo connection type and a non-null value, and returns
		/// true once it is stored. Otherwise it returns false and leaves Password untouched.
		/// </summary>
		internal protected override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
		{
			if (connectionTypeValue != ConnectionType.Ilo)
				return false;

			if (password == null)
				return false;

			this.Password = password;
			return true;
		}

		internal protected override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
		{
			if (connectionTypeValue != ConnectionType.Ilo)
				return false;

			if (userName == null)
				return false;

			this.UserName = userName;
			return true;
		}

		/// <summary>
		/// Always reports false. The control IDs here are derived from Version rather than stored.
		/// </summary>
		protected override bool SerializeControlID()
		{
			return false;
		}
	}
}

/*
 * Web console connection settings: an ID, a mode, and a second password encrypted into
 * SafeTeamViewerPassword with this class's key. It also provides selectors for the username and
 * password inputs and a submit button class.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable]
	public class TeamViewerConsoleConnection : WebConnection
	{
		private const string ConnectionPasswordKey = "CONNECTION_PASSWORD_KEY_PLACEHOLDER";

		public TeamViewerConsoleConnection()
		{
			this.SafePassword = string.Empty;
			this.UserName = string.Empty;
			this.TeamViewerId = string.Empty;
		}

		[DefaultValue(TeamViewerConsoleMode.Default)]
		public TeamViewerConsoleMode Mode { get; set; }

		/// <summary>
		/// Uses CSS selector syntax: an input element with the given id.
		/// </summary>
		public override string PasswordControlId
		{
            get { return @"input#TvPassword"; }
		}

		[DefaultValue("")]
		public string SafeTeamViewerPassword { get; set; }

		/// <summary>
		/// A bare class name, not a selector, and not an override like the two ID properties.
		/// </summary>
		public string SubmitControlClass
		{
            get { return @"hcs_wc_button_submit"; }
		}


		[DefaultValue("")]
		public string TeamViewerId { get; set; }


		/// <summary>
		/// Virtual, so a subclass may replace it. SafeTeamViewerPassword starts null, and the
		/// getter treats null like empty.
		/// </summary>
		[XmlIgnore]
		public virtual string TeamViewerPassword
		{
			get
			{
				if (String.IsNullOrEmpty(SafeTeamViewerPassword))
				{ return String.Empty; }
				return BusinessManager.EncryptionService.DecryptBasic(this.SafeTeamViewerPassword, ConnectionPasswordKey);
			}
			set
			{
				if (String.IsNullOrEmpty(value))
				{ SafeTeamViewerPassword = String.Empty; }
				else
					SafeTeamViewerPassword = BusinessManager.EncryptionService.EncryptBasic(value, ConnectionPasswordKey);
			}
		}

		public override string UserNameControlId
		{
            get { return @"input#TvId"; }
		}

		public TeamViewerConsoleConnection Clone()
		{
			return this.MemberwiseClone() as TeamViewerConsoleConnection;
		}
	}
}

/*
 * Registers AnyDesk as an optional, embeddable session add-on that supports credentials. Host and
 * password live in the connection's parameter XML. Each getter or setter loads an
 * AnyDeskConfiguration with FromXml and reads or changes one field, and the setters return fresh
 * XML from ToXml. The password passes through the configuration's Password property, so it is
 * stored encrypted in that XML.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Daldevel.Drawing;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace RemoteDesktopManager.AddOn
{
	public class AnyDeskAddOn : BaseSessionAddOnOptional
	{
		public const string ADDON_ID = "{B87D1714-486A-43B5-BB5A-D5A432E5DEB5}";
		private const string ANYDESK_FILENAME = "AnyDesk.exe";
		private const string ANYDESK_NAME = "AnyDesk";
		private const string ANYDESK_EMBEDDED_CLASSNAME = "AnyDesk";

		public AnyDeskAddOn()
		{
		}

		public override string AddOnDescription => "Manage Anydesk connections";

		public override Guid AddOnID => new Guid(ADDON_ID);

		public override string AddOnVersion => this.GetType().Assembly.GetName().Version.ToString();

		public override SessionAddOnConnectionCategory ConnectionCategory => SessionAddOnConnectionCategory.Local;
		public override string Name => ANYDESK_NAME;
		public override bool SupportCredentialRepository => true;
		public override bool SupportCredentials => true;
		public override bool SupportEmbedded => true;
		public override ConnectionLogCloseMode SupportLogCloseExternal => ConnectionLogCloseMode.CloseChild;

		public override string SvgName => Daldevel.RemoteDesktopManager.Managers.SvgNames.AnyDesk;

		public override ISessionEditorUserControl CreateEditor()
		{
			// Returns null, so no editor control is supplied.
			return null;
		}

		public override string GetHost(string parameters)
		{
			var config = AnyDeskConfiguration.FromXml(parameters);
			// Null when the parameters cannot be loaded into a configuration.
			return config?.HostName;
		}

		public override string GetPassword(string parameters)
		{
			var config = AnyDeskConfiguration.FromXml(parameters);
			// Reading Password decrypts the stored EncryptedPassword.
			return config?.Password;
		}

		public override string SetHost(string parameters, string host)
		{
			var config = AnyDeskConfiguration.FromXml(parameters);
			// If the parameters cannot be loaded, they are returned unchanged rather than
			// replaced.
			if (config == null)
				return parameters;

			config.HostName = host;

			return config.ToXml();
		}

		public override string SetPassword(string parameters, string password)
		{
			var config = AnyDeskConfiguration.FromXml(parameters);
			// Assigning Password encrypts it into EncryptedPassword, which is the field ToXml
			// writes.
			config.Password = password;
			return config.ToXml();
		}
	}
}

/*
 * Registers Ammyy Admin as an optional session add-on. Its fixed identity and capability flags
 * come from overrides. The host is read or changed by round-tripping the connection's parameter
 * XML through AmmyyAdminConfiguration. No editor is offered.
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
	public class AmmyyAdminAddOn : BaseSessionAddOnOptional
	{
		public const string ADDON_ID = "{66F685DA-9EAB-47EA-9584-AB98BAA703B1}";
		private const string AA_v3_1 = "AA_v3.exe";
		private const string AA_v3_2 = "AA_v3.0.exe";
		private const string AA_v3_3 = "AA_v3.1.exe";
		private const string AA_v3_4 = "AA_v3.2.exe";
		private const string AA_v3_5 = "AA_v3.3.exe";
		private const string AMMYY_NAME = "Ammyy Admin";
		private const string AMMYY_SHORT_NAME = "Ammyy";

		public AmmyyAdminAddOn()
		{
		}

		public override string AddOnDescription => "Manage Ammyy Admin connections";

		/// <summary>
		/// Parses a new Guid from ADDON_ID on each read; the values still compare equal across
		/// calls.
		/// </summary>
		public override Guid AddOnID => new Guid(ADDON_ID);

		/// <summary>
		/// Taken from the assembly of the runtime type, so a subclass in another assembly reports
		/// that assembly's version.
		/// </summary>
		public override string AddOnVersion => this.GetType().Assembly.GetName().Version.ToString();

		public override SessionAddOnConnectionCategory ConnectionCategory => SessionAddOnConnectionCategory.Local;
		public override string Name => "Ammyy Admin";
		public override bool SupportCredentialRepository => true;
		public override bool SupportCredentials => true;

		public override string SvgName => Daldevel.RemoteDesktopManager.Managers.SvgNames.AmmyyAdmin;

		public override ISessionEditorUserControl CreateEditor()
		{
			// Callers asking for an editor get PlatformNotSupportedException instead of a control.
			throw new PlatformNotSupportedException();
		}

		public override string GetHost(string parameters)
		{
			// Null or empty parameters yield a default configuration, in which case the host is
			// empty.
			var cfg = AmmyyAdminConfiguration.FromXml(parameters);
			return cfg.Host;
		}

		public override string SetHost(string parameters, string host)
		{
			// Other settings survive because the whole configuration is deserialized, changed and
			// serialized again. With empty parameters the result holds only the host plus
			// defaults.
			var cfg = AmmyyAdminConfiguration.FromXml(parameters);
			cfg.Host = host;
			return cfg.ToXml();
		}
	}
}

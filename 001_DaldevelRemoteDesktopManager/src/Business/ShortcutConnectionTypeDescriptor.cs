/*
 * Sets the shortcut entry type's flags: it cannot be opened, pinged or given credentials or
 * overrides, but it can be navigated to, and it sits in the Other category.
 */
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// TypeDescriptor use for Shortcut 
	/// </summary>
	public class ShortcutConnectionTypeDescriptor : ConnectionTypeDescriptor
	{
		/// <summary>
		/// Class for shortcut connection type descriptor
		/// </summary>

		public ShortcutConnectionTypeDescriptor() : base(BusinessResources.ConnectionType_Shortcut, ConnectionType.Shortcut,
					SvgNames.Shortcut)
		{
			// Opening is turned off here, while navigating to the entry is turned on below.
			this.SupportOpen = false;
			this.SupportCredentials = false;
			this.SupportCredentialRepository = false;
			this.ConnectionCategory = ConnectionCategory.Other;
			this.SupportConnectionOverrides = false;
			this.SupportExternal = false;
			this.SupportPing = false;
			this.SupportMonitorSelection = false;
			this.SupportNavigateTo = true;
		}
	}
}

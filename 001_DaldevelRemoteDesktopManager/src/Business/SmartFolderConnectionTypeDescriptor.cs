using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// TypeDescriptor use for Smart Folder 
	/// </summary>
	public class SmartFolderConnectionTypeDescriptor : ConnectionTypeDescriptor
	{
		/// <summary>
		/// Class for smart folder connection type descriptor
		/// </summary>
		public SmartFolderConnectionTypeDescriptor() : base(BusinessResources.ConnectionType_SmartFolder, ConnectionType.SmartFolder,
					SvgNames.SmartFolder)
		{
			// A smart folder is a content item that cannot be opened and carries no credentials,
			// repository links or overrides.
			this.IsMisc = true;
			this.SupportCredentials = false;
			this.SupportCredentialRepository = false;
			this.ConnectionCategory = ConnectionCategory.System;
			this.SupportConnectionOverrides = false;
			this.SupportExternal = false;
			this.SupportOpen = false;
		}
	}
}

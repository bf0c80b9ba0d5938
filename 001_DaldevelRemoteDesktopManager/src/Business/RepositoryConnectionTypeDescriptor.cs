using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// TypeDescriptor use for Repository 
	/// </summary>
	public class RepositoryConnectionTypeDescriptor : ConnectionTypeDescriptor
	{
		/// <summary>
		/// Class for repository connection type descriptor
		/// </summary>
		public RepositoryConnectionTypeDescriptor() : base(BusinessResources.ConnectionType_Repository, ConnectionType.Repository,
					SvgNames.Repository)
		{
			// Repository entries are content items without credentials, and they cannot open in an
			// external viewer.
			this.IsMisc = true;
			this.SupportCredentials = false;
			this.ConnectionCategory = ConnectionCategory.System;
			this.SupportExternal = false;
		}
	}
}

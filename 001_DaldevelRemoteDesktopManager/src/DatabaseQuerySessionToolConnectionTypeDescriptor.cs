/*
 * Describes the database query session tool type. It passes its display name, enum value and icon
 * to the base descriptor, and CreateRunner returns null.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	public class DatabaseQuerySessionToolConnectionTypeDescriptor : SessionToolConnectionTypeDescriptor
	{
		public DatabaseQuerySessionToolConnectionTypeDescriptor() : base(BusinessResources.SessionToolConnectionType_DatabaseQuery, SessionToolConnectionType.DatabaseQuery, SvgNames.DatabaseQuery)
		{
		}

		public override BaseSessionToolRunner CreateRunner()
		{
			return null;
		}
	}
}

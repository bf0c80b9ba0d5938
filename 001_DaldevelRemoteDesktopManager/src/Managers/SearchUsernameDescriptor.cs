/*
 * Matches connections by the host user name that ConnectionTypeService resolves for each
 * connection, compared under the shared text rules of SearchTextDescriptor.
 */
using Daldevel.RemoteDesktopManager.Business;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public class SearchUsernameDescriptor : SearchTextDescriptor
	{
		public SearchUsernameDescriptor()
			: base()
		{
			this.SearchItemType = SearchItemType.Username;
		}

		protected override string GetText(Connection connection)
		{
			return ConnectionTypeService.GetHostUserName(connection, true);
		}
	}
}

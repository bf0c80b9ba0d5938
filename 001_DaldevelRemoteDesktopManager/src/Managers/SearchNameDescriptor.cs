/*
 * Matches connections by name: the shared text search in SearchTextDescriptor tests each
 * connection's NameExpanded value.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public class SearchNameDescriptor : SearchTextDescriptor
	{
		public SearchNameDescriptor()
			: base()
		{
			this.SearchItemType = SearchItemType.Name;
		}

		protected override string GetText(Connection connection)
		{
			return connection.NameExpanded;
		}
	}
}

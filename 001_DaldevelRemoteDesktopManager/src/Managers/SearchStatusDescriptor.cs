using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public class SearchStatusDescriptor : SearchTextDescriptor
	{
		public SearchStatusDescriptor()
			: base()
		{
			this.SearchItemType = SearchItemType.Status;
		}

		protected override string GetText(Connection connection)
		{
			// Compares against the ToString text of the status behavior that
			// ConnectionStatusManager returns for this connection.
			return ConnectionStatusManager.GetConnectionStatusBehavior(connection).ToString();
		}
	}
}

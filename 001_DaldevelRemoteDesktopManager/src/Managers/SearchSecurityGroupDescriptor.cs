/*
 * Matches connections by their SecurityGroupString, using the shared text rules, so a connection
 * with an empty value never matches.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public class SearchSecurityGroupDescriptor : SearchTextDescriptor
	{
		public SearchSecurityGroupDescriptor()

			: base()
		{
			this.SearchItemType = SearchItemType.SecurityGroup;
		}

		protected override string GetText(Connection connection)
		{
			return connection.SecurityGroupString;
		}
	}
}

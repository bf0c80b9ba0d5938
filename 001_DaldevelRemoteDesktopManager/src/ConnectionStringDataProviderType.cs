/*
 * Connection string data providers, numbered 0 to 4; the attribute's Includes list holds 0, the
 * value of SqlDataProvider.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator(Includes = new int[] { 0 })]
	public enum ConnectionStringDataProviderType
	{
		SqlDataProvider,
		OracleDataProvider,
		OleDBDataProvider,
		OdbcDataProvider,
		SqlCeDataProvider,
	}
}

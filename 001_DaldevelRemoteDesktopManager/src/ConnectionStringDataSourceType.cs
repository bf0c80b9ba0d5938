/*
 * Connection string data source kinds, numbered 0 to 5; the attribute's Includes list holds 0, the
 * value of SqlDataSource.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
	[AngularModelGenerator(Includes = new int[] { 0 })]
	public enum ConnectionStringDataSourceType
	{
		SqlDataSource,
		SqlFileDataSource,
		OracleDataSource,
		AccessDataSource,
		OdbcDataSource,
		SqlCeDataSource,
	}
}

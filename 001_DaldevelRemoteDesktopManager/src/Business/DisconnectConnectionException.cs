using System;
using Daldevel.RemoteDesktopManager.Business.DataSources;

namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// Thrown when the data source can no longer be used and its session must be dropped.
	/// DataSourceHasSchema says whether the data source is still readable, so that the
	/// application may reload it.
	/// </summary>
	public class DisconnectConnectionException : Exception
	{
		public DisconnectConnectionException(string message, BaseConnectionDataSource dataSource, bool dataSourceHasSchema)
			: base(message)
		{
			DataSource = dataSource;
			DataSourceHasSchema = dataSourceHasSchema;
		}

		public BaseConnectionDataSource DataSource { get; }

		public bool DataSourceHasSchema { get; }
	}
}

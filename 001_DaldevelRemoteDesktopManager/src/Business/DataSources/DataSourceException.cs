using System;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
	/// <summary>
	/// An error of a data source. ShowExceptionWasNotHandled says whether the last failure of a
	/// data source's client is still to be shown to the user (a cancel or an error) or not (going
	/// offline).
	/// </summary>
	public class DataSourceException : Exception
	{
		public static bool ShowExceptionWasNotHandled { get; set; }
	}
}

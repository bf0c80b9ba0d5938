using System;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
	/// <summary>
	/// Thrown when a data source that may not go offline is opened without an internet
	/// connection.
	/// </summary>
	public class NoInternetException : Exception
	{
		public NoInternetException()
			: base(MsgResources.NoInternetDetected)
		{ }
	}
}

/*
 * UserCancelConnectionException subtype with the usual constructors. The inner-exception form
 * reuses the message of the inner exception as its own.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class TryGoOfflineException : UserCancelConnectionException
	{
		public TryGoOfflineException()
		{ }

		public TryGoOfflineException(string message)
			: base(message)
		{ }

		public TryGoOfflineException(Exception inner)
			: base(inner.Message, inner)
		{ }

		public TryGoOfflineException(string message, Exception inner)
			: base(message, inner)
		{ }
	}
}

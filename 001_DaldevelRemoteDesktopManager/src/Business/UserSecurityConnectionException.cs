/*
 * Plain exception type, deriving directly from Exception, with an optional message.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class UserSecurityConnectionException : Exception
	{
		public UserSecurityConnectionException()
		{ }

		public UserSecurityConnectionException(string message) : base(message)
		{
		}
	}
}

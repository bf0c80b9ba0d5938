/*
 * Exception type that takes an optional message and inner exception and adds no members of its
 * own.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class UserCancelConnectionException : Exception
	{
		public UserCancelConnectionException() 
        {
		}

		public UserCancelConnectionException(string message)
            :base(message)
        {
		}

		public UserCancelConnectionException(string message, Exception inner) : base(message, inner)
		{
		}
	}
}

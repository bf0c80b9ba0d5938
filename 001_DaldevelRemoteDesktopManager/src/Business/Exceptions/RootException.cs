/*
 * Exception type that only passes a message to the base Exception.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business.Exceptions
{
	public class RootException : Exception
	{
		public RootException(string message) : base(message)
		{
		}
	}
}

using System;

namespace Daldevel.Hub
{
	/// <summary>
	/// Raised when the hub's data can't be opened with the keys at hand; the codes name the cause.
	/// </summary>
	public class SecurityGuardException : Exception
	{
		public const string INVALID_DEPLOYEMENT_KEY = "INVALID_DEPLOYEMENT_KEY";
	}
}

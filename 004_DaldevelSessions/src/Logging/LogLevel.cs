/*
 * Severity bit flags; All is 63, the union of the six levels.
 */
using System;

namespace Daldevel.Sessions.Logging
{
	[Flags]
	public enum LogLevel
	{
		None,
		Fatal = 1,
		Error = 2,
		Warning = 4,
		Info = 8,
		Debug = 16,
		Trace = 32,
		All = Fatal | Error | Warning | Info | Debug | Trace
	}
}

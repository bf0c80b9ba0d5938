/*
 * Holds one log message as a record whose logger, level, text, optional exception and timestamp
 * are set only by the public constructor, since every setter is private.
 */
using System;

namespace Daldevel.Sessions.Logging
{
	public class LogEntry
	{
		public LogEntry(ILogger logger, LogLevel level, string message, Exception exception, DateTime time)
		{
			Logger = logger;
			Exception = exception;
			Message = message;
			// Time comes from the caller; the constructor does not read the clock.
			Time = time;
			Level = level;
		}

		private LogEntry()
		{
			
		}
		
		public ILogger Logger { get; private set; }

		public Exception Exception { get; private set; }

		public string Message { get; private set; }

		public DateTime Time { get; private set; }

		public LogLevel Level { get; private set; }
	}
}

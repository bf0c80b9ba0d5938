/*
 * Every level method hands its message and optional exception to Log, which wraps them in a
 * LogEntry stamped with local time and raises OnLog with this logger as sender.
 */
using System;

namespace Daldevel.Sessions.Logging
{
	/// <summary>
	/// Named logger that raises every entry through OnLog; with no listener an entry is dropped.
	/// </summary>
	public class Logger : ILogger
	{
		public Logger(string name)
		{
			Name = name;
		}

		public string Name { get; }

		public event LogEventHandler OnLog;

		public void Trace(string message, Exception ex = null) => Log(LogLevel.Trace, message, ex);

		public void Debug(string message, Exception ex = null) => Log(LogLevel.Debug, message, ex);

		public void Info(string message, Exception ex = null) => Log(LogLevel.Info, message, ex);

		public void Warning(string message, Exception ex = null) => Log(LogLevel.Warning, message, ex);

		public void Error(string message, Exception ex = null) => Log(LogLevel.Error, message, ex);

		public void Fatal(string message, Exception ex = null) => Log(LogLevel.Fatal, message, ex);

		public void Log(LogLevel level, string message, Exception ex = null)
		{
			OnLog?.Invoke(this, new LogEntry(this, level, message, ex, DateTime.Now));
		}

		public void Dispose()
		{
			// Detaching all handlers releases the listeners; the logger still accepts calls
			// afterwards, but its entries reach nobody.
			OnLog = null;
		}
	}
}

/*
 * Declares a named, disposable logger with one method per severity plus a generic Log taking a
 * LogLevel, and an OnLog event whose handlers receive a LogEntry.
 */
using System;

namespace Daldevel.Sessions.Logging
{
	/// <summary>
	/// The handler's sender is the concrete Logger class, not ILogger.
	/// </summary>
	public delegate void LogEventHandler(Logger logger, LogEntry entry);

	public interface ILogger : IDisposable
	{
		string Name { get; }

		event LogEventHandler OnLog;

		void Trace(string message, Exception ex = null);

		void Debug(string message, Exception ex = null);

		void Info(string message, Exception ex = null);

		void Warning(string message, Exception ex = null);

		void Error(string message, Exception ex = null);

		void Fatal(string message, Exception ex = null);

		void Log(LogLevel level, string message, Exception ex = null);
	}
}

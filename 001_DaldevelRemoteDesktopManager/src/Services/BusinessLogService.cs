/*
 * Sends debug, info, error and silent-error entries to Kernel.LogService, with overloads for
 * either an exception or a message string.
 */
using Daldevel.RemoteDesktopManager.Business;
using System;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class BusinessLogService
    {
        public void LogDebug(Exception exception)
        {
            Kernel.LogService.LogDebug(exception);
        }

        /// <summary>
        /// Without an explicit level, the message is logged at DebugLevel.Debug.
        /// </summary>
        public void LogDebug(string message, DebugLevel level = DebugLevel.Debug)
        {
            Kernel.LogService.LogDebug(message, level);
        }

        public void LogError(Exception exception)
        {
            Kernel.LogService.LogError(exception);
        }

        /// <summary>
        /// Records an error with its details; the category and the entry it concerns qualify the
        /// message, which is written through the log service.
        /// </summary>
        public void LogError(string message, string details, LogMessageCategory category, Connection connection = null)
        {
            // Builds one string: just message when details is null or empty, otherwise message, a
            // newline and details. For example, "Save failed" plus "disk full" is logged as two
            // lines.
            Kernel.LogService.LogError(string.IsNullOrEmpty(details) ? message : message + Environment.NewLine + details);
        }

        public void LogInfo(string message)
        {
            Kernel.LogService.LogInfo(message);
        }

        public void LogSilentError(Exception exception)
        {
            Kernel.LogService.LogSilentError(exception);
        }

        public void LogSilentError(string error)
        {
            Kernel.LogService.LogSilentError(error);
        }
    }
}

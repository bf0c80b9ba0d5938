using System;
using System.Linq;

namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// Looks through an exception and the ones it wraps.
    /// </summary>
    public static class ExceptionHelper
    {
        // Error numbers of the SQL Server faults that pass if the call is tried again: timeout,
        // deadlock victim, and the service being busy or moved.
        private static readonly int[] TransientSqlErrors = { -2, 1205, 4060, 40197, 40501, 40613, 49918, 49919, 49920 };

        /// <summary>
        /// Whether the exception, or one it wraps, is a T whose message holds one of the given
        /// texts; no texts means any message.
        /// </summary>
        public static bool IsOrContains<T>(Exception exception, string[] messages) where T : Exception
        {
            for (var e = exception; e != null; e = e.InnerException)
            {
                if (e is T && (messages == null || messages.Length == 0 || messages.Any(m => e.Message.Contains(m))))
                {
                    return true;
                }

                if (e is AggregateException aggregate && aggregate.InnerExceptions.Any(inner => IsOrContains<T>(inner, messages)))
                {
                    return true;
                }
            }

            return false;
        }

        public static bool Contains<T>(Exception exception) where T : Exception
        {
            return IsOrContains<T>(exception, null);
        }

        public static bool IsTransientError(Exception exception)
        {
            return IsOrContains<TimeoutException>(exception, null)
                || (exception is System.Data.SqlClient.SqlException sql && TransientSqlErrors.Contains(sql.Number));
        }
    }
}

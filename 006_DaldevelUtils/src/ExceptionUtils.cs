using System;
using System.Linq;

namespace Daldevel.Utils
{
    /// <summary>
    /// Looks through an exception and its inner exceptions.
    /// </summary>
    public static class ExceptionUtils
    {
        /// <summary>
        /// True when the exception or one of its inner exceptions is a T; when messages are given,
        /// its message must also contain one of them.
        /// </summary>
        public static bool IsException<T>(Exception exception, params string[] messages) where T : Exception
        {
            for (var current = exception; current != null; current = current.InnerException)
            {
                if (current is T && (messages == null || messages.Length == 0 || messages.Any(m => (current.Message ?? string.Empty).Contains(m))))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool IsExceptionOfType<T>(Exception exception) where T : Exception => IsException<T>(exception);

        /// <summary>
        /// True when the exception or an inner one is of the given type (or derives from it).
        /// </summary>
        public static bool IsExceptionOfType(this Exception exception, Type type)
        {
            for (var current = exception; current != null; current = current.InnerException)
            {
                if (type.IsInstanceOfType(current))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Records the exception in the program's log.
        /// </summary>
        public static void LogError(this Exception exception)
        {
            Daldevel.RemoteDesktopManager.Kernel.LogService.LogError(exception);
        }

        /// <summary>
        /// True when the exception or an inner one asks to go offline (its type name ends with
        /// "OfflineException").
        /// </summary>
        public static bool IsOfflineException(Exception exception)
        {
            for (var current = exception; current != null; current = current.InnerException)
            {
                if (current.GetType().Name.EndsWith("OfflineException", StringComparison.Ordinal))
                {
                    return true;
                }
            }
            return false;
        }
        public static bool IsOfType<T>(this Exception exception) where T : Exception => IsException<T>(exception);

        /// <summary>
        /// True when the exception or an inner one is of one of the given types.
        /// </summary>
        public static bool IsAny(this Exception exception, params Type[] types) => types.Any(exception.IsExceptionOfType);

        /// <summary>
        /// The messages of the exception and of its inner exceptions, one a line.
        /// </summary>
        public static string GetAllMessages(this Exception exception)
        {
            var messages = new System.Collections.Generic.List<string>();
            for (var current = exception; current != null; current = current.InnerException)
            {
                messages.Add(current.Message);
            }
            return string.Join(Environment.NewLine, messages);
        }

        /// <summary>
        /// True when the exception or an inner one is a SQL Server error with one of the given
        /// error numbers.
        /// </summary>
        public static bool ContainsEx(this Exception exception, int[] errorNumbers)
        {
            for (var current = exception; current != null; current = current.InnerException)
            {
                if (current is System.Data.SqlClient.SqlException sqlException && sqlException.Errors.Cast<System.Data.SqlClient.SqlError>().Any(e => errorNumbers.Contains(e.Number)))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True when the exception or an inner one is a cancellation, or when its message holds
        /// every one of the given words (the way a cancelled command's error reads).
        /// </summary>
        public static bool IsConnectionCancelledException(this Exception exception, string[] words)
        {
            for (var current = exception; current != null; current = current.InnerException)
            {
                var message = current.Message ?? string.Empty;
                if (current is OperationCanceledException || words.All(w => message.IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0))
                {
                    return true;
                }
            }
            return false;
        }
    }
}

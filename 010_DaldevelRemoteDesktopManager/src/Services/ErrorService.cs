/*
 * Passes error checks and conversions straight to ErrorManager, giving callers an instance-based
 * service over its static methods; each method returns the manager's result unchanged.
 */
using System;
using Core.Exceptions;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class ErrorService : IErrorService
    {
        public string ServiceName
        {
            get { return "ErrorService"; }
        }

        /// <summary>
        /// The generic constraint limits T to Exception types; the messages array is passed on as
        /// given, and it may be empty.
        /// </summary>
        public T AsException<T>(Exception exception, params string[] messages) where T : Exception
        {
            return ErrorManager.AsException<T>(exception, messages);
        }

        public bool HandleError(Exception exception)
        {
            return ErrorManager.HandleError(exception);
        }

        public bool IsException<T>(Exception exception, params string[] messages) where T : Exception
        {
            return ErrorManager.IsException<T>(exception, messages);
        }

        public bool IsSqlConnectionTypeException(Exception exception)
        {
            return ErrorManager.IsSqlConnectionTypeException(exception);
        }

        /// <summary>
        /// The params element type picks the overload: IsSQLException(ex, 1, 2) reaches the
        /// error-code list, while IsSQLException(ex, "a") reaches the message list.
        /// </summary>
        public bool IsSQLException(Exception exception, params int[] errorCodes)
        {
            return ErrorManager.IsSQLException(exception, errorCodes);
        }


        public bool IsSQLException(Exception exception, params string[] messages)
        {
            return ErrorManager.IsSQLException(exception, messages);
        }
    }
}

using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Tracks one command queued in a batch: its name, context, parameter and the types used to
    /// deserialize its result, filled in once the batch returns.
    /// </summary>
    public class RemoteCommandBatchStatus
    {
        /// <summary>
        /// Private so instances come only from Create, which fixes the parameter and return types
        /// from the generic arguments.
        /// </summary>
        private RemoteCommandBatchStatus()
        {
        }

        #region Properties

        /// <summary>
        /// Command Name
        /// </summary>
        public string CommandName { get; protected set; }

        /// <summary>
        /// Command Completed flag
        /// </summary>
        public bool Completed { get; protected set; }

        /// <summary>
        /// Command Connection Context
        /// </summary>
        public ConnectionContext ConnectionContext { get; protected set; }

        /// <summary>
        /// Command Exception
        /// </summary>
        public Exception Exception { get; protected set; }

        /// <summary>
        /// Command Parameter
        /// </summary>
        public object Parameter { get; protected set; }

        /// <summary>
        /// Command Parameter type
        /// </summary>
        public Type ParameterType { get; protected set; }

        /// <summary>
        /// Command Result
        /// </summary>
        public object Result { get; protected set; }

        /// <summary>
        /// Command Result type
        /// </summary>
        public Type ReturnType { get; protected set; }

        #endregion

        #region Methods

        /// <summary>
        /// T is the return type and U the parameter type, the same order as the dispatcher's
        /// ExecuteCommand&lt;T, U&gt;.
        /// </summary>
        public static RemoteCommandBatchStatus Create<T, U>(string commandName, ConnectionContext context, U parameter)
        {
            var commandStatus = new RemoteCommandBatchStatus
            {
                ParameterType = typeof(U),
                ReturnType = typeof(T),
                CommandName = commandName,
                ConnectionContext = context,
                Parameter = parameter
            };

            return commandStatus;
        }

        /// <summary>
        /// Returns the result if cast is valid, otherwise will return default value.
        /// </summary>
        public T GetResult<T>()
        {
            // A null result yields default(T), so a value type gives its zero value rather than
            // failing the unboxing cast.
            if (this.Result == null)
            {
                return default(T);
            }

            // Throws InvalidCastException when the stored result is not a T, despite the summary
            // above.
            return (T)this.Result;
        }

        /// <summary>
        /// Completed is set even when an exception is stored, so it marks "answered", not
        /// "succeeded".
        /// </summary>
        internal void SetResult(object result, Exception exception)
        {
            this.Exception = exception;
            this.Result = result;
            this.Completed = true;
        }

        #endregion
    }
}

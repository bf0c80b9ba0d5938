/*
 * Carries remote commands across a string boundary, turning parameters, contexts and results into
 * strings with SerializationManager and back again. On the calling side, ExecuteRemoteCommand<T,
 * U> and the delegate-taking batch overload build inputs, pass them to a caller-supplied function,
 * then rebuild results and exceptions through GetCommandResults. On the executing side, the
 * overloads taking RemoteCommandInput or RemoteCommandBatchInput deserialize the input, run
 * commands through RemoteCommandDispatcher and report failures as data instead of throwing. Every
 * path logs timings to the profiler, and the definition methods expose the dispatcher's registered
 * names and type names.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static class RemoteCommandHelper
    {
        #region Command Server Methods

        /// <summary>
        /// Client side of a batch. Each queued status is serialized in order, batchFunc sends the
        /// whole batch, and the results are written back into the same status objects by index.
        /// Nothing is thrown: server problems are only logged, and the affected statuses keep
        /// Completed false.
        /// </summary>
        public static void ExecuteBatchRemoteCommands(RemoteCommandBatchContext batch, Func<RemoteCommandBatchInput, RemoteCommandBatchResult> batchFunc)
        {
            if (batch == null)
            {
                return;
            }

            if (batchFunc == null)
            {
                return;
            }

            #region Profiler

            DateTime start = DateTime.UtcNow;

            #endregion

            var batchInput = new RemoteCommandBatchInput();

            // The batch-level context is sent once. The executing side copies it into any command
            // whose own serialized context is empty.
            batchInput.ConnectionContext = SerializationManager.SaveObjectToString(batch.ConnectionContext);

            foreach (RemoteCommandBatchStatus batchStatus in batch.Commands)
            {
                batchInput.CommandNames.Add(batchStatus.CommandName);

                string parameter = SerializationManager.SaveObjectToString(batchStatus.Parameter);
                string context = SerializationManager.SaveObjectToString(batchStatus.ConnectionContext);

                var batchCommandInput = new RemoteCommandInput
                {
                    Parameters = parameter,
                    ConnectionContext = context
                };

                batchInput.CommandInputs.Add(batchCommandInput);
            }

            RemoteCommandBatchResult batchResult = batchFunc(batchInput);

            // With a null result or a null name list, no status is updated.
            if (batchResult == null || batchResult.CommandNames == null)
            {
                BusinessManager.LogService.LogSilentError("ExecuteBatchRemoteCommands: Server returned NULL");
                return;
            }

            // Results are matched by position, so the counts must equal the queued commands. For
            // example, 3 queued commands and 2 returned names logs an error and leaves all 3
            // statuses incomplete.
            if (batchResult.CommandNames.Count != batch.Commands.Count)
            {
                BusinessManager.LogService.LogSilentError(string.Format("ExecuteBatchRemoteCommands: The server returned {0} command results while {1} were expected.", batch.Commands.Count, batchResult.CommandNames.Count));
                return;
            }

            // The same check for the result list, since each index reads both lists.
            if (batchResult.CommandResults.Count != batch.Commands.Count)
            {
                BusinessManager.LogService.LogSilentError(string.Format("ExecuteBatchRemoteCommands: The server returned {0} command results while {1} were expected.", batch.Commands.Count, batchResult.CommandResults.Count));
                return;
            }

            // The capacity allows about 100 characters per breakdown line.
            var profilerBuilder = new StringBuilder(100 * batchResult.CommandNames.Count);

            for (int i = 0; i < batchResult.CommandNames.Count; i++)
            {
                // Names are compared position by position, and the loop stops at the first
                // mismatch. If names match at 0 and 1 but differ at 2, only the first two statuses
                // are completed and listed.
                if (!string.Equals(batch.Commands[i].CommandName, batchResult.CommandNames[i]))
                {
                    break;
                }

                RemoteCommandBatchStatus commandStatus = batch.Commands[i];
                RemoteCommandResult commandResult = batchResult.CommandResults[i];

                Exception exception;
                object result;

                // Uses the ReturnType captured when the status was created, because one batch can
                // mix result types. A rebuilt exception is stored through SetResult and not
                // thrown.
                GetCommandResults(commandResult, commandStatus.ReturnType, out result, out exception);
                batch.Commands[i].SetResult(result, exception);

                // Profiler breakdown

                profilerBuilder.AppendFormat("{0}. {1}: {2} [{3}]\n", new object[] { i + 1, batchResult.CommandNames[i] ?? string.Empty, commandResult != null ? commandResult.Status : default(RemoteCommandStatus), commandResult != null ? DateUtils.FormatMilliseconds(commandResult.Duration) : "N/A" });
            }

            DateTime end = DateTime.UtcNow;
            // Pairs the full client-side elapsed time with the Duration measured by the executing
            // side. The difference is the time spent outside the server's command loop.
            string serverDuration = string.Format(CultureInfo.InvariantCulture, "[({0}[{1})]", DateUtils.FormatMilliseconds(end.Subtract(start)), DateUtils.FormatMilliseconds(batchResult.Duration));
            StringBuilder builder = new StringBuilder(100 + profilerBuilder.Length);
            builder.AppendFormat("~BATCH EXECUTION For {0} Commands in {1}\n", batchResult.CommandNames.Count, serverDuration);
            builder.Append(profilerBuilder);
            // TrimEnd drops the newline left after the last breakdown line.
            string commandLog = builder.ToString().TrimEnd();

            BusinessManager.ProfilerService.LogDebug(commandLog, ProfilerLevel.RemoteTools);
        }

        /// <summary>
        /// Executing side of a batch. It runs each named command in order and returns names and
        /// results in that same order, which the client matches by index. Bad input returns an
        /// empty result with zero Duration instead of throwing.
        /// </summary>
        public static RemoteCommandBatchResult ExecuteBatchRemoteCommands(RemoteCommandBatchInput input)
        {
            var output = new RemoteCommandBatchResult();

            // Check input
            if (input == null)
            {
                return output;
            }

            if (input.CommandInputs == null)
            {
                return output;
            }

            if (input.CommandNames == null)
            {
                return output;
            }

            // Names and inputs are paired by index, so unequal counts reject the whole batch.
            if (input.CommandNames.Count != input.CommandInputs.Count)
            {
                BusinessManager.LogService.LogSilentError(string.Format("ExecuteBatchRemoteCommands: CommandNames.Count ({0}) != CommandInputs.Count ({1})", input.CommandNames.Count, input.CommandInputs.Count));
                return output;
            }

            // Execute
            DateTime batchStart = DateTime.UtcNow;

            // Every command runs inside one BatchExecutionContext, which is disposed after the
            // loop ends, even if the loop throws.
            using (new BatchExecutionContext())
            {
                for (int batchIndex = 0; batchIndex < input.CommandNames.Count; batchIndex++)
                {
                    string commandName = input.CommandNames[batchIndex];
                    RemoteCommandInput commandInput = input.CommandInputs[batchIndex];

                    // Substitute the batch EXECUTION context into the input
                    if (commandInput != null && string.IsNullOrEmpty(commandInput.ConnectionContext) && !string.IsNullOrEmpty(input.ConnectionContext))
                    {
                        commandInput.ConnectionContext = input.ConnectionContext;
                    }

                    // This call catches command failures itself, so one failing command gives an
                    // Error result and the loop goes on. A null input or an empty name adds a null
                    // entry, which the client shows with default status and N/A duration.
                    RemoteCommandResult result = RemoteCommandHelper.ExecuteRemoteCommand(commandName, commandInput);

                    output.CommandNames.Add(commandName);
                    output.CommandResults.Add(result);
                }
            }

            // Finish
            DateTime batchEnd = DateTime.UtcNow;
            output.Duration = batchEnd.Subtract(batchStart);

            return output;
        }

        /// <summary>
        /// Uses commandFunc to batch and execute a command
        /// </summary>
        /// <param name="commandName">The command name</param>
        /// <param name="context">The command context.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="commandFunc">The command function that executes the command (with batch support, if possible).</param>
        public static T ExecuteRemoteCommand<T, U>(string commandName, ConnectionContext context, U parameter, Func<string, RemoteCommandInput, RemoteCommandResult> commandFunc)
        {
            // Client path for a single command. Without a transport function it returns default(T)
            // and logs nothing.
            if (commandFunc == null)
            {
                return default(T);
            }

            #region Profiler

            DateTime start = DateTime.UtcNow;

            #endregion

            string parameterSerialized = SerializationManager.SaveObjectToString(parameter);
            string contextSerialized = SerializationManager.SaveObjectToString(context);

            var input = new RemoteCommandInput()
            {
                Parameters = parameterSerialized,
                ConnectionContext = contextSerialized,
            };

            // commandFunc carries the serialized input to where the command runs and returns its
            // result. A null return gives default(T), no exception and a Success log entry.
            RemoteCommandResult commandResult = commandFunc.Invoke(commandName, input);

            T result;
            Exception exception;

            // THE actual return value
            RemoteCommandHelper.GetCommandResults(commandResult, out result, out exception);

            // Profiler
            DateTime end = DateTime.UtcNow;
            string clientDuration = DateUtils.FormatMilliseconds(end.Subtract(start));
            // When a result came back, the log shows the client time together with the Duration
            // the server measured; otherwise it shows only the client time.
            string operationDuration = commandResult != null ? string.Format(CultureInfo.InvariantCulture, "[({0}[{1})]", clientDuration, DateUtils.FormatMilliseconds(commandResult.Duration)) : clientDuration;
            string log = string.Format(CultureInfo.InvariantCulture, "{0}[{1}{2}", commandName ?? string.Empty, exception == null ? RemoteCommandStatus.Success : RemoteCommandStatus.Error, operationDuration);

            BusinessManager.ProfilerService.LogDebug(log, ProfilerLevel.RemoteTools);

            // The exception rebuilt from the server's error is thrown only after the profiler
            // entry is written, so failed calls are logged too.
            if (exception != null)
            {
                throw exception;
            }

            return result;
        }

        /// <summary>
        /// Send a command to execute on the server and return the result of the command as a RemoteCommandOutput structure.
        /// </summary>
        /// <param name="commandName">Name of the command.</param>
        /// <param name="input">The input.</param>
        /// <returns>The result of the command named <see cref="commandName"/> from input <see cref="input"/></returns>
        public static RemoteCommandResult ExecuteRemoteCommand(string commandName, RemoteCommandInput input)
        {
            // Executing side for a single command. It returns null for null input or an empty
            // name. Otherwise it always returns a result, turning any exception into Error status
            // with the exception's type name, message and HResult.
            if (input == null)
            {
                return null;
            }

            // Ignore Remote Commands with an empty command name
            if (string.IsNullOrEmpty(commandName))
            {
                return null;
            }

            var status = RemoteCommandStatus.Success;
            var errorMessage = string.Empty;
            var exceptionType = string.Empty;
            var exceptionHResult = 0;
            string resultSerialized = string.Empty;
            DateTime startIn = DateTime.UtcNow;

            try
            {
                // For an unregistered name both types are null, and ExecuteCommandUntyped returns
                // null when either type is null.
                Type parameterType = RemoteCommandDispatcher.GetParameterType(commandName);
                Type returnType = RemoteCommandDispatcher.GetReturnType(commandName);

                object parameters = SerializationManager.LoadObjectFromString(input.Parameters, parameterType);
                // A missing context becomes a new one. RemoteExecution is set to true on every
                // context that reaches the command here.
                var context = (ConnectionContext)SerializationManager.LoadObjectFromString(input.ConnectionContext, typeof(ConnectionContext)) ?? new ConnectionContext();
                context.RemoteExecution = true;

                BusinessManager.LogService.LogDebug(string.Format(CultureInfo.CurrentCulture, "Executing Remote Op: {0} on host: {1}", commandName, context.Host), DebugLevel.Debug);

                object result = RemoteCommandDispatcher.ExecuteCommandUntyped(commandName, context, parameters, parameterType, returnType);

                // A null result is sent as an empty string, which the client reads as no data.
                resultSerialized = SerializationManager.SaveObjectToString(result) ?? string.Empty;
            }
            catch (Exception ex)
            {
                var exceptionClass = ex.GetType();
                status = RemoteCommandStatus.Error;
                errorMessage = ex.Message;
                exceptionType = exceptionClass.FullName;
                // HResult is read through reflection and kept only if it comes back as an int;
                // otherwise 0 is sent.
                var hResult = ReflectionUtils.GetPropertyValue(ex, "HResult");
                if (hResult is int)
                {
                    exceptionHResult = (int)hResult;
                }

                BusinessManager.LogService.LogSilentError(ex);
            }
            DateTime endOut = DateTime.UtcNow;

            return new RemoteCommandResult
            {
                Duration = endOut.Subtract(startIn),
                ErrorMessage = errorMessage,
                ExceptionHResult = exceptionHResult,
                ExceptionType = exceptionType,
                Result = resultSerialized,
                Status = status
            };
        }

        /// <summary>
        /// Get the definition of a command registered by its name.
        /// </summary>
        /// <param name="commandName">The command name to lookup</param>
        /// <returns>A <see cref="Entities.RemoteCommandDefinition"/>, null if the command is not registered.</returns>
        public static RemoteCommandDefinition GetCommandDefinition(string commandName)
        {
            // After this check both type getters return non-null types, because Register always
            // stores both.
            if (!RemoteCommandDispatcher.IsCommandRegistered(commandName))
            {
                return null;
            }

            return new RemoteCommandDefinition
            {
                CommandName = commandName,
                ReturnType = RemoteCommandDispatcher.GetReturnType(commandName).FullName,
                ParameterType = RemoteCommandDispatcher.GetParameterType(commandName).FullName
            };
        }

        /// <summary>
        /// Get a list of <see cref="RemoteCommandDefinition"/> for each registered command.
        /// </summary>
        public static List<RemoteCommandDefinition> GetCommandDefinitions()
        {
            // Builds the same definition as GetCommandDefinition for every registered name, in the
            // order the dispatcher lists its keys.
            var registeredCommands = RemoteCommandDispatcher.GetRegisteredCommands();

            return registeredCommands.Select(commandName => new RemoteCommandDefinition
            {
                CommandName = commandName,
                ReturnType = RemoteCommandDispatcher.GetReturnType(commandName).FullName,
                ParameterType = RemoteCommandDispatcher.GetParameterType(commandName).FullName
            }).ToList();
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Typed wrapper over the overload below. Null data becomes default(T), for example 0 for
        /// int. Other data is cast directly, so an object of another type raises
        /// InvalidCastException.
        /// </summary>
        private static void GetCommandResults<T>(RemoteCommandResult commandResult, out T commandData, out Exception commandException)
        {
            object data;

            GetCommandResults(commandResult, typeof(T), out data, out commandException);

            if (data == null)
            {
                commandData = default(T);
                return;
            }

            commandData = (T)data;
        }

        private static void GetCommandResults(RemoteCommandResult commandResult, Type dataType, out object commandData, out Exception commandException)
        {
            // Both outputs start as null, so a null result or a null type gives no data and no
            // exception.
            commandData = null;
            commandException = null;

            if (commandResult == null)
            {
                return;
            }

            if (dataType == null)
            {
                return;
            }

            // Only the full type name and the message come back from the server. Type.GetType
            // finds a name without an assembly only in the calling assembly or the core library.
            // If that lookup or the string-taking constructor fails, the empty catch leaves
            // exception null and an ApplicationException carrying the message is used instead.
            if (commandResult.Status == RemoteCommandStatus.Error)
            {
                Exception exception = null;

                if (!string.IsNullOrEmpty(commandResult.ExceptionType))
                {
                    try
                    {
                        var type = Type.GetType(commandResult.ExceptionType, false);

                        if (type != null)
                        {
                            exception = Activator.CreateInstance(type, commandResult.ErrorMessage) as Exception;

                            ReflectionUtils.SetPropertyValue(exception, "HResult", commandResult.ExceptionHResult);
                        }
                    }
                    catch
                    {
                    }
                }

                if (exception == null)
                {
                    exception = new ApplicationException(commandResult.ErrorMessage);
                }

                commandException = exception;
            }

            // Reached on Error as well: data is still loaded whenever Result is non-empty, though
            // the executing side sends an empty Result when it fails.
            if (string.IsNullOrEmpty(commandResult.Result))
            {
                return;
            }

            commandData = SerializationManager.LoadObjectFromString(commandResult.Result, dataType);
        }

        #endregion
    }
}

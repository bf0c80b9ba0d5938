/*
 * Keeps a process-wide table of named commands and runs them by name. Register stores each command
 * with the generic return and parameter types it was declared with, and the type getters and
 * IsCommandRegistered read that table. ExecuteCommand looks a command up, checks that it fits the
 * requested generic pair, runs it and logs its timing to the profiler. ExecuteCommandUntyped lets
 * callers that only hold Type objects reach ExecuteCommand through reflection, and any lookup
 * finds a command only after it has been registered.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static class RemoteCommandDispatcher
    {
        /// <summary>
        /// Keyed by command name. Entries are only ever added, never replaced or removed, so the
        /// first registration under a name wins.
        /// </summary>
        private static readonly Dictionary<string, RegisteredRemoteCommand> RegisteredCommands = new Dictionary<string, RegisteredRemoteCommand>();

        public static T ExecuteCommand<T, U>(string commandName, ConnectionContext context, U parameters, bool addEntryToProfiler = true)
        {
            if (!IsCommandRegistered(commandName))
            {
                return default(T);
            }

            // Returns default(T) without logging when the stored command does not implement
            // IRemoteCommand for exactly the requested T and U pair.
            if (!(RegisteredCommands[commandName].Command is IRemoteCommand<T, U>))
            {
                return default(T);
            }

            DateTime start = DateTime.UtcNow;
            var command = (IRemoteCommand<T, U>)RegisteredCommands[commandName].Command;
            T result;
            // Starts as Error and becomes Success only after Execute returns. If Execute throws,
            // the finally block logs Error and the exception still reaches the caller.
            RemoteCommandStatus status = RemoteCommandStatus.Error;

            try
            {
                // A null context is replaced by a fresh ConnectionContext, so commands never
                // receive null.
                result = command.Execute(context ?? new ConnectionContext(), parameters);
                status = RemoteCommandStatus.Success;
            }
            finally
            {
                // The log line holds the command name, the final status and the elapsed time
                // formatted by DateUtils.
                if (addEntryToProfiler)
                {
                    DateTime end = DateTime.UtcNow;
                    string duration = DateUtils.FormatMilliseconds(end.Subtract(start));
                    string log = string.Format(CultureInfo.InvariantCulture, "{0}[{1}{2}", commandName ?? string.Empty, status, duration);
                    BusinessManager.ProfilerService.LogDebug(log, ProfilerLevel.RemoteTools);
                }
            }

            return result;
        }

        public static object ExecuteCommandUntyped(string commandName, ConnectionContext context, object parameter, Type paramType, Type returnType)
        {
            // Found by name; the method is then closed with the return type first, to match its
            // <T, U> order.
            MethodInfo method = typeof(RemoteCommandDispatcher).GetMethod(nameof(ExecuteCommand));
            if (method == null || paramType == null || returnType == null)
            {
                return null;
            }

            MethodInfo genericMethod = method.MakeGenericMethod(returnType, paramType);
            // The trailing false turns off the profiler entry inside ExecuteCommand and leaves
            // logging to the caller.
            object[] arguments = new object[] { commandName, context, parameter, false };

            try
            {
                return genericMethod.Invoke(null, arguments);
            }
            catch (TargetInvocationException ex)
            {
                // Invoke wraps whatever the command threw in TargetInvocationException. Rethrowing
                // the inner exception lets callers see the command's own exception type.
                if (ex.InnerException != null)
                {
                    throw ex.InnerException;
                }

                throw;
            }
        }

        public static Type GetParameterType(string commandName)
        {
            if (!IsCommandRegistered(commandName))
            {
                return null;
            }

            return RegisteredCommands[commandName].ParameterType;
        }

        public static List<string> GetRegisteredCommands()
        {
            return RegisteredCommands.Keys.ToList();
        }

        public static Type GetReturnType(string commandName)
        {
            if (!IsCommandRegistered(commandName))
            {
                return null;
            }

            return RegisteredCommands[commandName].ReturnType;
        }

        /// <summary>
        /// Null or empty names count as unregistered, which also keeps null away from the
        /// dictionary lookup.
        /// </summary>
        public static bool IsCommandRegistered(string commandName)
        {
            if (string.IsNullOrEmpty(commandName))
            {
                return false;
            }

            return RegisteredCommands.ContainsKey(commandName);
        }

        public static void Register<T, U>(IRemoteCommand<T, U> command)
        {
            // Null commands, unnamed commands and names that are already taken are ignored without
            // any error.
            if (command == null || string.IsNullOrEmpty(command.Name) || RegisteredCommands.ContainsKey(command.Name))
            {
                return;
            }

            var registeredRemoteCommand = new RegisteredRemoteCommand
            {
                Command = command,
                ParameterType = typeof(U),
                ReturnType = typeof(T)
            };

            RegisteredCommands.Add(command.Name, registeredRemoteCommand);
        }

        private class RegisteredRemoteCommand
        {
            public object Command { get; set; }

            public Type ParameterType { get; set; }

            public Type ReturnType { get; set; }
        }
    }
}

/*
 * Thin static entry points for remote commands: a named command is forwarded to
 * RemoteCommandDispatcher, and a batch context runs its own commands through ExecuteAll.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class RemoteCommandManager
    {
        public static T Execute<T, U>(Connection connection, string commandName, ConnectionContext context, U parameter)
        {
            // A null or empty name never reaches the dispatcher and yields default(T), such as
            // null for a reference type or 0 for int.
            if (string.IsNullOrEmpty(commandName))
            {
                return default(T);
            }

            return RemoteCommandDispatcher.ExecuteCommand<T, U>(commandName, context, parameter, true);
        }

        public static void ExecuteRemoteCommands(Connection connection, RemoteCommandBatchContext batch)
        {
            if (batch != null)
            {
                batch.ExecuteAll();
            }
        }
    }
}

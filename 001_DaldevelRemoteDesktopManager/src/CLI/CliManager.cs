namespace Daldevel.RemoteDesktopManager.CLI
{
    /// <summary>
    /// Keywords of the command line and of connection strings: the entry being worked on, and the
    /// opened session of that entry.
    /// </summary>
    public static class CliManager
    {
        public const string CurrentConnectionKeyword = "$CURRENT_CONNECTION$";

        public const string CurrentOpenedConnectionKeyword = "$CURRENT_OPENED_CONNECTION$";
    }
}

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// One step of a database schema upgrade: the script that brings the schema to Version, or a
    /// Token naming an action that the updater carries out in code instead of a script.
    /// </summary>
    public class DatabaseUpgradeAction
    {
        public DatabaseUpgradeAction(int version, string script, string token = null)
        {
            Version = version;
            Script = script;
            Token = token;
        }

        public int Version { get; }

        public string Script { get; }

        public string Token { get; }
    }
}

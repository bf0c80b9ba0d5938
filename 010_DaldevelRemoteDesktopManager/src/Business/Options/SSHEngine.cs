namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// The engine that runs SSH sessions.
    /// </summary>
    public enum SSHEngine
    {
        Daldevel
    }
}

namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// What touching an entry in the list does.
    /// </summary>
    public enum EntryTouchAction
    {
        Connect
    }
}

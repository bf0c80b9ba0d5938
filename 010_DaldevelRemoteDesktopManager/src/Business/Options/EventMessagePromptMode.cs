namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// How the message of an entry's before-connection event is asked for.
    /// </summary>
    public enum EventMessagePromptMode
    {
        AskUser
    }
}

namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// The answer given to a prompt of the host's interface.
    /// </summary>
    public enum PromptResult
    {
        Yes
    }
}

namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// The image a prompt of the host's interface shows beside its message.
    /// </summary>
    public enum PromptImage
    {
        Warning
    }
}

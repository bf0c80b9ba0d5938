namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// How a KeePass list of matching entries is offered.
    /// </summary>
    public enum KeePassListPromptBehavior
    {
        Legacy,
        Skip
    }
}

namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// How a prompt may be answered without the user; callers pass the default.
    /// </summary>
    public enum AutomatedPromptSetting
    {
        None
    }
}

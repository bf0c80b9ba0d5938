namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// The buttons a modal message dialog of the host's interface offers.
    /// </summary>
    public enum DialogType
    {
        Question,
        YesNoCancel
    }
}

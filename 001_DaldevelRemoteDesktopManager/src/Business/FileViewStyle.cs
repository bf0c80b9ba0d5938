namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// How the file explorer entry lists its files.
    /// </summary>
    public enum FileViewStyle
    {
        LargeIcons
    }
}

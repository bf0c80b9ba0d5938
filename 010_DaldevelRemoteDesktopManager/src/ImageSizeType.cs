namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// The two sizes an entry's image comes in.
    /// </summary>
    public enum ImageSizeType
    {
        Small,
        Large
    }
}

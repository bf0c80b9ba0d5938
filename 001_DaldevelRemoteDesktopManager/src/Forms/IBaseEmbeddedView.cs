namespace Daldevel.RemoteDesktopManager.Forms
{
    /// <summary>
    /// An embedded session's view as the view service hands it on; no platform here shows one.
    /// </summary>
    public interface IBaseEmbeddedView
    {
    }
}

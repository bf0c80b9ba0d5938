namespace Daldevel.RemoteDesktopManager.Forms
{
    /// <summary>
    /// An embedded connection that is open, as the view service lists it; no platform here shows one.
    /// </summary>
    public interface IEmbeddedConnectionConnected
    {
    }
}

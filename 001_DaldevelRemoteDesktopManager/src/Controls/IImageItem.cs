namespace Daldevel.RemoteDesktopManager.Controls
{
    /// <summary>
    /// Marks an item that the lists show with an image of its own (data sources, VPN kinds).
    /// </summary>
    public interface IImageItem
    {
    }
}

namespace Daldevel.RemoteDesktopManager.Forms
{
    /// <summary>
    /// The tree of entries that the host's interface shows, as Kernel.UIService.CurrentTreeView.
    /// </summary>
    public interface IConnectionTreeView
    {
        void Refresh(bool keepSelection);
    }
}

namespace Daldevel.RemoteDesktopManager.Controls
{
    /// <summary>
    /// A header row of a list: its name, and whether it is shown.
    /// </summary>
    public interface IHeaderItem
    {
        string Name { get; }
        bool ShowHeader { get; }
    }
}

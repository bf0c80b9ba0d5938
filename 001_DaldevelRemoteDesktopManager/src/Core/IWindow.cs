namespace Core
{
    /// <summary>
    /// A window of the host that a dialog may be shown over; null means the main window.
    /// </summary>
    public interface IWindow
    {
    }
}

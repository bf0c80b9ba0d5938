namespace Daldevel.RemoteDesktopManager.Business.WaykDen
{
    /// <summary>
    /// Base of the classes that tell whether an entry's host can be reached, each for the kinds
    /// of entry it knows.
    /// </summary>
    public abstract class ConnectionAvailableProviderBase
    {
    }
}

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>How an entry of the private vault answered a search string.</summary>
    public enum PrivateSearchStringResultType
    {
        Connection,
        Equals,
        Similar
    }
}

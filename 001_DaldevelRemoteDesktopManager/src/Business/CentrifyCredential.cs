namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// An account of the Centrify vault, picked in the entry list; its ID fetches the password and
    /// the account's credentials.
    /// </summary>
    public class CentrifyCredential
    {
        public string Id { get; set; }
    }
}

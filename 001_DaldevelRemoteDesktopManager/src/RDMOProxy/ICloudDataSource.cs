namespace Daldevel.RemoteDesktopManager.RDMOProxy
{
    /// <summary>
    /// A data source (or manager) that signs in to one of the maker's online services: the web
    /// client of the service asks it for the server and to log in or off.
    /// </summary>
    public interface ICloudDataSource
    {
        bool RequiresCloudAuthentication { get; }

        string Server { get; }

        void Login();

        void Logoff(bool resetCredentials, bool applicationClosing);
    }
}

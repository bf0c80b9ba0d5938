namespace Daldevel.RemoteDesktopManager.RDMOProxy
{
    /// <summary>
    /// What the online client needs from the data source (or manager) it works for: the server
    /// address and the sign-in and sign-out steps.
    /// </summary>
    public interface ICloudDataSource
    {
        string Server { get; }

        void Login();

        void Logoff(bool resetCredentials, bool applicationClosing);
    }
}

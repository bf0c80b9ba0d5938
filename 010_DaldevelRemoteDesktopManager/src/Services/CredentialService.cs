using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Registered at start as ICredentialService. Both members stand in: Read reads the Apple keychain,
    /// which this platform lacks, and no manager holds the resolution of an entry's PAM credentials
    /// (the server's brokering); both find nothing.
    /// </summary>
    public class CredentialService : ICredentialService
    {
        public string ServiceName => "CredentialService";

        public bool Read(string entryName, out string userName, out string password) { userName = default; password = default; return default; }

        public bool ResolvePamCredentials(Connection connection, out string username, out string password, out string domain, out bool useCustomCredentials, out bool passwordVisible, out bool useCustomPassword) { username = default; password = default; domain = default; useCustomCredentials = default; passwordVisible = default; useCustomPassword = default; return default; }
    }
}

using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Contract for the Credential service, as the callers reach it through Kernel: the
    /// platform's credential store and the PAM credentials of an entry.
    /// </summary>
    public interface ICredentialService : IService
    {
        bool Read(string entryName, out string userName, out string password);
        bool ResolvePamCredentials(Connection connection, out string username, out string password, out string domain, out bool useCustomCredentials, out bool passwordVisible, out bool useCustomPassword);
    }
}

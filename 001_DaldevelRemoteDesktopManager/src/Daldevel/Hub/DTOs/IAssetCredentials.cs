/*
 * Read-only login details for an asset: domain, user name, password and an ignore-password flag.
 */
using Daldevel.Hub;

namespace Daldevel.Hub.DTOs
{
    public interface IAssetCredentials
    {
        string Domain { get; }
        bool IsPasswordIgnored { get; }
        string Password { get; }
        string Username { get; }
    }
}

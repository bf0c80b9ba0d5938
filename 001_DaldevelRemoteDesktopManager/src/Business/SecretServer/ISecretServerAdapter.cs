using System;

namespace Daldevel.RemoteDesktopManager.Business.SecretServer
{
    /// <summary>
    /// A vault reader over the SOAP web service (web or Windows-authentication proxy), as the
    /// resolver reaches it through SecretServerReader.Proxy.
    /// </summary>
    public interface ISecretServerAdapter : IDisposable
    {
        bool IsConnected { get; }

        bool IsSecretIdExists(string secretId);

        string GetIDByName(string secretName);

        SecretServerGetCredentialsResult GetCredentials(string secretId);
    }
}

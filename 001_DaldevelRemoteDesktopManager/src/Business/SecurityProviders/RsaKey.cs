using System;

namespace Daldevel.RemoteDesktopManager.Business.SecurityProviders
{
    /// <summary>The RSA key a user logs in with, kept among the encryption keys.</summary>
    [Serializable]
    public class RsaKey
    {
    }
}

namespace Daldevel.RemoteDesktopManager
{
    /// <summary>How a Bitwarden credential entry signs in to the vault.</summary>
    public enum BitwardenAuthenticationMode
    {
        Master,
        OTP,
        APIKey,
        Browser,
        BrowserCLI,
        API = APIKey
    }

    /// <summary>Whether a Bitwarden entry reaches the public service or a server of its own (BitwardenCustomUrl).</summary>
    public enum BitwardenHostMode
    {
        Default,
        Custom,
        CustomUrl = Custom
    }

    /// <summary>The sign-in methods of the CyberArk vault's web API (version 10 and later).</summary>
    public enum CyberArkAuthenticationMode
    {
        CyberArk,
        LDAP,
        RADIUS,
        Windows
    }

    /// <summary>The CyberArk web API generation a vault answers with.</summary>
    public enum CyberArkApiVersion
    {
        V9,
        V10
    }

    /// <summary>How a server data source credential entry picks its entry: by its id, or by a filter the user chooses from.</summary>
    public enum DPSMethod
    {
        Default,
        Filter
    }

    /// <summary>Whether a Keeper credential entry also takes the record's private key.</summary>
    public enum KeeperPrivateKeyType
    {
        None,
        Default
    }
}

namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// How the request to the credential provider proves the caller: with no client certificate,
    /// or with the certificate named by its thumbprint.
    /// </summary>
    public enum CyberArkAimCertificateMode
    {
        None,
        Thumbprint
    }
}

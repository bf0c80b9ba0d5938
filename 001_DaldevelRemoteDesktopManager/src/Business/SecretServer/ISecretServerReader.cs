namespace Daldevel.RemoteDesktopManager.Business.SecretServer
{
    /// <summary>
    /// A vault reader over the REST API (token or Windows authentication), as
    /// SecretServerManager.InitializeReader hands it out.
    /// </summary>
    public interface ISecretServerReader
    {
        void Authenticate(bool refreshToken = false);

        string GetAttachment(string secretID, string fieldName);

        SecretModel GetSecret(int secretID);

        SecretSummary[] GetSecrets(SecretRequestParameters parameters = null);
    }
}

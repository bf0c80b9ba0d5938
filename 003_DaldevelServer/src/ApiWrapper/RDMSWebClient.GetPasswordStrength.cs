/*
 * Asks the server to rate a password's strength and returns the estimator it sends back. The
 * synchronous overload wraps the async call.
 */
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.Server.ApiWrapper
{
    using System.Threading.Tasks;

    public partial class RDMSWebClient
    {
        public InfoDataEntity<PasswordQualityEstimator> GetPasswordStrength(string password)
        {
            return RunSynchronous<InfoDataEntity<PasswordQualityEstimator>>(GetPasswordStrengthAsync(password));
        }

        public async Task<InfoDataEntity<PasswordQualityEstimator>> GetPasswordStrengthAsync(string password)
        {
            // The password goes through SessionEncrypt first, and only that result is posted as
            // the string body, so the argument itself is never placed in the request.
            var encryptedPassword = SessionEncrypt(password);
            return await PostRequest<string, InfoDataEntity<PasswordQualityEstimator>>("/password-strength", encryptedPassword).ConfigureAwait(false);
        }
    }
}

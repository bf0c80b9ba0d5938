/*
 * Resolves RSA SecurID credentials by joining a stored PIN with a one-time code entered at connect
 * time. The username and PIN come from the connection's credentials, or from the user's account
 * settings when the connection opts in and policy permits. The code prompt runs on every resolve
 * that gets this far, so the password is rebuilt each time.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CredentialRSASecurIDResolver : CredentialResolver
    {
        public CredentialRSASecurIDResolver(CredentialsConnection credentialsConnection) : 
            base(credentialsConnection, CredentialResolveMode.Resolve)
        {

        }

        public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            // Only Resolve mode goes on to build credentials; NotResolve and any other mode return
            // false before any prompt is shown.
            switch (this.CredentialResolveMode)
            {
                case CredentialResolveMode.NotResolve:
                    return false;
                case CredentialResolveMode.Resolve:
                    base.Execute(credConnection, owner, destination);
                    break;
                default:
                    return false;
            }

            CredentialsConnection creds = credConnection.Credentials;

            var userName = creds.RSASecurIDUsername;
            var pin = creds.RSASecurIDPin;

            if (creds.RSASecurIDUseMyAccountSettings)
            {
                if (!PolicyManager.Policy.DisableMyAccountSettings)
                {
                    if (string.IsNullOrEmpty(Kernel.DataSourceService.UserSettings.RSASecurIDUsername))
                    {

                        // With no account username stored, the settings dialog is offered first,
                        // and a false result stops the resolve.
                        if (Kernel.UIService.ShowRSASecurIDMyAccountSettings() == false)
                            return false;
                    }

                    userName = Kernel.DataSourceService.UserSettings.RSASecurIDUsername;
                    pin = Kernel.DataSourceService.UserSettings.RSASecurIDPin;
                }
            }

            var promptResult = Kernel.UIService.ShowRSASecurIDPrompt();

            // Cancelling or leaving the code empty aborts the whole connection by exception rather
            // than returning false.
            if (promptResult.Canceled || string.IsNullOrEmpty(promptResult.OTP))
                throw new UserCancelConnectionException();

            this.UserName = userName;
            // The password is the PIN followed by the code, e.g. PIN "1234" and code "567890" give
            // "1234567890".
            this.Password = pin + promptResult.OTP;

            return true;
        }

        public override bool HasPromptForCredentials(Connection connection)
        {
            return true;
        }
    }
}

/*
 * Turns a credential entry into a one-time code used as the password. Execute runs the base
 * resolution, then asks OtpHelper for a code and stores both the code and its OTP info. Any
 * exception is shown as a generic error, logged silently and turned into a false result instead of
 * propagating.
 */
#region

using Daldevel.RemoteDesktopManager.Properties;

#endregion

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CredentialOTPResolver : CredentialResolver
    {
        public CredentialOTPResolver(CredentialsConnection credentialsConnection)
            : base(credentialsConnection, CredentialResolveMode.Resolve)
        {
        }

        public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
        {
            try
            {
                if (CredentialResolveMode == CredentialResolveMode.NotResolve)
                    return false;

                base.Execute(credConnection, owner, destination);

                var otpResult = OtpHelper.Generate(credConnection, true, false);
                OTPInfo = otpResult.OTPInfo;
                // Assigned after base.Execute, so the generated code takes precedence over any
                // Password set during the base step.
                Password = otpResult.Code;
            }
            catch (System.Exception ex)
            {
                ShowErrorMessage(MsgResources.AnUnexpectedErrorHasOccuredPleaseCheckTheExecutionLog);
                Managers.LogManager.LogSilentErrorWithoutErrorHandling(ex);
                return false;
            }

            return true;
        }
    }
}

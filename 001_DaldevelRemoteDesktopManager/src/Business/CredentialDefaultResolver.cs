/*
 * Fills the resolver from the credentials stored directly on the connection's record. It also
 * copies the owner's associated e-mail and UPN and the record's one-time-password settings. The
 * password is either copied from the record or typed into a login dialog, prefilled with the
 * stored user name and domain, when the record asks for a prompt.
 */
using Daldevel.RemoteDesktopManager.Customization;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class CredentialDefaultResolver : CredentialResolver
	{
		public CredentialDefaultResolver(CredentialsConnection credentialsConnection) : base(credentialsConnection, CredentialResolveMode.Resolve)
		{
		}

		public override bool Execute(Connection credConnection, Connection owner, CredentialRepositoryDestination destination)
		{
			// The base result is discarded, so resolution continues whatever it returns.
			base.Execute(credConnection, owner, destination);

			var cred = credConnection.Credentials;

			UserName = cred.UserName;
			Domain = cred.Domain;

			// Add email and UPN domain to support SSO when the user login option is not required
			AssociatedEmail = credConnection.MetaInformation.AssociatedEmail;
			UPN = credConnection.MetaInformation.UPN;

			// The OTP settings are copied field by field into a new OTPInfo that replaces the
			// resolver's current one.
			var otpInfo = new OTPInfo();
			
			otpInfo.Key =cred.OTPKey;
			otpInfo.CodeSize = cred.OTPCodeSize;
			otpInfo.HashAlgorithm = cred.OTPHashAlgorithm;
			otpInfo.QRCodeAccountName = cred.OTPQRCodeAccountName;
			otpInfo.QRCodeApplicationName = cred.OTPQRCodeApplicationName;
			otpInfo.TimeStep = cred.OTPTimeStep;
			
			this.OTPInfo = otpInfo;
				
			// The prompt is skipped for logon-credential destinations and when there is no owner,
			// and then the stored password is used. A cancelled dialog returns false after the
			// user name, domain and OTP data have already been set.
			if (cred.PromptForPassword && (destination != CredentialRepositoryDestination.LogonCredential) && (owner != null))
			{
				var retValue = Kernel.UIService.ShowUserLogin(UserName, Domain, string.Empty);
				if (retValue.Cancel)
				{
					return false;
				}
				UserName = retValue.UserName;
				Password = retValue.Password;
				Domain = retValue.Domain;
			}
			else
			{
				this.Password = cred.Password;
			}

			return true;
		}
	}
}

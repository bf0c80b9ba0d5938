/*
 * Registers a one-time-password credential type on top of the web form filler descriptor, so it
 * inherits that base's behavior. Its constructor clears IsExcludedFromFree and sets IsGeneral.
 * Resolving is handed to CredentialOTPResolver.
 */
using Core;

using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Editor;
using Daldevel.RemoteDesktopManager.Managers;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Available;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.SSWebService;
using Daldevel.RemoteDesktopManager.Services;
using OtpSharp;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class OTPCredentialResolverConnectionTypeDescriptor : WebFormFillerCredentialResolverConnectionTypeDescriptor
	{
		public OTPCredentialResolverConnectionTypeDescriptor() : base(BusinessResources.CredentialResolverConnectionType_OTP, CredentialResolverConnectionType.OTP, SvgNames.OTP)
		{
			// These flags are set after the base constructor runs, so they override whatever the
			// base assigned.
			this.IsExcludedFromFree = false;
			this.IsGeneral = true;
		}

		public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
		{
			return new CredentialOTPResolver(credentialsConnection);
		}
	}
}
